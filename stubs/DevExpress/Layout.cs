// Stand-in for the DevExpress layout controls (not available here): only what the project's forms
// use. The controls stay where the designer put them; each visible layout item's Text is shown as
// a label to the left of its control, and the controls of hidden items are not shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public LayoutVisibility Visibility { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public bool AllowDrawBackground { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>
    /// Holds the editors of a form at their designer positions. When initialization ends it adds a
    /// label for each visible item of Root and hides the controls of HiddenItems and of items whose
    /// Visibility is Never. Root's Text is drawn as a caption bar when its borders are visible.
    /// </summary>
    public class DataLayoutControl : Control, ISupportInitialize
    {
        readonly List<Control> hiddenControls = new List<Control>();
        bool arranged;

        public DataLayoutControl()
        {
            ResizeRedraw = true;
        }

        public object DataSource { get; set; }
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }

        public void EndInit() => Arrange();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Arrange();
            // Hidden controls get no handle of their own, and Mono binds only controls that have
            // one; their bound values are still read (for example a hidden surname editor).
            foreach (Control control in hiddenControls)
                if (!control.IsHandleCreated)
                    control.Handle.ToString();
        }

        void Arrange()
        {
            if (arranged || Root == null)
                return;
            arranged = true;
            foreach (LayoutControlItem item in ControlItems(Root))
            {
                if (item.Control == null)
                    continue;
                if (item.Visibility == LayoutVisibility.Never)
                    Hide(item.Control);
                else if (item.TextVisible && item.Text.Length > 0)
                    AddLabel(item);
            }
            foreach (BaseLayoutItem hidden in HiddenItems)
                if (hidden is LayoutControlItem item && item.Control != null)
                    Hide(item.Control);
        }

        void Hide(Control control)
        {
            control.Visible = false;
            hiddenControls.Add(control);
        }

        static IEnumerable<LayoutControlItem> ControlItems(LayoutControlGroup group)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlItem controlItem)
                    yield return controlItem;
                else if (item is LayoutControlGroup inner)
                    foreach (LayoutControlItem innerItem in ControlItems(inner))
                        yield return innerItem;
            }
        }

        void AddLabel(LayoutControlItem item)
        {
            Control control = item.Control;
            Label label = new Label { AutoSize = true, Text = item.Text };
            int width = item.TextSize.Width > 0 ? item.TextSize.Width : label.PreferredWidth;
            int left = Math.Max(0, control.Left - item.TextToControlDistance - width);
            int top = control.Top + (Math.Min(control.Height, 20) - label.PreferredHeight) / 2;
            label.Location = new Point(left, top);
            Controls.Add(label);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root != null && Root.GroupBordersVisible && Root.TextVisible)
                CaptionPainter.Draw(e.Graphics, ClientRectangle, Root.Text, Font);
        }
    }
}

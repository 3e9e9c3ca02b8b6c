// Stand-in for the DevExpress bars and ribbon (not available here): only what the project's forms
// use. Each bar and each ribbon page is shown as a ToolStrip whose buttons follow their item's
// Caption and Enabled and raise the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    public enum BarLinkUserDefines { None, PaintStyle }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        readonly List<ToolStripItem> links = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                foreach (ToolStripItem link in links)
                    link.Text = value;
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ToolStripItem link in links)
                    link.Enabled = value;
            }
        }

        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>Clicks the item as a user does: nothing happens while it is disabled.</summary>
        public void PerformClick()
        {
            if (Enabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        /// <summary>A toolbar button showing this item; large buttons put the glyph above the caption.</summary>
        internal ToolStripButton CreateLink(bool large)
        {
            ToolStripButton button = new ToolStripButton(Caption);
            button.Image = large ? LargeGlyph ?? Glyph : Glyph ?? LargeGlyph;
            button.ImageScaling = ToolStripItemImageScaling.None;
            button.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            button.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            button.Enabled = Enabled;
            // As BarItem.CausesValidation (false by default) has it, a click does not validate the
            // focused editor, so its value is not yet in the bound row.
            button.Click += (s, e) => PerformClick();
            links.Add(button);
            return button;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        /// <summary>
        /// The userDefine argument is dropped in this stub, while DevExpress keeps it on
        /// LinkPersistInfo.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            Item = item;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
    }

    public class Bar : Component
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
    }

    /// <summary>The strip along one side of the form that holds the bars docked there.</summary>
    public class BarDockControl : Control
    {
    }

    /// <summary>When initialization ends, puts a ToolStrip for each bar into the dock control of its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool built;

        public BarManager() { }

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (built)
                return;
            built = true;
            foreach (Bar bar in Bars)
            {
                BarDockControl dockControl = DockControls.Find(d => d.Dock == ToDockStyle(bar.DockStyle));
                if (dockControl == null)
                    continue;
                ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                    strip.Items.Add(link.Item.CreateLink(false));
                dockControl.Controls.Add(strip);
            }
        }

        static DockStyle ToDockStyle(BarDockStyle style)
        {
            switch (style)
            {
                case BarDockStyle.Left: return DockStyle.Left;
                case BarDockStyle.Right: return DockStyle.Right;
                case BarDockStyle.Bottom: return DockStyle.Bottom;
                default: return DockStyle.Top;
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : Component
    {
        /// <summary>
        /// This list holds the items themselves. In DevExpress, ItemLinks.Add creates a BarItemLink
        /// for the item and returns it.
        /// </summary>
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// This flag is stored but draws nothing. DevExpress shows a caption button in the group's
        /// corner when it is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
    }

    public class RibbonPage : Component
    {
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Docked at the top of the form: the selected page's Text as a header, and below it a ToolStrip
    /// with a large button for each item link, groups separated by a line.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly Label header = new Label();
        readonly ToolStrip strip = new ToolStrip();
        bool built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 118;
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
            header.Dock = DockStyle.Top;
            header.Height = 22;
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.BackColor = SystemColors.ControlLight;
            Controls.Add(header);
        }

        public string ApplicationButtonText { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public RibbonPage SelectedPage { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit() { }

        public void EndInit() => Build();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Build();
        }

        void Build()
        {
            // The stub builds a single page, either the selected one or else the first, and builds
            // it once only. Pages, items or texts changed after that never show, and the group
            // Text is not drawn. DevExpress shows a tab for every page and a caption under each
            // group.
            RibbonPage page = SelectedPage ?? (Pages.Count > 0 ? Pages[0] : null);
            if (built || page == null)
                return;
            built = true;
            header.Text = "  " + page.Text;
            foreach (RibbonPageGroup group in page.Groups)
            {
                if (strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                foreach (BarItem item in group.ItemLinks)
                    strip.Items.Add(item.CreateLink(true));
            }
        }
    }
}

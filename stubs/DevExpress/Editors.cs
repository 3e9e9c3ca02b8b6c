// Stand-in for the DevExpress WinForms editors (not available here): only what the project's forms
// use. Each editor is a plain Control around a standard WinForms control; EditValue is the bound
// value and EditValueChanged tells WinForms data binding that it changed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Editors keep their value in EditValue. Code setting it runs it through ConvertValue, writes
    /// it to the inner control under the Updating flag, and raises EditValueChanged only when the
    /// value differs by Equals. Typed input comes back through the inner control's change events
    /// and sets EditValue without rewriting the box. Properties settings reach an editor through
    /// the Changed event on EndInit or when its handle is created.
    /// </summary>
    public enum ButtonPredefines { Ellipsis, Combo }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }

    /// <summary>An ImageListBoxControl item; it shows (and ToString gives) its Value.</summary>
    public class ImageListBoxItem
    {
        /// <summary>
        /// Items here carry only a value. DevExpress ImageListBoxItem also has an image index, so
        /// no item images are drawn in this stub.
        /// </summary>
        public ImageListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value == null ? "" : Value.ToString();
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// The formatType, formatString and alignment arguments are dropped here. The DevExpress
        /// class keeps them as FormatType, FormatString and Alignment, so lookup columns in this
        /// stub cannot be formatted or aligned.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType,
            string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = visible;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, RegEx, Numeric, DateTime }

    /// <summary>Stored only: the stand-in editors accept any input.</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Present so that "using DevExpress.XtraEditors.DXErrorProvider" compiles.</summary>
    public enum ErrorType { None, Default, Information, Warning, Critical }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of an editor. The editor applies them when EndInit runs (the designer calls it
    /// after setting them) and whenever it shows a value.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        /// <summary>
        /// Stored only: no editor in this stub resizes itself by AutoHeight, unlike DevExpress,
        /// where it sets the editor's height from its font.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public char PasswordChar { get; set; }
        /// <summary>
        /// Only LookUpEdit shows NullText here. TextEdit and its subclasses ignore it and show an
        /// empty box for a null value, whereas DevExpress text editors show NullText in that case.
        /// </summary>
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// Buffered is ignored here, so EditValueChanged fires on each keystroke. In DevExpress,
        /// Buffered delays the event until typing pauses.
        /// </summary>
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        /// <summary>
        /// No editor in this stub draws these buttons. In DevExpress, button editors show one
        /// button for each entry.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        internal event EventHandler Changed;

        public void BeginInit() { }
        public void EndInit() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItem VistaTimeProperties { get; } = new RepositoryItem();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Base of the editors: a Control hosting one inner WinForms control. Setting EditValue shows
    /// the value and raises EditValueChanged when it changed; user input sets EditValue without
    /// redrawing the inner control. Clicks on the inner control are raised as the editor's Click.
    /// </summary>
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : Control
    {
        object editValue;
        Control inner;

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>
        /// Both are stored and never read here. DevExpress applies a StyleController's appearance
        /// to the editor and uses the MenuManager for its context menu.
        /// </summary>
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        /// <summary>True while the editor itself writes to its inner control.</summary>
        protected bool Updating { get; set; }

        protected void SetEditValue(object value, bool showValue)
        {
            value = ConvertValue(value);
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (showValue)
            {
                Updating = true;
                try { ShowValue(value); }
                finally { Updating = false; }
            }
            if (changed)
                OnEditValueChanged(EventArgs.Empty);
        }

        /// <summary>Turns an incoming value into the kind the editor holds.</summary>
        protected virtual object ConvertValue(object value) => value;

        /// <summary>Puts the value into the inner control.</summary>
        protected virtual void ShowValue(object value) { }

        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        protected void AddInner(Control control)
        {
            inner = control;
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.Click += (s, e) => OnClick(e);
            control.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null)
                inner.Focus();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyProperties();
        }

        /// <summary>
        /// Applies the Properties settings. Runs when the designer ends their initialization and
        /// when the handle is created, since some forms set them without BeginInit/EndInit.
        /// </summary>
        protected virtual void ApplyProperties() { }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        // What an emptied box gives: "" for text values, null when the value was a number or date,
        // so that an emptied numeric field becomes DBNull and not an unparsable "".
        object emptyValue = "";

        public TextEdit()
        {
            Size = new Size(100, 20);
            AddInner(Box);
            Box.TextChanged += BoxTextChanged;
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public override string Text
        {
            get { return Box.Text; }
            set { EditValue = value; }
        }

        protected override void ApplyProperties()
        {
            Box.ReadOnly = Properties.ReadOnly;
            Box.PasswordChar = Properties.PasswordChar;
        }

        protected override void ShowValue(object value)
        {
            emptyValue = value == null || value is string ? "" : null;
            Box.Text = Properties.DisplayFormat.Format(value);
        }

        void BoxTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (!Updating)
                SetEditValue(Box.Text.Length == 0 ? emptyValue : Box.Text, false);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.AutoSize = false;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A number editor: EditValue is a decimal (or null), Text shows it.</summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// The box has no up and down spin buttons and no minimum or maximum. The DevExpress
        /// SpinEdit has both.
        /// </summary>
        public SpinEdit()
        {
            Box.TextAlign = HorizontalAlignment.Right;
        }

        protected override object ConvertValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return value;
            if (value is string text)
                return decimal.TryParse(text, out decimal number) ? (object)number : null;
            try { return Convert.ToDecimal(value); }
            catch (Exception) { return null; }
        }
    }

    /// <summary>A drop-down list of Properties.Items that can also be typed into.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        readonly ComboBox combo = new ComboBox();
        int lastIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public ComboBoxEdit()
        {
            Size = new Size(100, 20);
            AddInner(combo);
            combo.DropDown += (s, e) => ShowCurrentValue();
            combo.SelectedIndexChanged += ComboSelectedIndexChanged;
            combo.TextChanged += ComboTextChanged;
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();

        public override string Text
        {
            get { return combo.Text; }
            set { EditValue = value; }
        }

        /// <summary>Index in Properties.Items of the EditValue, or -1.</summary>
        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { int index = SelectedIndex; return index >= 0 ? Properties.Items[index] : null; }
            set { EditValue = value; }
        }

        /// <summary>The highlighted part of the text in the edit box ("" when none is).</summary>
        public string SelectedText => combo.SelectedText;

        int IndexOf(object value)
        {
            if (value == null || value == DBNull.Value)
                return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object item = Properties.Items[i];
                if (Equals(item, value) || (item != null && item.ToString() == value.ToString()))
                    return i;
            }
            return -1;
        }

        protected override void ShowValue(object value)
        {
            if (combo.Items.Count != Properties.Items.Count)
            {
                combo.Items.Clear();
                combo.Items.AddRange(Properties.Items.ToArray());
            }
            int index = IndexOf(value);
            combo.SelectedIndex = index;
            if (index < 0)
                combo.Text = Properties.DisplayFormat.Format(value);
        }

        protected override void ApplyProperties() => ShowCurrentValue();

        void ShowCurrentValue()
        {
            Updating = true;
            try { ShowValue(EditValue); }
            finally { Updating = false; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Updating && combo.SelectedIndex >= 0 && combo.SelectedIndex < Properties.Items.Count)
                SetEditValue(Properties.Items[combo.SelectedIndex], false);
        }

        void ComboTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (Updating)
                return;
            int index = IndexOf(combo.Text);
            if (index >= 0)
                SetEditValue(Properties.Items[index], false);
            else
                SetEditValue(combo.Text.Length == 0 ? null : combo.Text, false);
        }
    }

    /// <summary>
    /// Lists the rows of Properties.DataSource by DisplayMember. EditValue is the ValueMember value
    /// of the chosen row (null before one is chosen, when NullText shows in grey).
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        readonly ComboBox combo = new ComboBox();
        readonly List<object> rows = new List<object>();
        IBindingList watchedList;
        bool showingNullText;

        public LookUpEdit()
        {
            Size = new Size(100, 20);
            AddInner(combo);
            combo.DropDown += (s, e) => { LoadRows(); if (showingNullText) ShowText(""); };
            combo.SelectedIndexChanged += ComboSelectedIndexChanged;
            combo.TextChanged += ComboTextChanged;
            combo.Enter += (s, e) => { if (showingNullText) ShowText(""); };
            combo.Leave += (s, e) => { if (EditValue == null && combo.Text.Length == 0) ShowNullText(); };
            Properties.Changed += (s, e) => ApplyProperties();
            ShowNullText();
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        /// <summary>The display text; "" while nothing is chosen.</summary>
        public override string Text
        {
            get { return showingNullText ? "" : combo.Text; }
            set
            {
                int index = IndexOfDisplay(value);
                if (index >= 0)
                {
                    EditValue = ValueOf(rows[index]);
                    return;
                }
                SetEditValue(null, false);
                if (string.IsNullOrEmpty(value))
                    ShowNullText();
                else
                    ShowText(value);
            }
        }

        /// <summary>A field of the chosen row, or null when no row is chosen.</summary>
        public object GetColumnValue(string fieldName)
        {
            int index = IndexOfValue(EditValue);
            return index >= 0 ? DataHelper.GetField(rows[index], fieldName) : null;
        }

        protected override void ApplyProperties()
        {
            watchedList = DataHelper.Watch(watchedList, Properties.DataSource, ListChanged);
            LoadRows();
        }

        void ListChanged(object sender, ListChangedEventArgs e) => LoadRows();

        void LoadRows()
        {
            rows.Clear();
            IList list = DataHelper.GetList(Properties.DataSource);
            if (list != null)
                foreach (object row in list)
                    rows.Add(row);
            Updating = true;
            try
            {
                combo.Items.Clear();
                foreach (object row in rows)
                    combo.Items.Add(DisplayOf(row));
                ShowValue(EditValue);
            }
            finally { Updating = false; }
        }

        object ValueOf(object row) =>
            string.IsNullOrEmpty(Properties.ValueMember) ? row : DataHelper.GetField(row, Properties.ValueMember);

        string DisplayOf(object row)
        {
            object display = DataHelper.GetField(row, Properties.DisplayMember);
            return display == null ? "" : display.ToString();
        }

        int IndexOfValue(object value)
        {
            if (value == null)
                return -1;
            for (int i = 0; i < rows.Count; i++)
            {
                object rowValue = ValueOf(rows[i]);
                if (Equals(rowValue, value) || (rowValue != null && rowValue.ToString() == value.ToString()))
                    return i;
            }
            return -1;
        }

        int IndexOfDisplay(string text)
        {
            if (string.IsNullOrEmpty(text))
                return -1;
            for (int i = 0; i < rows.Count; i++)
                if (DisplayOf(rows[i]) == text)
                    return i;
            return -1;
        }

        protected override object ConvertValue(object value) => value == DBNull.Value ? null : value;

        protected override void ShowValue(object value)
        {
            int index = IndexOfValue(value);
            if (index >= 0)
            {
                showingNullText = false;
                combo.ForeColor = SystemColors.WindowText;
                combo.SelectedIndex = index;
            }
            else if (value == null)
                ShowNullText();
            else
                ShowText("");
        }

        void ShowText(string text)
        {
            bool wasUpdating = Updating;
            Updating = true;
            showingNullText = false;
            combo.ForeColor = SystemColors.WindowText;
            combo.SelectedIndex = -1;
            combo.Text = text;
            Updating = wasUpdating;
        }

        void ShowNullText()
        {
            ShowText(Properties.NullText);
            showingNullText = Properties.NullText.Length > 0;
            if (showingNullText)
                combo.ForeColor = SystemColors.GrayText;
        }

        void ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            if (Updating || combo.SelectedIndex < 0 || combo.SelectedIndex >= rows.Count)
                return;
            showingNullText = false;
            combo.ForeColor = SystemColors.WindowText;
            SetEditValue(ValueOf(rows[combo.SelectedIndex]), false);
        }

        void ComboTextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
            if (Updating)
                return;
            showingNullText = false;
            combo.ForeColor = SystemColors.WindowText;
            int index = IndexOfDisplay(combo.Text);
            SetEditValue(index >= 0 ? ValueOf(rows[index]) : null, false);
        }
    }

    /// <summary>
    /// A date and time editor: a box showing EditValue by DisplayFormat ("g" when none). Typed
    /// text that reads as a date sets EditValue to it; empty or unreadable text gives null.
    /// </summary>
    public class DateEdit : BaseEdit
    {
        readonly TextBox box = new TextBox();

        /// <summary>
        /// Dates can only be typed here. The DevExpress DateEdit also opens a drop-down calendar,
        /// and VistaTimeProperties is not used by this stub.
        /// </summary>
        public DateEdit()
        {
            Size = new Size(100, 20);
            AddInner(box);
            box.TextChanged += (s, e) => { if (!Updating) SetEditValue(box.Text, false); };
            box.Leave += (s, e) => { Updating = true; ShowValue(EditValue); Updating = false; };
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        protected override object ConvertValue(object value)
        {
            if (value is DateTime)
                return value;
            if (value is string text)
                return DateTime.TryParse(text, out DateTime date) ? (object)date : null;
            if (value == null || value == DBNull.Value)
                return null;
            try { return Convert.ToDateTime(value); }
            catch (Exception) { return null; }
        }

        protected override void ShowValue(object value)
        {
            string format = Properties.DisplayFormat.FormatString;
            box.Text = value is DateTime date ? date.ToString(format.Length > 0 ? format : "g") : "";
        }
    }

    /// <summary>
    /// Shows a picture. EditValue takes an Image or the bytes of a stored picture and gives back an
    /// Image, or null when there is none.
    /// </summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox();

        public PictureEdit()
        {
            Size = new Size(100, 100);
            picture.BorderStyle = BorderStyle.FixedSingle;
            AddInner(picture);
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        public Image Image
        {
            get { return EditValue as Image; }
            set { EditValue = value; }
        }

        protected override object ConvertValue(object value)
        {
            if (value is Image)
                return value;
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try
                {
                    using (MemoryStream stream = new MemoryStream(bytes))
                    using (Image image = Image.FromStream(stream))
                        return new Bitmap(image);
                }
                catch (Exception) { return null; }
            }
            return null;
        }

        protected override void ShowValue(object value)
        {
            ApplyProperties();
            picture.Image = value as Image;
        }

        protected override void ApplyProperties()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // Squeeze is shown as Zoom here, which also enlarges a small picture to fill the
                // box. In DevExpress, Squeeze keeps a picture that fits at its own size and only
                // shrinks larger ones.
                case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }

    /// <summary>
    /// A color editor: a swatch, a box that takes a color name or "r, g, b", and a button that opens
    /// the color dialog. EditValue takes a Color or an ARGB int and gives back a Color.
    /// </summary>
    public class ColorEdit : BaseEdit
    {
        readonly TextBox box = new TextBox();
        readonly Panel swatch = new Panel();
        readonly Button chooseButton = new Button();

        /// <summary>
        /// The button opens the standard WinForms ColorDialog, whereas the DevExpress ColorEdit
        /// opens a drop-down palette.
        /// </summary>
        public ColorEdit()
        {
            Size = new Size(100, 20);
            AddInner(box);
            swatch.Dock = DockStyle.Left;
            swatch.Width = 20;
            swatch.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(swatch);
            chooseButton.Dock = DockStyle.Right;
            chooseButton.Width = 24;
            chooseButton.Padding = Padding.Empty;
            chooseButton.Text = "...";
            chooseButton.Click += (s, e) => ChooseColor();
            Controls.Add(chooseButton);
            box.TextChanged += BoxTextChanged;
            SetEditValue(Color.Empty, true);
        }

        public RepositoryItem Properties { get; } = new RepositoryItem();

        public Color Color
        {
            get { return (Color)EditValue; }
            set { EditValue = value; }
        }

        protected override object ConvertValue(object value)
        {
            if (value is Color)
                return value;
            if (value is int argb)
                return Color.FromArgb(argb);
            if (value is string text)
                return ParseColor(text) ?? Color.Empty;
            return Color.Empty;
        }

        static Color? ParseColor(string text)
        {
            if (text.Trim().Length == 0)
                return Color.Empty;
            try { return (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(text); }
            catch (Exception) { return null; }
        }

        protected override void ShowValue(object value)
        {
            Color color = (Color)value;
            swatch.BackColor = color.IsEmpty ? SystemColors.Window : Color.FromArgb(255, color);
            box.Text = color.IsEmpty ? "" : color.IsNamedColor ? color.Name : color.R + ", " + color.G + ", " + color.B;
        }

        void BoxTextChanged(object sender, EventArgs e)
        {
            if (Updating)
                return;
            Color? color = ParseColor(box.Text);
            if (color.HasValue)
            {
                swatch.BackColor = color.Value.IsEmpty ? SystemColors.Window : Color.FromArgb(255, color.Value);
                SetEditValue(color.Value, false);
            }
        }

        void ChooseColor()
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = Color;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    EditValue = dialog.Color;
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public object StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    /// <summary>Draws the caption bar of GroupControl and of layout groups.</summary>
    internal static class CaptionPainter
    {
        public const int Height = 20;

        public static void Draw(Graphics graphics, Rectangle bounds, string text, Font font)
        {
            Rectangle bar = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, Height);
            graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            graphics.DrawLine(SystemPens.ControlDark, bar.Left, bar.Bottom, bar.Right, bar.Bottom);
            Rectangle textBounds = new Rectangle(bar.X + 6, bar.Y, bar.Width - 12, bar.Height);
            TextRenderer.DrawText(graphics, text, font, textBounds, SystemColors.ControlText,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A panel with a caption bar showing Text.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        public GroupControl()
        {
            Padding = new Padding(2, CaptionPainter.Height + 2, 2, 2);
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            CaptionPainter.Draw(e.Graphics, ClientRectangle, Text, Font);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A plain Form. DevExpress skins and look-and-feel settings are not applied here.
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>A list box of ImageListBoxItems; SelectedItem is the chosen item.</summary>
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }

        public void EndInit()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
                Font = Appearance.Font;
        }
    }

    public enum NavigatorButtonType { First, Prev, Next, Last, Append, Remove, EndEdit, CancelEdit }

    public class NavigatorButton
    {
        internal readonly ToolStripButton Item;

        internal NavigatorButton(NavigatorButtonType type, string text, string hint)
        {
            ButtonType = type;
            Item = new ToolStripButton(text) { ToolTipText = hint };
        }

        public NavigatorButtonType ButtonType { get; }

        public bool Visible
        {
            get { return Item.Available; }
            set { Item.Available = value; }
        }
    }

    public class NavigatorButtons
    {
        internal NavigatorButtons()
        {
            All = new[] { First, Prev, Next, Last, Append, Remove, EndEdit, CancelEdit };
        }

        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First, "|<", "First");
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev, "<", "Previous");
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next, ">", "Next");
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last, ">|", "Last");
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append, "+", "Append");
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove, "-", "Delete");
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit, "OK", "End Edit");
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit, "X", "Cancel Edit");

        internal NavigatorButton[] All { get; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
        /// <summary>Set to true to stop the navigator from doing the button's action.</summary>
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>
    /// Buttons that move the current position of DataSource (first, previous, next, last, append,
    /// remove, end and cancel edit) and a "position / count" label.
    /// </summary>
    public class DataNavigator : ToolStrip
    {
        readonly ToolStripLabel positionLabel = new ToolStripLabel();
        object dataSource;
        CurrencyManager manager;

        public event NavigatorButtonClickEventHandler ButtonClick;

        public DataNavigator()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Bottom;
            foreach (NavigatorButton button in Buttons.All)
            {
                NavigatorButton clicked = button;
                button.Item.Click += (s, e) => ButtonClicked(clicked);
                Items.Add(button.Item);
            }
            Items.Add(positionLabel);
        }

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                WatchManager();
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            WatchManager();
        }

        void WatchManager()
        {
            CurrencyManager current = DataHelper.GetManager(dataSource, BindingContext);
            if (current == manager)
                return;
            if (manager != null)
            {
                manager.PositionChanged -= ManagerChanged;
                manager.ItemChanged -= ManagerChanged;
            }
            manager = current;
            if (manager != null)
            {
                manager.PositionChanged += ManagerChanged;
                manager.ItemChanged += ManagerChanged;
            }
            ShowPosition();
        }

        void ManagerChanged(object sender, EventArgs e) => ShowPosition();

        void ShowPosition()
        {
            positionLabel.Text = manager == null || manager.Count == 0
                ? "0 / 0" : (manager.Position + 1) + " / " + manager.Count;
        }

        /// <summary>Raises ButtonClick and, unless a handler set Handled, does the button's action.</summary>
        void ButtonClicked(NavigatorButton button)
        {
            NavigatorButtonClickEventArgs args = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, args);
            if (args.Handled || manager == null)
                return;
            switch (button.ButtonType)
            {
                case NavigatorButtonType.First: manager.Position = 0; break;
                case NavigatorButtonType.Prev: manager.Position = manager.Position - 1; break;
                case NavigatorButtonType.Next: manager.Position = manager.Position + 1; break;
                case NavigatorButtonType.Last: manager.Position = manager.Count - 1; break;
                case NavigatorButtonType.Append: manager.AddNew(); break;
                case NavigatorButtonType.Remove:
                    if (manager.Position >= 0) manager.RemoveAt(manager.Position);
                    break;
                case NavigatorButtonType.EndEdit: manager.EndCurrentEdit(); break;
                case NavigatorButtonType.CancelEdit: manager.CancelCurrentEdit(); break;
            }
            ShowPosition();
        }
    }
}

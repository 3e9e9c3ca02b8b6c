// Stand-in for the DevExpress utility and look-and-feel types (not available here): only what the
// project's forms use. Skins are accepted and ignored; nothing is skinned.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum Locations { Default, Left, Top, Right, Bottom }

    /// <summary>Which parts of a layout are saved; the stand-in always saves the columns.</summary>
    public class OptionsLayoutBase
    {
        public static readonly OptionsLayoutBase FullLayout = new OptionsLayoutBase();
    }

    /// <summary>A display format: FormatString applied when the value is IFormattable.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (value is IFormattable formattable && !string.IsNullOrEmpty(FormatString))
                return formattable.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Holds appearance settings; the controls apply the font and back color only.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>Serialized images of an ImageCollection; the forms' resource gives none.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
    }

    /// <summary>Reads rows of the data sources the forms bind (BindingSource, DataTable, lists).</summary>
    internal static class DataHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource is IListSource listSource)
                return listSource.GetList();
            return dataSource as IList;
        }

        /// <summary>
        /// Moves handler from the watched list to the list of dataSource when they differ, and
        /// returns the list now watched.
        /// </summary>
        public static IBindingList Watch(IBindingList watched, object dataSource, ListChangedEventHandler handler)
        {
            IBindingList list = GetList(dataSource) as IBindingList;
            if (list == watched)
                return list;
            if (watched != null)
                watched.ListChanged -= handler;
            if (list != null)
                list.ListChanged += handler;
            return list;
        }

        /// <summary>The currency manager whose Position is the current row of the source.</summary>
        public static CurrencyManager GetManager(object dataSource, BindingContext context)
        {
            if (dataSource is ICurrencyManagerProvider provider)
                return provider.CurrencyManager;
            if (dataSource == null)
                return null;
            return (context ?? new BindingContext())[dataSource] as CurrencyManager;
        }

        /// <summary>The value of a field (column or property) of a row, or null.</summary>
        public static object GetField(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field))
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(field, true);
            return property == null ? null : property.GetValue(row);
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollectionStreamer ImageStream { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public UserLookAndFeel ActiveLookAndFeel => this;

        /// <summary>Remembered only; no skin is drawn.</summary>
        public string SkinName { get; set; } = "";
    }
}

namespace DevExpress.Skins
{
    /// <summary>Present so that "using DevExpress.Skins" compiles.</summary>
    public static class SkinManager
    {
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }

    public static class OfficeSkins
    {
        public static void Register() { }
    }
}

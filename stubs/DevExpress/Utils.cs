// Stand-in for the DevExpress WinForms controls used by the client: DevExpress.Utils, DevExpress.Data, DevExpress.Images and small helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Setting BackColor, ForeColor or Font in this stub leaves the matching Options.UseBackColor,
    /// UseForeColor or UseFont flag unchanged, while DevExpress turns that flag on when a value is
    /// assigned.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    // Keeps colours and font; the controls that show them listen to Changed.
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        internal event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        internal void ApplyTo(Control c)
        {
            if (!backColor.IsEmpty) c.BackColor = backColor;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (font != null) c.Font = font;
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    // The forms' .resx files hold no image streams: ImageStream is only kept (null is fine).
    [Serializable]
    public class ImageCollectionStreamer { }

    public class ImageCollectionImages : IEnumerable<Image>
    {
        readonly List<Image> images = new List<Image>();
        readonly List<string> keys = new List<string>();
        public int Count => images.Count;
        public Image this[int index] => images[index];
        public void Add(Image image) => Insert(images.Count, image, "");
        public void SetKeyName(int index, string name) { if (index >= 0 && index < keys.Count) keys[index] = name; }
        internal void Insert(int index, Image image, string key)
        {
            index = Math.Max(0, Math.Min(index, images.Count));
            images.Insert(index, image);
            keys.Insert(index, key ?? "");
        }
        public IEnumerator<Image> GetEnumerator() => images.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => images.GetEnumerator();
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public ImageCollectionStreamer ImageStream { get; set; }
        public void InsertGalleryImage(string name, string resourcePath, Image image, int index)
            => Images.Insert(index, image ?? Blank16.Image(), name);
        public void BeginInit() { }
        public void EndInit() { }
    }

    internal static class Blank16
    {
        internal static Image Image() { try { return new Bitmap(16, 16); } catch (Exception) { return null; } }
    }

    // A small modeless window shown from construction until Dispose.
    public class WaitDialogForm : Form
    {
        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false; ShowInTaskbar = false; TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(280, 70);
            Text = title ?? "";
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption + Environment.NewLine + title });
            try { Show(); Refresh(); } catch (Exception) { }
        }
    }

    // Reads, writes and formats the fields of list items (objects or DataRowViews).
    internal static class Fields
    {
        static readonly Dictionary<Type, PropertyDescriptorCollection> props = new Dictionary<Type, PropertyDescriptorCollection>();

        static PropertyDescriptor Prop(object row, string name)
        {
            var t = row.GetType();
            if (!props.TryGetValue(t, out var pdc)) props[t] = pdc = TypeDescriptor.GetProperties(t);
            return pdc.Find(name, false);
        }

        internal static bool TryGet(object row, string name, out object value)
        {
            value = null;
            if (row == null || string.IsNullOrEmpty(name)) return false;
            if (row is DataRowView drv) row = drv.Row;
            if (row is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(name)) return false;
                value = dr.RowState == DataRowState.Deleted ? null : dr[name];
                return true;
            }
            var pd = Prop(row, name);
            if (pd == null) return false;
            value = pd.GetValue(row);
            return true;
        }

        internal static bool TrySet(object row, string name, object value)
        {
            if (row == null || string.IsNullOrEmpty(name)) return false;
            if (row is DataRowView drv) row = drv.Row;
            if (row is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(name)) return false;
                var type = dr.Table.Columns[name].DataType;
                bool blank = IsNull(value) || (value is string s && s.Trim().Length == 0 && type != typeof(string));
                dr[name] = blank ? DBNull.Value : ConvertTo(value, type);
                return true;
            }
            var pd = Prop(row, name);
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(row, ConvertTo(value, pd.PropertyType));
            return true;
        }

        internal static Type FieldType(IList list, string name)
        {
            if (list == null || string.IsNullOrEmpty(name)) return null;
            if (list is DataView dv) return dv.Table.Columns.Contains(name) ? dv.Table.Columns[name].DataType : null;
            Type t = null;
            foreach (var i in list.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) t = i.GetGenericArguments()[0];
            if (t == null && list.Count > 0) t = list[0]?.GetType();
            return t == null ? null : TypeDescriptor.GetProperties(t).Find(name, false)?.PropertyType;
        }

        internal static IList ToList(object source)
        {
            switch (source)
            {
                case DataTable t: return t.DefaultView;
                case IList l: return l;
                case IListSource ls: return ls.GetList();
                default: return null;
            }
        }

        internal static bool IsNull(object v) => v == null || v is DBNull;

        internal static bool IsNumber(object v) => v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
            || v is long || v is ulong || v is float || v is double || v is decimal;

        internal static bool SameValue(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return Equals(a, b) || Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        internal static object ConvertTo(object v, Type t)
        {
            if (t == null || t == typeof(object)) return v;
            var u = Nullable.GetUnderlyingType(t);
            var tt = u ?? t;
            if (IsNull(v) || (v is string s0 && s0.Trim().Length == 0 && tt != typeof(string)))
                return tt.IsValueType && u == null ? Activator.CreateInstance(tt) : null;
            if (tt.IsInstanceOfType(v)) return v;
            if (tt == typeof(string)) return Convert.ToString(v, CultureInfo.CurrentCulture);
            if (v is string s)
            {
                s = s.Trim();
                if (tt == typeof(bool)) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                if (tt == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.CurrentCulture);
                if (tt.IsPrimitive || tt == typeof(decimal))
                    return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), tt, CultureInfo.CurrentCulture);
            }
            if (tt.IsEnum) return Enum.ToObject(tt, v);
            return Convert.ChangeType(v, tt, CultureInfo.CurrentCulture);
        }

        internal static string Format(object v, FormatType type, string format)
        {
            if (IsNull(v)) return "";
            if (type != FormatType.None && !string.IsNullOrEmpty(format) && v is IFormattable f && (IsNumber(v) || v is DateTime))
            {
                try { return format.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, format, v) : f.ToString(format, CultureInfo.CurrentCulture); }
                catch (FormatException) { }
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Images
{
    // No image resources ship with the stand-in: every name gives a blank 16x16 placeholder.
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Image GetImage(string name) => Utils.Blank16.Image();
    }
}

namespace DevExpress.XtraSplashScreen
{
    // Only named by a using in src.
    public static class SplashScreenManager { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // Only named by a using in src.
    public class DXErrorProvider : ErrorProvider { }
}

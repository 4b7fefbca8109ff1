// Stand-in for the DevExpress WinForms controls used by the client: editors (DevExpress.XtraEditors and its Controls, Repository and Mask namespaces).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Combo, Ellipsis, Delete, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// This stub drops width, isLeft, imageOptions and shortcut, while a DevExpress
        /// EditorButton keeps them as its Width, IsLeft, ImageOptions and Shortcut.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, string toolTip)
        { Kind = kind; Caption = caption ?? ""; Enabled = enabled; Visible = visible; ToolTip = toolTip ?? ""; }
        public ButtonPredefines Kind { get; }
        public string Caption { get; set; } = "";
        // A row button whose Enabled is false does nothing when clicked.
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ToolTip { get; set; } = "";
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// This stub drops formatType, formatString and alignment, unlike DevExpress, where the
        /// column keeps them and formats and aligns its values by them.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption) { Width = width; Visible = visible; }
        public string FieldName { get; }
        public string Caption { get; }
        public int Width { get; } = 20;
        public bool Visible { get; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description ?? "";
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) Add(i); }
    }

    // Items of a ComboBoxEdit; the editor rebuilds its list on Changed.
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // Settings shared by a standalone editor (its Properties) and a grid column's editor.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        DefaultBoolean allowNullInput = DefaultBoolean.Default;
        internal event EventHandler Changed;
        internal event EventHandler AppearanceChanged;
        public RepositoryItem() { Appearance.Changed += (s, e) => AppearanceChanged?.Invoke(this, e); }
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public DefaultBoolean AllowNullInput { get => allowNullInput; set { allowNullInput = value; OnChanged(); } }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each property set between them raises
        /// Changed at once; in DevExpress they hold back change handling until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        string nullText = "";
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get => nullText; set { nullText = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
    }

    // Editors with a drop-down list; in a grid they show text, not a button.
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        internal string GetDescription(object value)
        {
            foreach (var i in Items) if (Fields.SameValue(i.Value, value)) return i.Description;
            return Convert.ToString(value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember = "", displayMember = "";
        /// <summary>
        /// Nothing here reads Columns, so the list shows one DisplayMember text per row, whereas a
        /// DevExpress LookUpEdit lays out its drop-down in these columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        // Returns exactly the object that was set.
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        internal IList Rows => Fields.ToList(dataSource);
        internal object ValueOf(object row) => valueMember.Length == 0 ? row : Fields.TryGet(row, valueMember, out var v) && !(v is DBNull) ? v : null;
        internal string TextOf(object row)
        {
            if (displayMember.Length == 0) return Convert.ToString(ValueOf(row));
            return Fields.TryGet(row, displayMember, out var v) ? Convert.ToString(v) : "";
        }
        internal int IndexOf(object value)
        {
            var rows = Rows;
            if (rows == null || Fields.IsNull(value)) return -1;
            for (int i = 0; i < rows.Count; i++) if (Fields.SameValue(ValueOf(rows[i]), value)) return i;
            return -1;
        }
        public string GetDisplayText(object value)
        {
            if (Fields.IsNull(value)) return NullText;
            int i = IndexOf(value);
            return i >= 0 ? TextOf(Rows[i]) : Convert.ToString(value);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    // Shows a real modal box; a test sets TestHook to read the text and give the answer instead.
    public static class XtraMessageBox
    {
        // (text, caption, buttons) => answer; only tests set it.
        public static Func<string, string, MessageBoxButtons, DialogResult> TestHook;

        public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption) => Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            var hook = TestHook;
            return hook != null ? hook(text ?? "", caption ?? "", buttons) : MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button owner;
        internal SimpleButtonImageOptions(Button owner) { this.owner = owner; }
        public Image Image
        {
            get => owner.Image;
            set { owner.Image = value; owner.ImageAlign = ContentAlignment.MiddleLeft; owner.TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) => { Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; };
            Properties.AppearanceChanged += (s, e) => Properties.Appearance.ApplyTo(this);
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
    }

    // A TextBox whose EditValue is the typed text, or a number read and shown through a Numeric mask.
    public class TextEdit : TextBox
    {
        object editValue;
        int syncing;
        RightToLeft rightToLeft = RightToLeft.No;

        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Changed += (s, e) => ReadOnly = Properties.ReadOnly;
            Properties.AppearanceChanged += (s, e) => Properties.Appearance.ApplyTo(this);
        }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        // null empties the box.
        public object EditValue
        {
            get => editValue;
            set { bool changed = !Equals(editValue, value); editValue = value; ShowValue(); if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        // The designers use right-to-left only to right-align numbers.
        public override RightToLeft RightToLeft
        {
            get => rightToLeft;
            set { rightToLeft = value; TextAlign = value == RightToLeft.Yes ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }

        /// <summary>
        /// Only a Numeric mask has any effect in this stub, and it still lets any text be typed
        /// (text that is not a number stays a string EditValue); in DevExpress, a mask limits what
        /// can be typed.
        /// </summary>
        bool NumericMask => Properties.Mask.MaskType == MaskType.Numeric;

        void ShowValue()
        {
            var v = editValue;
            if (NumericMask && v is string s && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) v = d;
            syncing++;
            try { base.Text = NumericMask ? Fields.Format(v, FormatType.Numeric, Properties.Mask.EditMask) : Convert.ToString(v, CultureInfo.CurrentCulture); }
            finally { syncing--; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (syncing == 0)
            {
                object v = base.Text;
                if (NumericMask) v = string.IsNullOrWhiteSpace(base.Text) ? null
                    : decimal.TryParse(base.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)d : base.Text;
                bool changed = !Equals(editValue, v);
                editValue = v;
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (NumericMask && !Fields.IsNull(editValue)) ShowValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !Multiline)
            {
                Parent?.SelectNextControl(this, true, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
    }

    // EditValue is the Image shown.
    public class PictureEdit : PictureBox
    {
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; BorderStyle = BorderStyle.FixedSingle; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        /// <summary>
        /// A value that is not an Image, such as a byte array, shows no picture in this stub, while
        /// a DevExpress PictureEdit also loads an image from a byte array.
        /// </summary>
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    // A pick-only list editor drawn by an inner ComboBox whose first entry shows NullText and stands for null.
    public abstract class PopupBaseEdit : Control
    {
        static PopupBaseEdit opened;
        /// <summary>
        /// DropDownList makes every editor built on this class pick-only, whatever TextEditStyle
        /// says, while a DevExpress ComboBoxEdit with the default Standard style also takes typed
        /// text.
        /// </summary>
        internal readonly ComboBox Box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, MaxDropDownItems = 20 };
        protected object editValue;
        int syncing;

        protected PopupBaseEdit()
        {
            Controls.Add(Box);
            Box.SelectedIndexChanged += (s, e) => { if (syncing == 0) OnBoxPicked(Box.SelectedIndex); };
            Box.KeyPress += (s, e) => OnKeyPress(e);
            Box.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !Box.DroppedDown)
                {
                    Parent?.SelectNextControl(this, true, true, true, true);
                    e.Handled = true;
                }
            };
        }

        protected void Hook(RepositoryItem properties)
        {
            properties.Changed += (s, e) => { Box.Enabled = !properties.ReadOnly; RefreshBox(); };
            properties.AppearanceChanged += (s, e) => properties.Appearance.ApplyTo(Box);
        }

        protected override Size DefaultSize => new Size(100, 20);
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue { get => editValue; set => SetEditValue(value, true); }

        protected virtual void SetEditValue(object value, bool showInBox)
        {
            bool changed = !Equals(editValue, value);
            editValue = value;
            if (showInBox) SyncBox();
            if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public new bool Focus() => Box.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }

        // Opens the list (closing another editor's open list).
        public void ShowPopup()
        {
            if (!Box.IsHandleCreated || !Box.Visible || !Box.Enabled || Box.Items.Count == 0) return;
            if (opened != null && opened != this && !opened.IsDisposed) opened.ClosePopup();
            opened = this;
            try { Box.Focus(); Box.DroppedDown = true; } catch (InvalidOperationException) { }
        }

        public void ClosePopup()
        {
            if (Box.IsHandleCreated) try { Box.DroppedDown = false; } catch (InvalidOperationException) { }
        }

        protected abstract void RefreshBox();
        protected abstract void SyncBox();
        protected abstract void OnBoxPicked(int boxIndex);

        // The list: NullText first (the null choice), then the items' texts.
        protected void FillBox(string nullText, IEnumerable<string> texts)
        {
            syncing++;
            try
            {
                Box.BeginUpdate();
                Box.Items.Clear();
                // Only this stub puts a null entry in the list; a DevExpress drop-down lists just
                // the items and shows NullText in the edit box while the value is null.
                Box.Items.Add(nullText ?? "");
                foreach (var t in texts) Box.Items.Add(t ?? "");
                Box.EndUpdate();
            }
            finally { syncing--; }
            SyncBox();
        }

        protected void SelectBox(int index)
        {
            syncing++;
            try { if (Box.SelectedIndex != index && index < Box.Items.Count) Box.SelectedIndex = index; }
            finally { syncing--; }
        }
    }

    // EditValue is the chosen item (null = none, NullText shown); SelectedIndex is its position in Properties.Items.
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;

        public ComboBoxEdit()
        {
            Hook(Properties);
            Properties.Items.Changed += (s, e) => RefreshBox();
            RefreshBox();
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => editValue == null ? -1 : Properties.Items.IndexOf(editValue);
            set => SetEditValue(value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null, true);
        }

        public override string Text
        {
            get => editValue == null ? "" : Convert.ToString(editValue, CultureInfo.CurrentCulture);
            set
            {
                foreach (var item in Properties.Items)
                    if (Convert.ToString(item, CultureInfo.CurrentCulture) == value) { SetEditValue(item, true); return; }
                SetEditValue(string.IsNullOrEmpty(value) ? null : value, true);
            }
        }

        protected override void SetEditValue(object value, bool showInBox)
        {
            base.SetEditValue(value, showInBox);
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void RefreshBox()
        {
            var texts = new List<string>();
            foreach (var i in Properties.Items) texts.Add(Convert.ToString(i, CultureInfo.CurrentCulture));
            FillBox(Properties.NullText, texts);
            lastIndex = SelectedIndex;
        }

        protected override void SyncBox() => SelectBox(SelectedIndex + 1);
        protected override void OnBoxPicked(int boxIndex) => SetEditValue(boxIndex <= 0 ? null : Properties.Items[boxIndex - 1], false);
    }

    // EditValue is the chosen row's ValueMember value (null = the NullText choice); Text is its DisplayMember text.
    public class LookUpEdit : PopupBaseEdit
    {
        public LookUpEdit() { Hook(Properties); RefreshBox(); }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public override string Text
        {
            get => Properties.GetDisplayText(editValue);
            set
            {
                var rows = Properties.Rows;
                if (rows != null)
                    foreach (var r in rows)
                        if (Properties.TextOf(r) == value) { SetEditValue(Properties.ValueOf(r), true); return; }
                if (string.IsNullOrEmpty(value) || value == Properties.NullText) SetEditValue(null, true);
            }
        }


        protected override void RefreshBox()
        {
            var texts = new List<string>();
            var rows = Properties.Rows;
            if (rows != null) foreach (var r in rows) texts.Add(Properties.TextOf(r));
            FillBox(Properties.NullText, texts);
        }

        protected override void SyncBox() => SelectBox(Properties.IndexOf(editValue) + 1);

        protected override void OnBoxPicked(int boxIndex)
        {
            if (boxIndex > 0) SetEditValue(Properties.ValueOf(Properties.Rows[boxIndex - 1]), false);
            else if (Properties.AllowNullInput == DefaultBoolean.False && editValue != null) SyncBox();
            else SetEditValue(null, false);
        }
    }
}

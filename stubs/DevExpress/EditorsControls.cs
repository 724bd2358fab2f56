// Stand-in for DevExpress (DevExpress.XtraEditors.Controls and shared editor enums): editor buttons,
// item collections and event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Combo, Delete, Minus, Plus, OK, SpinUp, SpinDown, SpinLeft, SpinRight, Separator, DropDown, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PaintStyles { Default, Light }
    public enum CheckBoxStyle { Default, Custom, SvgCheckBox1, SvgToggle1, SvgStar1, SvgHeart1 }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button of a ButtonEdit; its Kind, Caption and Tag reach ButtonClick handlers.</summary>
    public class EditorButton
    {
        bool visible = true, enabled = true;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind; Caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; } = "";
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();
        internal event EventHandler Changed;
        internal string Glyph
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "\u25BE";
                    case ButtonPredefines.Clear: case ButtonPredefines.Close: case ButtonPredefines.Delete: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Glyph: return string.IsNullOrEmpty(Caption) && ImageOptions.Image == null ? "\u2026" : Caption;
                    default: return "\u2026";
                }
            }
        }
    }

    /// <summary>List with a Changed event so editors can follow designer and code edits.</summary>
    public class ChangingList<T> : List<T>, IList
    {
        public event EventHandler CollectionChanged;
        protected void Raise() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public new void Add(T item) { base.Add(item); Raise(); }
        public void AddRange(T[] items) { base.AddRange(items); Raise(); }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); Raise(); }
        public new void Insert(int i, T item) { base.Insert(i, item); Raise(); }
        public new bool Remove(T item) { var r = base.Remove(item); Raise(); return r; }
        public new void RemoveAt(int i) { base.RemoveAt(i); Raise(); }
        public new void Clear() { base.Clear(); Raise(); }
        public void BeginUpdate() { }
        public void EndUpdate() { Raise(); }
        int IList.Add(object value) { Add((T)value); return Count - 1; }
        void IList.Clear() => Clear();
        void IList.Remove(object value) => Remove((T)value);
        void IList.RemoveAt(int index) => RemoveAt(index);
        void IList.Insert(int index, object value) => Insert(index, (T)value);
    }

    public class EditorButtonCollection : ChangingList<EditorButton> { }

    /// <summary>Items of a ComboBoxEdit: any objects, shown by their ToString().</summary>
    public class ComboBoxItemCollection : ChangingList<object>
    {
        public void AddRange(IEnumerable items) { foreach (var o in items) base.Add(o); Raise(); }
        public new void AddRange(object[] items) { base.AddRange(items); Raise(); }
        public new void Add(object item) { base.Add(item); Raise(); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; CheckState = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        CheckState checkState;
        public CheckState CheckState { get => checkState; set { checkState = value; CheckStateChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler CheckStateChanged;
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class CheckedListBoxItemCollection : ChangingList<CheckedListBoxItem>
    {
        public void Add(object value) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public void Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : ChangingList<RadioGroupItem> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);


    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}

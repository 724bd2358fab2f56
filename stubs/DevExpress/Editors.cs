// Stand-in for DevExpress (DevExpress.XtraEditors): forms, panels, labels, buttons and the editors, each
// a WinForms control (or a WinForms control hosting one) so that what the designer code sets shows on screen.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set { if (value != null) form.Icon = value; } }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }


    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceHovered = new AppearanceObject();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; }
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public BorderStyles BorderStyle { get; set; }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Vertical auto-size keeps the width and wraps the text.
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
                Height = Math.Max(Height, TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, 0), TextFormatFlags.WordBreak).Height);
        }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public int ImageToTextIndent { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); if (Appearance.BackColor == Color.Transparent) BackColor = Color.Transparent; }; UseVisualStyleBackColor = true; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public PaintStyles PaintStyle { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Image == null && ImageOptions.Image != null) { Image = ImageOptions.Image; ImageAlign = ContentAlignment.MiddleLeft; TextAlign = ContentAlignment.MiddleRight; }
        }
    }

    public class DropDownButton : SimpleButton
    {
    }

    /// <summary>Base of every editor: a container that hosts the WinForms control doing the work.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        readonly RepositoryItem properties;
        object editValue;
        bool inInit;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => properties;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var args = new ChangingEventArgs(editValue, value);
                if (!properties.RaiseEditValueChanging(this, args)) return;
                editValue = args.NewValue;
                OnEditValueChanged();
            }
        }
        /// <summary>Sets the value from the hosted control without echoing it back.</summary>
        protected void SetEditValueCore(object value)
        {
            if (Equals(editValue, value)) return;
            editValue = value;
            properties.RaiseEditValueChanged(this);
        }
        protected virtual void OnEditValueChanged()
        {
            UpdateInner();
            properties.RaiseEditValueChanged(this);
        }
        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }

        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public UserLookAndFeel LookAndFeel => properties.LookAndFeel;
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        public virtual void BeginInit() { inInit = true; }
        public virtual void EndInit() { inInit = false; OnPropertiesChanged(); }
        public virtual void Reset() { EditValue = null; }
        public virtual void SelectAll() { }

        /// <summary>Called when Properties change; applies them to the hosted control.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(this);
            foreach (Control c in Controls) properties.Appearance.ApplyTo(c);
        }
        protected virtual void UpdateInner() { }
        protected override void OnCreateControl() { base.OnCreateControl(); OnPropertiesChanged(); UpdateInner(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.Validating += (s, e) => OnValidating(e);
            inner.Validated += (s, e) => OnValidated(e);
            Controls.Add(inner);
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly Control inner;
        bool syncing;
        public TextEdit()
        {
            inner = CreateInner();
            Host(inner);
            inner.TextChanged += (s, e) => { if (!syncing) OnInnerTextChanged(); };
        }
        protected virtual Control CreateInner() => new TextBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox TextBox => inner as TextBox;

        /// <summary>The user typed: the text becomes the value.</summary>
        protected virtual void OnInnerTextChanged()
        {
            SetEditValueCore(inner.Text);
            OnTextChanged(EventArgs.Empty);
        }
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => inner.Text; set => EditValue = value; }
        protected virtual string DisplayText(object value) => Properties.RaiseCustomDisplayText(this, value, value == null || value is DBNull ? "" : value.ToString());
        protected override void UpdateInner() => SetInnerText(DisplayText(EditValue));
        protected void SetInnerText(string text)
        {
            if (inner.Text == text) return;
            syncing = true;
            try { inner.Text = text; } finally { syncing = false; }
            OnTextChanged(EventArgs.Empty);
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner is TextBox tb)
            {
                tb.ReadOnly = Properties.ReadOnly;
                tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                if (Properties.PasswordChar != '\0') tb.PasswordChar = Properties.PasswordChar;
                tb.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                tb.CharacterCasing = Properties.CharacterCasing;
                tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }
        public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get => TextBox?.SelectedText ?? ""; set { if (TextBox != null) TextBox.SelectedText = value; } }
        public override void SelectAll() => TextBox?.SelectAll();
        public void DeselectAll() => TextBox?.DeselectAll();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!inner.Focused) inner.Focus(); }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => TextBox.Lines; set => Text = string.Join(Environment.NewLine, value); }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>A text editor with buttons; a button click raises ButtonClick with that EditorButton.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        /// <summary>Raises ButtonClick as a click on that button does.</summary>
        public void PerformClick(EditorButton button) => OnClickButton(button);
        protected virtual void OnClickButton(EditorButton button) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        /// <summary>Buttons the hosted control already draws itself (a drop-down arrow).</summary>
        protected virtual bool IsOwnButton(EditorButton b) => false;
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner is TextBox tb)
            {
                tb.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
                // A list-only editor keeps the white box of an editable one.
                if (!Properties.ReadOnly && !Properties.Appearance.Options.UseBackColor) tb.BackColor = SystemColors.Window;
                tb.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            }
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || IsOwnButton(b)) continue;
                var button = new EditorButtonControl(b.Kind) { Dock = DockStyle.Right, Width = b.Width > 0 ? b.Width : 20, Text = b.ImageOptions.Image == null ? b.Glyph : "", Image = b.ImageOptions.Image, Enabled = b.Enabled, TabStop = false, FlatStyle = FlatStyle.Flat, Font = DefaultFont };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (s, e) => OnClickButton(b);
                buttonPanel.Controls.Add(button);
                width += button.Width;
            }
            buttonPanel.Width = width;
        }
    }

    /// <summary>An editor button on screen; drop-down buttons draw their arrow.</summary>
    class EditorButtonControl : Button
    {
        readonly bool arrow;
        string glyph;
        public EditorButtonControl(ButtonPredefines kind) { arrow = kind == ButtonPredefines.Combo || kind == ButtonPredefines.DropDown || kind == ButtonPredefines.Down; }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Mono draws no text on a button as low as an editor, so the glyph is drawn here.
            if (!arrow && Text != "") glyph = Text;
            Text = "";
            base.OnPaint(e);
            if (!arrow)
            {
                TextRenderer.DrawText(e.Graphics, glyph, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            int x = Width / 2, y = Height / 2;
            e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public bool IsPopupOpen { get; protected set; }
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        protected override bool IsOwnButton(EditorButton b) => b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown;
    }
}

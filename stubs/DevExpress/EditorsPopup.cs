// Stand-in for DevExpress (DevExpress.XtraEditors): the list, date, number, colour, check, picture and
// radio editors, each hosting the matching WinForms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// EditValue is the picked item itself (or the typed text when no item matches); SelectedIndex is that
    /// value's place in Properties.Items; changing it raises SelectedIndexChanged.
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        int lastIndex = -1;
        bool filling;
        protected override Control CreateInner()
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            combo.DropDown += (s, e) => { FillCombo(); Properties.RaisePopup(this); };
            combo.SelectionChangeCommitted += (s, e) => { if (combo.SelectedIndex >= 0) EditValue = Properties.Items[combo.SelectedIndex]; };
            combo.DropDownClosed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue));
            return combo;
        }
        ComboBox Combo => (ComboBox)inner;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }

        int IndexOf(object value)
        {
            if (value == null) return -1;
            int i = Properties.Items.IndexOf(value);
            if (i < 0 && value is string s) i = Properties.Items.FindIndex(o => o?.ToString() == s);
            return i;
        }
        public int SelectedIndex
        {
            get => IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : EditValue; }
            set => EditValue = value;
        }
        protected override void OnInnerTextChanged()
        {
            if (filling) return;
            int i = IndexOf(inner.Text);
            SetEditValueCore(i >= 0 ? Properties.Items[i] : (object)inner.Text);
            OnTextChanged(EventArgs.Empty);
            CheckIndex();
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckIndex();
        }
        void CheckIndex()
        {
            int i = SelectedIndex;
            if (i == lastIndex) return;
            lastIndex = i;
            Properties.RaiseSelectedIndexChanged(this);
        }
        void FillCombo()
        {
            filling = true;
            try
            {
                var text = Combo.Text;
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var o in Properties.Items) Combo.Items.Add(o ?? "");
                Combo.EndUpdate();
                int i = SelectedIndex;
                if (i >= 0) Combo.SelectedIndex = i; else if (Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = text;
            }
            finally { filling = false; }
        }
        protected override void UpdateInner()
        {
            if (Combo.DropDownStyle == ComboBoxStyle.DropDownList) { FillCombo(); return; }
            base.UpdateInner();
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (Combo.DropDownStyle != style) Combo.DropDownStyle = style;
            Combo.Enabled = !Properties.ReadOnly;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            FillCombo();
            lastIndex = SelectedIndex; // a change of the items raises no SelectedIndexChanged
        }
        public override void ShowPopup() => Combo.DroppedDown = true;
        public override void ClosePopup() => Combo.DroppedDown = false;
    }

    /// <summary>A drop-down of check boxes; Properties.Items hold each item's CheckState.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit() { inner.Click += (s, e) => { if (!IsPopupOpen) ShowPopup(); }; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool IsOwnButton(EditorButton b) => false;
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }
        public override void ShowPopup()
        {
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, Font = Font, Width = Width, Height = Math.Min(Properties.Items.Count, Properties.DropDownRows) * 18 + 4 };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState);
            if (list.Items.Count > 0) list.Height = Math.Min(list.Items.Count, Properties.DropDownRows) * list.GetItemHeight(0) + 6;
            list.ItemCheck += (s, e) => BeginInvoke((Action)(() =>
            {
                Properties.Items[e.Index].CheckState = list.GetItemCheckState(e.Index);
                RefreshEditValue();
                Properties.RaiseItemCheck(this);
            }));
            var host = new ToolStripDropDown { Padding = Padding.Empty };
            host.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            host.Closed += (s, e) => { IsPopupOpen = false; Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue)); };
            IsPopupOpen = true;
            Properties.RaisePopup(this);
            host.Show(this, new Point(0, Height));
        }
        /// <summary>EditValue becomes the checked values joined by the separator.</summary>
        public void RefreshEditValue()
        {
            EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value?.ToString()));
            ShowChecked();
        }
        internal void ShowChecked() => SetInnerText(string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString())));
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; RefreshEditValue(); }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (inner is TextBox tb) { tb.ReadOnly = true; if (!Properties.ReadOnly && !Properties.Appearance.Options.UseBackColor) tb.BackColor = SystemColors.Window; }
        }
    }

    /// <summary>A date editor; with no value DateTime reads DateTime.MinValue.</summary>
    public class DateEdit : PopupBaseEdit
    {
        bool syncing;
        protected override Control CreateInner()
        {
            var picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " };
            picker.ValueChanged += (s, e) => { if (!syncing) { SetEditValueCore(Format.Contains("H") || Format.Contains("h") ? picker.Value : picker.Value.Date); picker.CustomFormat = Format; OnDateTimeChanged(); } };
            return picker;
        }
        DateTimePicker Picker => (DateTimePicker)inner;
        /// <summary>A standard format ("d", "g", "t") as the picker's custom pattern.</summary>
        string Format
        {
            get
            {
                var f = string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString;
                return f.Length == 1 ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(f[0])[0] : f;
            }
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public event EventHandler DateTimeChanged;
        protected virtual void OnDateTimeChanged() => DateTimeChanged?.Invoke(this, EventArgs.Empty);
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        public override object EditValue
        {
            get => base.EditValue;
            set { base.EditValue = value is DateTime d && d == DateTime.MinValue ? null : value; }
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); OnDateTimeChanged(); }
        protected override void UpdateInner()
        {
            syncing = true;
            try
            {
                if (EditValue is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate) { Picker.Value = d; Picker.CustomFormat = Format; }
                else Picker.CustomFormat = " ";
            }
            finally { syncing = false; }
        }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); Picker.Enabled = !Properties.ReadOnly; UpdateInner(); }
    }


    /// <summary>A number editor; Value takes any number (no clamping), the arrows step by Increment.</summary>
    public class SpinEdit : ButtonEdit
    {
        bool syncing;
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
            n.ValueChanged += (s, e) => { if (!syncing) SetEditValueCore(n.Value); };
            return n;
        }
        NumericUpDown Spin => (NumericUpDown)inner;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0; } }
            set => EditValue = value;
        }
        protected override void OnInnerTextChanged() { }
        /// <summary>The up-down control draws the spin buttons.</summary>
        protected override bool IsOwnButton(EditorButton b) => b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.SpinUp || b.Kind == ButtonPredefines.SpinDown;
        protected override void UpdateInner()
        {
            syncing = true;
            try { Spin.Value = Value; } finally { syncing = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Spin.Increment = Properties.Increment;
            Spin.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            Spin.ReadOnly = Properties.ReadOnly;
        }
    }

    /// <summary>A colour editor; Color is the value, the button opens a colour dialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override bool IsOwnButton(EditorButton b) => false;
        public Color Color
        {
            get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty;
            set => EditValue = value;
        }
        public event EventHandler ColorChanged;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ColorChanged?.Invoke(this, EventArgs.Empty); }
        protected override string DisplayText(object value) => Color.IsEmpty ? "" : Color.IsNamedColor ? Color.Name : "#" + (Color.ToArgb() & 0xFFFFFF).ToString("X6");
        protected override void UpdateInner()
        {
            base.UpdateInner();
            inner.BackColor = Color.IsEmpty || Color.A < 255 ? SystemColors.Window : Color;
            inner.ForeColor = Color.GetBrightness() < 0.5 && !Color.IsEmpty ? System.Drawing.Color.White : System.Drawing.Color.Black;
        }
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind != ButtonPredefines.Combo) return;
            using (var dlg = new ColorDialog { Color = Color, FullOpen = true })
                if (dlg.ShowDialog(this) == DialogResult.OK) Color = dlg.Color;
        }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (inner is TextBox tb) tb.ReadOnly = true; }
    }

    public class ColorPickEdit : ColorEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorPickEdit();
        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
    }

    /// <summary>A check box; Checked and EditValue follow each other.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox();
        bool syncing;
        public CheckEdit()
        {
            Host(box);
            box.CheckStateChanged += (s, e) => { if (!syncing) CheckState = box.CheckState; };
            base.EditValue = false;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState
        {
            get => Equals(EditValue, Properties.ValueChecked) || Equals(EditValue, true) ? CheckState.Checked : EditValue == null || EditValue is DBNull ? (Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked) : CheckState.Unchecked;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : null;
        }
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        [Browsable(true)] public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override void UpdateInner() { syncing = true; try { box.CheckState = CheckState; } finally { syncing = false; } }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            UpdateInner();
        }
    }

    /// <summary>A picture box; EditValue may be an Image or image bytes.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox();
        public PictureEdit() { Host(box); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => box.Image; set => EditValue = value; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        protected override void UpdateInner()
        {
            if (EditValue is Image img) box.Image = img;
            else if (EditValue is byte[] bytes && bytes.Length > 0)
                try { box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; }
            else box.Image = null;
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
        }
    }

    /// <summary>Radio buttons from Properties.Items; SelectedIndex and EditValue (the item's Value) follow each other.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { WrapContents = true };
        bool syncing;
        public RadioGroup() { Host(panel); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        int lastIndex = -1, chosen = -1;
        /// <summary>The chosen item while its Value is the EditValue (items may share a Value, e.g. null), else the first match.</summary>
        public int SelectedIndex
        {
            get => chosen >= 0 && chosen < Properties.Items.Count && Equals(Properties.Items[chosen].Value, EditValue) ? chosen : Properties.Items.FindIndex(i => Equals(i.Value, EditValue));
            set
            {
                chosen = value;
                object v = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (!Equals(EditValue, v)) EditValue = v; else OnSelectedIndexChanged();
            }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            OnSelectedIndexChanged();
        }
        void OnSelectedIndexChanged()
        {
            UpdateInner();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
        }
        protected override void UpdateInner()
        {
            syncing = true;
            try
            {
                for (int i = 0; i < panel.Controls.Count; i++)
                {
                    panel.Controls[i].Text = Properties.Items[i].Description;
                    ((RadioButton)panel.Controls[i]).Checked = i == SelectedIndex;
                }
            }
            finally { syncing = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (panel.Controls.Count != Properties.Items.Count)
            {
                panel.Controls.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int index = i;
                    var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = false, Enabled = Properties.Items[i].Enabled };
                    rb.CheckedChanged += (s, e) => { if (!syncing && rb.Checked) SelectedIndex = index; };
                    panel.Controls.Add(rb);
                }
            }
            OnResize(EventArgs.Empty);
            UpdateInner();
        }
        /// <summary>The items share the width, Properties.Columns to a row (all in one row by default).</summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, Properties.Items.Count);
            foreach (Control rb in panel.Controls) rb.Width = Math.Max(40, (Width - 8) / cols - rb.Margin.Horizontal);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }

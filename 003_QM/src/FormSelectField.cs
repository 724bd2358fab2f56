/*
 * Lets the user pick one name from a caller-supplied list of fields and returns it through
 * SelectedField with DialogResult.OK. OK starts disabled and the selection handler enables it once
 * an item is chosen, so OK cannot be clicked with nothing picked. Display texts are set on Load,
 * replacing the designer placeholders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace QM
{
	public class FormSelectField : XtraForm
	{
		/// <summary>
		/// Set only when OK is clicked. After Cancel it keeps its earlier value, which is null on a
		/// new form.
		/// </summary>
		internal string SelectedField;

		private IContainer components;
		private PanelControl panelBottom;
		private SimpleButton buttonOK;
		private SimpleButton buttonCancel;
		private LabelControl labelControl1;
		private ComboBoxEdit comboField;
		private ComboBoxEdit comboBoard;
		private LabelControl labelControl2;

		public FormSelectField(List<string> fields)
		{
			InitializeComponent();
			comboField.Properties.Items.Clear();
			comboField.Properties.Items.AddRange(fields.ToArray());
		}

		private void FormSelectField_Load(object sender, EventArgs e)
		{
			SetResources();
		}

		private void SetResources()
		{
			Text = "Import Field";
			buttonCancel.Text = "Cancel";
			buttonOK.Text = "OK";
			labelControl1.Text = "Select the field with your task name:";
			labelControl2.Text = "Select the Board to import into:";
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Text matches the chosen item because the combo's text editor is disabled, so the
			// user cannot type free text.
			SelectedField = comboField.Text;
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		private void comboField_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonOK.Enabled = comboField.SelectedIndex > -1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSelectField));
			panelBottom = new PanelControl();
			buttonCancel = new SimpleButton();
			buttonOK = new SimpleButton();
			labelControl1 = new LabelControl();
			comboField = new ComboBoxEdit();
			comboBoard = new ComboBoxEdit();
			labelControl2 = new LabelControl();
			((ISupportInitialize)panelBottom).BeginInit();
			panelBottom.SuspendLayout();
			((ISupportInitialize)comboField.Properties).BeginInit();
			((ISupportInitialize)comboBoard.Properties).BeginInit();
			SuspendLayout();
			// panelBottom
			panelBottom.Controls.Add(buttonCancel);
			panelBottom.Controls.Add(buttonOK);
			panelBottom.Dock = DockStyle.Bottom;
			panelBottom.Location = new Point(0, 181);
			panelBottom.Name = "panelBottom";
			panelBottom.Size = new Size(302, 53);
			panelBottom.TabIndex = 4;
			// buttonCancel
			buttonCancel.AllowFocus = false;
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.Location = new Point(206, 10);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(84, 31);
			buttonCancel.TabIndex = 1;
			buttonCancel.Text = ".cancel.";
			buttonCancel.Click += new EventHandler(buttonCancel_Click);
			// buttonOK
			buttonOK.AllowFocus = false;
			buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOK.Enabled = false;
			buttonOK.Location = new Point(116, 10);
			buttonOK.Name = "buttonOK";
			buttonOK.Size = new Size(84, 31);
			buttonOK.TabIndex = 0;
			buttonOK.Text = ".ok.";
			buttonOK.Click += new EventHandler(buttonOK_Click);
			// labelControl1
			labelControl1.Location = new Point(39, 26);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(36, 13);
			labelControl1.TabIndex = 2;
			labelControl1.Text = ".label1.";
			// comboField
			comboField.Location = new Point(39, 46);
			comboField.Name = "comboField";
			comboField.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			comboField.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			comboField.Size = new Size(215, 20);
			comboField.TabIndex = 0;
			comboField.SelectedIndexChanged += new EventHandler(comboField_SelectedIndexChanged);
			// comboBoard
			comboBoard.Location = new Point(39, 123);
			comboBoard.Name = "comboBoard";
			comboBoard.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			comboBoard.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			comboBoard.Size = new Size(215, 20);
			comboBoard.TabIndex = 1;
			// labelControl2
			labelControl2.Location = new Point(39, 103);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(36, 13);
			labelControl2.TabIndex = 3;
			labelControl2.Text = ".label2.";
			// FormSelectField
			Appearance.BackColor = Color.White;
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(302, 234);
			Controls.Add(comboBoard);
			Controls.Add(labelControl2);
			Controls.Add(comboField);
			Controls.Add(labelControl1);
			Controls.Add(panelBottom);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			IconOptions.Icon = (Icon)resources.GetObject("FormSelectField.IconOptions.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormSelectField";
			StartPosition = FormStartPosition.CenterScreen;
			Text = ".title.";
			Load += new EventHandler(FormSelectField_Load);
			((ISupportInitialize)panelBottom).EndInit();
			panelBottom.ResumeLayout(false);
			((ISupportInitialize)comboField.Properties).EndInit();
			((ISupportInitialize)comboBoard.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

/*
 * Collects the Extract Images choices: visible or all images, plus an optional minimum and an
 * optional maximum size. On OK, the dialog copies these choices into obj_ExtractImagesParameter
 * and then raises ExtractImagesOkClickEvent, so the subscriber reads a parameter object that is
 * already filled. Ticking a size check box enables that box's pair of spinners. An unticked box
 * leaves its bound null. Cancel only closes the form. Every handler catches its own exception and
 * passes it to MainForm.LogError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelriVel.Migration.Tools;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Advance settings of Extract Images: visible or all images, and the smallest and largest image to save.
	/// </summary>
	public class Form_ExtractImagesAdvSettings : Form
	{
		public event Form_ExtractImagesAdvSettings.ExtractImagesOkClick ExtractImagesOkClickEvent;

		public Form_ExtractImagesAdvSettings()
		{
			this.obj_ExtractImagesParameter = null;
			this.components = null;
			try
			{
				this.InitializeComponent();
				if (Common.IsDemo)
					this.Text = Common.AppName + " " + Common.VERSION + " - Demo Version";
				else
					this.Text = Common.AppName + " " + Common.VERSION + " - Full Version";
				// The parameter object is created only after the controls exist. If
				// InitializeComponent throws, the field stays null, and initializeParameter then
				// logs the error and returns false.
				this.obj_ExtractImagesParameter = new PDFExtractImagesParameter();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_ExtractImagesAdvSettings", "Form_ExtractImagesAdvSettings", ex);
			}
		}

		public bool initializeParameter()
		{
			bool flag;
			try
			{
				// Any state other than rdoAllImages being checked maps to VISIBLE, and that
				// includes the starting state, where rdoVisibleImages is checked.
				this.obj_ExtractImagesParameter.ImageSaveOption = this.rdoAllImages.Checked ? ImageSaveOption.ALL : ImageSaveOption.VISIBLE;
				// The spinner values are decimals cast to int, and their Maximum of 100000 keeps
				// the cast in range. For example, a width of 50 and a height of 40 give ImageSize
				// { Width = 50, Height = 40 }.
				this.obj_ExtractImagesParameter.MinimumImageSize = this.chkMinimumImageSize.Checked
					? new ImageSize { Width = (int)this.numericUpDownMinWidth.Value, Height = (int)this.numericUpDownMinHeight.Value } : null;
				// Both max spinners start at 10000, so ticking the box without editing gives a
				// bound of 10000 by 10000.
				this.obj_ExtractImagesParameter.MaximumImageSize = this.chkMaximumImageSize.Checked
					? new ImageSize { Width = (int)this.numericUpDownMaxWidth.Value, Height = (int)this.numericUpDownMaxHeight.Value } : null;
				flag = true;
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_ExtractImagesAdvSettings", "initializeParameter", ex);
				flag = false;
			}
			// btnOk_Click ignores this result and raises the event whether it is true or false.
			return flag;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				// The parameter must be filled before the event fires so the subscriber sees the
				// current choices. This handler does not close the form.
				this.initializeParameter();
				if (this.ExtractImagesOkClickEvent != null)
				{
					this.ExtractImagesOkClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_ExtractImagesAdvSettings", "btnOk_Click", ex);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_ExtractImagesAdvSettings", "btnCancel_Click", ex);
			}
		}

		/// <summary>
		/// Both check boxes share this handler. It resets both spinner pairs from both boxes, so it
		/// does not matter which box raised it.
		/// </summary>
		private void chkImageSize_CheckedChanged(object sender, EventArgs e)
		{
			this.numericUpDownMinWidth.Enabled = this.numericUpDownMinHeight.Enabled = this.chkMinimumImageSize.Checked;
			this.numericUpDownMaxWidth.Enabled = this.numericUpDownMaxHeight.Enabled = this.chkMaximumImageSize.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The size spinners start disabled, in line with their unticked boxes. The height spinners
		/// sit to the left of the width spinners, matching the "height x width" hint.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlHeader = new Panel();
			this.label1 = new Label();
			this.rdoVisibleImages = new RadioButton();
			this.rdoAllImages = new RadioButton();
			this.chkMinimumImageSize = new CheckBox();
			this.numericUpDownMinWidth = new NumericUpDown();
			this.numericUpDownMinHeight = new NumericUpDown();
			this.chkMaximumImageSize = new CheckBox();
			this.numericUpDownMaxWidth = new NumericUpDown();
			this.numericUpDownMaxHeight = new NumericUpDown();
			this.lblSizeHint = new Label();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.pnlHeader.SuspendLayout();
			((ISupportInitialize)this.numericUpDownMinWidth).BeginInit();
			((ISupportInitialize)this.numericUpDownMinHeight).BeginInit();
			((ISupportInitialize)this.numericUpDownMaxWidth).BeginInit();
			((ISupportInitialize)this.numericUpDownMaxHeight).BeginInit();
			this.SuspendLayout();
			this.pnlHeader.BackgroundImage = Properties.Resources.back;
			this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlHeader.Controls.Add(this.label1);
			this.pnlHeader.Dock = DockStyle.Top;
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new Size(500, 32);
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(5, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(400, 22);
			this.label1.Text = "Advance Options for Extract Images";
			this.rdoVisibleImages.AutoSize = true;
			this.rdoVisibleImages.Checked = true;
			this.rdoVisibleImages.ForeColor = Color.MidnightBlue;
			this.rdoVisibleImages.Location = new Point(20, 50);
			this.rdoVisibleImages.Name = "rdoVisibleImages";
			this.rdoVisibleImages.TabIndex = 1;
			this.rdoVisibleImages.TabStop = true;
			this.rdoVisibleImages.Text = "Visible images (each image painted on the page)";
			this.rdoAllImages.AutoSize = true;
			this.rdoAllImages.ForeColor = Color.MidnightBlue;
			this.rdoAllImages.Location = new Point(20, 75);
			this.rdoAllImages.Name = "rdoAllImages";
			this.rdoAllImages.TabIndex = 2;
			this.rdoAllImages.Text = "All images (every image stored with the page)";
			this.chkMinimumImageSize.AutoSize = true;
			this.chkMinimumImageSize.ForeColor = Color.MidnightBlue;
			this.chkMinimumImageSize.Location = new Point(20, 115);
			this.chkMinimumImageSize.Name = "chkMinimumImageSize";
			this.chkMinimumImageSize.TabIndex = 3;
			this.chkMinimumImageSize.Text = "Minimum size:";
			this.chkMinimumImageSize.CheckedChanged += this.chkImageSize_CheckedChanged;
			this.numericUpDownMinWidth.Enabled = false;
			this.numericUpDownMinWidth.Location = new Point(270, 113);
			this.numericUpDownMinWidth.Maximum = 100000;
			this.numericUpDownMinWidth.Name = "numericUpDownMinWidth";
			this.numericUpDownMinWidth.Size = new Size(77, 21);
			this.numericUpDownMinWidth.TabIndex = 5;
			this.numericUpDownMinHeight.Enabled = false;
			this.numericUpDownMinHeight.Location = new Point(180, 113);
			this.numericUpDownMinHeight.Maximum = 100000;
			this.numericUpDownMinHeight.Name = "numericUpDownMinHeight";
			this.numericUpDownMinHeight.Size = new Size(77, 21);
			this.numericUpDownMinHeight.TabIndex = 4;
			this.chkMaximumImageSize.AutoSize = true;
			this.chkMaximumImageSize.ForeColor = Color.MidnightBlue;
			this.chkMaximumImageSize.Location = new Point(20, 150);
			this.chkMaximumImageSize.Name = "chkMaximumImageSize";
			this.chkMaximumImageSize.TabIndex = 6;
			this.chkMaximumImageSize.Text = "Maximum size:";
			this.chkMaximumImageSize.CheckedChanged += this.chkImageSize_CheckedChanged;
			this.numericUpDownMaxWidth.Enabled = false;
			this.numericUpDownMaxWidth.Location = new Point(270, 148);
			this.numericUpDownMaxWidth.Maximum = 100000;
			this.numericUpDownMaxWidth.Name = "numericUpDownMaxWidth";
			this.numericUpDownMaxWidth.Size = new Size(77, 21);
			this.numericUpDownMaxWidth.TabIndex = 8;
			this.numericUpDownMaxWidth.Value = 10000;
			this.numericUpDownMaxHeight.Enabled = false;
			this.numericUpDownMaxHeight.Location = new Point(180, 148);
			this.numericUpDownMaxHeight.Maximum = 100000;
			this.numericUpDownMaxHeight.Name = "numericUpDownMaxHeight";
			this.numericUpDownMaxHeight.Size = new Size(77, 21);
			this.numericUpDownMaxHeight.TabIndex = 7;
			this.numericUpDownMaxHeight.Value = 10000;
			this.lblSizeHint.AutoSize = true;
			this.lblSizeHint.ForeColor = Color.Gray;
			this.lblSizeHint.Location = new Point(360, 132);
			this.lblSizeHint.Name = "lblSizeHint";
			this.lblSizeHint.Text = "height x width, pixels";
			this.btnOk.BackColor = Color.White;
			this.btnOk.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.ForeColor = Color.MidnightBlue;
			this.btnOk.Location = new Point(238, 195);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(113, 29);
			this.btnOk.TabIndex = 9;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += this.btnOk_Click;
			this.btnCancel.BackColor = Color.White;
			this.btnCancel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.ForeColor = Color.MidnightBlue;
			this.btnCancel.Location = new Point(357, 195);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(113, 29);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += this.btnCancel_Click;
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(500, 245);
			base.Controls.Add(this.pnlHeader);
			base.Controls.Add(this.rdoVisibleImages);
			base.Controls.Add(this.rdoAllImages);
			base.Controls.Add(this.chkMinimumImageSize);
			base.Controls.Add(this.numericUpDownMinWidth);
			base.Controls.Add(this.numericUpDownMinHeight);
			base.Controls.Add(this.chkMaximumImageSize);
			base.Controls.Add(this.numericUpDownMaxWidth);
			base.Controls.Add(this.numericUpDownMaxHeight);
			base.Controls.Add(this.lblSizeHint);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnCancel);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_ExtractImagesAdvSettings";
			base.StartPosition = FormStartPosition.CenterParent;
			this.pnlHeader.ResumeLayout(false);
			((ISupportInitialize)this.numericUpDownMinWidth).EndInit();
			((ISupportInitialize)this.numericUpDownMinHeight).EndInit();
			((ISupportInitialize)this.numericUpDownMaxWidth).EndInit();
			((ISupportInitialize)this.numericUpDownMaxHeight).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// This field is public so the OK subscriber can read the filled parameter.
		/// </summary>
		public PDFExtractImagesParameter obj_ExtractImagesParameter;

		private IContainer components;

		private Panel pnlHeader;

		private Label label1;

		private RadioButton rdoVisibleImages;

		private RadioButton rdoAllImages;

		private CheckBox chkMinimumImageSize;

		private NumericUpDown numericUpDownMinWidth;

		private NumericUpDown numericUpDownMinHeight;

		private CheckBox chkMaximumImageSize;

		private NumericUpDown numericUpDownMaxWidth;

		private NumericUpDown numericUpDownMaxHeight;

		private Label lblSizeHint;

		private Button btnOk;

		private Button btnCancel;

		public delegate void ExtractImagesOkClick();
	}
}

/*
 * A WinForms wizard step lets the user pick an output image format and raises parameterless events
 * when Next, Previous or Advance Settings is clicked. The constructor builds the controls, selects
 * the first format and creates the parameter object. On Next, initializeParameter copies the
 * selection into that object before the Next event fires, so subscribers read the current choice.
 * Each handler logs exceptions through MainForm.LogError and swallows them. pnlPageRange is public
 * and gets no child controls here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelriVel.Migration.Tools;

namespace SelriVel.PDF.Tools
{
	public class UserControl_ExtractImages_ : UserControl
	{
		public event UserControl_ExtractImages_.ExtractImagesNextClick ExtractImagesNextClickEvent;

		public event UserControl_ExtractImages_.ExtractImagesPreviousClick ExtractImagesPreviousClickEvent;

		public event UserControl_ExtractImages_.ExtractImagesAdvSettingsClick ExtractImagesAdvSettingsClickEvent;

		public UserControl_ExtractImages_()
		{
			this.obj_ExtractImagesParameter = null;
			this.components = null;
			try
			{
				this.InitializeComponent();
				// This must follow InitializeComponent, since the combo does not exist before it;
				// index 0 is "DEFAULT".
				this.cmbBoxSaveImagesAs.SelectedIndex = 0;
				this.obj_ExtractImagesParameter = new PDFExtractImagesParameter();
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractImages", "UserControl_ExtractImages", ex);
			}
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				// The bool result is not checked, so Next is still raised after a failed copy.
				this.initializeParameter();
				if (this.ExtractImagesNextClickEvent != null)
				{
					this.ExtractImagesNextClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractImages", "btnNext_Click", ex);
			}
		}

		public bool initializeParameter()
		{
			bool flag;
			try
			{
				// The raw index is cast, so item order decides the stored value: selecting "PNG"
				// at index 5 stores (ImageTypes)5.
				this.obj_ExtractImagesParameter.SaveAsImageType = (ImageTypes)this.cmbBoxSaveImagesAs.SelectedIndex;
				flag = true;
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractImages", "initializeParameter", ex);
				flag = false;
			}
			return flag;
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ExtractImagesPreviousClickEvent != null)
				{
					this.ExtractImagesPreviousClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractImages", "btnPrevious_Click", ex);
			}
		}

		private void btnAdvanceSettings_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ExtractImagesAdvSettingsClickEvent != null)
				{
					this.ExtractImagesAdvSettingsClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractImages", "btnAdvanceSettings_Click", ex);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pnlHeader = new Panel();
			this.label2 = new Label();
			this.label1 = new Label();
			this.panel2 = new Panel();
			this.btnPrevious = new Button();
			this.btnNext = new Button();
			this.pnlBody = new Panel();
			this.pnlExtractImageOption = new Panel();
			this.btnAdvanceSettings = new Button();
			this.lblSaveAs = new Label();
			this.cmbBoxSaveImagesAs = new ComboBox();
			this.panel6 = new Panel();
			this.label12 = new Label();
			this.pnlPageRange = new Panel();
			this.pnlHeader.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlBody.SuspendLayout();
			this.pnlExtractImageOption.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			this.pnlHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlHeader.BackColor = Color.White;
			this.pnlHeader.BackgroundImage = Properties.Resources.back;
			this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlHeader.Controls.Add(this.label2);
			this.pnlHeader.Controls.Add(this.label1);
			this.pnlHeader.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pnlHeader.Location = new Point(20, 13);
			this.pnlHeader.Margin = new Padding(0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new Size(768, 32);
			this.pnlHeader.TabIndex = 20;
			this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Verdana", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(690, 3);
			this.label2.Margin = new Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(78, 22);
			this.label2.TabIndex = 1;
			this.label2.Text = "3 of 5";
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(5, 7);
			this.label1.Margin = new Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(342, 22);
			this.label1.TabIndex = 0;
			this.label1.Text = "Extract Image(s)";
			this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panel2.BackColor = Color.White;
			this.panel2.Controls.Add(this.btnPrevious);
			this.panel2.Controls.Add(this.btnNext);
			this.panel2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.panel2.Location = new Point(20, 392);
			this.panel2.Margin = new Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(768, 41);
			this.panel2.TabIndex = 23;
			this.btnPrevious.Anchor = AnchorStyles.Right;
			this.btnPrevious.BackColor = Color.White;
			this.btnPrevious.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnPrevious.ForeColor = Color.MidnightBlue;
			this.btnPrevious.Location = new Point(521, 6);
			this.btnPrevious.Margin = new Padding(0);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new Size(113, 29);
			this.btnPrevious.TabIndex = 7;
			this.btnPrevious.Text = "Previous";
			this.btnPrevious.UseVisualStyleBackColor = false;
			this.btnPrevious.Click += this.btnPrevious_Click;
			this.btnNext.Anchor = AnchorStyles.Right;
			this.btnNext.BackColor = Color.White;
			this.btnNext.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnNext.ForeColor = Color.MidnightBlue;
			this.btnNext.Location = new Point(640, 6);
			this.btnNext.Margin = new Padding(0);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(113, 29);
			this.btnNext.TabIndex = 8;
			this.btnNext.Text = "Next";
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += this.btnNext_Click;
			this.pnlBody.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlBody.BackColor = Color.Transparent;
			this.pnlBody.Controls.Add(this.pnlExtractImageOption);
			this.pnlBody.Controls.Add(this.pnlPageRange);
			this.pnlBody.Location = new Point(20, 56);
			this.pnlBody.Margin = new Padding(0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new Size(768, 325);
			this.pnlBody.TabIndex = 24;
			this.pnlExtractImageOption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlExtractImageOption.BackColor = Color.White;
			this.pnlExtractImageOption.Controls.Add(this.btnAdvanceSettings);
			this.pnlExtractImageOption.Controls.Add(this.lblSaveAs);
			this.pnlExtractImageOption.Controls.Add(this.cmbBoxSaveImagesAs);
			this.pnlExtractImageOption.Controls.Add(this.panel6);
			this.pnlExtractImageOption.Location = new Point(0, 0);
			this.pnlExtractImageOption.Margin = new Padding(0);
			this.pnlExtractImageOption.Name = "pnlExtractImageOption";
			this.pnlExtractImageOption.Size = new Size(768, 110);
			this.pnlExtractImageOption.TabIndex = 3;
			this.btnAdvanceSettings.BackColor = Color.White;
			this.btnAdvanceSettings.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAdvanceSettings.ForeColor = Color.MidnightBlue;
			this.btnAdvanceSettings.Location = new Point(23, 72);
			this.btnAdvanceSettings.Margin = new Padding(0);
			this.btnAdvanceSettings.Name = "btnAdvanceSettings";
			this.btnAdvanceSettings.Size = new Size(213, 29);
			this.btnAdvanceSettings.TabIndex = 94;
			this.btnAdvanceSettings.Text = "Advance Settings";
			this.btnAdvanceSettings.UseVisualStyleBackColor = false;
			this.btnAdvanceSettings.Click += this.btnAdvanceSettings_Click;
			this.lblSaveAs.AutoSize = true;
			this.lblSaveAs.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblSaveAs.ForeColor = Color.MidnightBlue;
			this.lblSaveAs.Location = new Point(20, 44);
			this.lblSaveAs.Margin = new Padding(0);
			this.lblSaveAs.Name = "lblSaveAs";
			this.lblSaveAs.Size = new Size(115, 13);
			this.lblSaveAs.TabIndex = 91;
			this.lblSaveAs.Text = "Save Image(s) as:";
			this.cmbBoxSaveImagesAs.BackColor = Color.White;
			this.cmbBoxSaveImagesAs.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBoxSaveImagesAs.FormatString = "All";
			this.cmbBoxSaveImagesAs.FormattingEnabled = true;
			this.cmbBoxSaveImagesAs.Items.AddRange(new object[] { "DEFAULT", "TIFF", "JPEG", "GIF", "BMP", "PNG", "TGA", "PCX", "ICO", "RAW" });
			this.cmbBoxSaveImagesAs.Location = new Point(135, 41);
			this.cmbBoxSaveImagesAs.Margin = new Padding(0);
			this.cmbBoxSaveImagesAs.Name = "cmbBoxSaveImagesAs";
			this.cmbBoxSaveImagesAs.Size = new Size(101, 21);
			this.cmbBoxSaveImagesAs.TabIndex = 90;
			this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel6.Controls.Add(this.label12);
			this.panel6.Dock = DockStyle.Top;
			this.panel6.Location = new Point(0, 0);
			this.panel6.Margin = new Padding(0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(768, 22);
			this.panel6.TabIndex = 86;
			this.label12.AutoSize = true;
			this.label12.BackColor = Color.Transparent;
			this.label12.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label12.ForeColor = Color.MidnightBlue;
			this.label12.Location = new Point(5, 3);
			this.label12.Margin = new Padding(0);
			this.label12.Name = "label12";
			this.label12.Size = new Size(146, 13);
			this.label12.TabIndex = 1;
			this.label12.Text = "Extract Image Option";
			this.pnlPageRange.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlPageRange.BackColor = Color.White;
			this.pnlPageRange.Location = new Point(0, 121);
			this.pnlPageRange.Margin = new Padding(0);
			this.pnlPageRange.Name = "pnlPageRange";
			this.pnlPageRange.Size = new Size(768, 204);
			this.pnlPageRange.TabIndex = 1;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Silver;
			base.Controls.Add(this.pnlBody);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.pnlHeader);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Margin = new Padding(0);
			base.Name = "UserControl_ExtractImages_";
			base.Size = new Size(809, 450);
			this.pnlHeader.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.pnlExtractImageOption.ResumeLayout(false);
			this.pnlExtractImageOption.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Created in the constructor and written here by initializeParameter; it is public so the
		/// host can read the chosen format.
		/// </summary>
		public PDFExtractImagesParameter obj_ExtractImagesParameter;

		private IContainer components;

		private Panel pnlHeader;

		private Label label2;

		private Label label1;

		private Panel panel2;

		private Button btnPrevious;

		private Button btnNext;

		private Panel pnlBody;

		public Panel pnlPageRange;

		private Panel pnlExtractImageOption;

		private Button btnAdvanceSettings;

		private Label lblSaveAs;

		private ComboBox cmbBoxSaveImagesAs;

		private Panel panel6;

		private Label label12;

		public delegate void ExtractImagesNextClick();

		public delegate void ExtractImagesPreviousClick();

		public delegate void ExtractImagesAdvSettingsClick();
	}
}

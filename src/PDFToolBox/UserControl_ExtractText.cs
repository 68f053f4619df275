/*
 * Extract Text wizard step, with the same layout as the other steps plus a formatting checkbox and
 * a page-number position list. Next first copies both values into obj_ExtractTextParameter through
 * initializeParameter, then raises its event, so subscribers see the current choices. Previous and
 * Advance Settings only raise their events. Each handler logs exceptions through MainForm.LogError
 * instead of rethrowing them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelriVel.Migration.Tools;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Step 3 of Extract Text: the pages, the page formatting and where page numbers go; header and footer text are set in the advance settings.
	/// </summary>
	public class UserControl_ExtractText : UserControl
	{
		public event UserControl_ExtractText.ExtractTextNextClick ExtractTextNextClickEvent;

		public event UserControl_ExtractText.ExtractTextPreviousClick ExtractTextPreviousClickEvent;

		public event UserControl_ExtractText.ExtractTextAdvSettingsClick ExtractTextAdvSettingsClickEvent;

		public UserControl_ExtractText()
		{
			this.obj_ExtractTextParameter = null;
			this.components = null;
			try
			{
				this.InitializeComponent();
				// This must follow InitializeComponent, which adds the items. Selecting index 0
				// ("NONE") keeps SelectedIndex from being -1 when it is cast later.
				this.cmbPageNumberPosition.SelectedIndex = 0;
				this.obj_ExtractTextParameter = new PDFExtractTextParameter();
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractText", "UserControl_ExtractText", ex);
			}
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				// Copying the values before raising the event means the subscriber reads the
				// current selection, not an older one. btnNext_Click does not check the result.
				this.initializeParameter();
				if (this.ExtractTextNextClickEvent != null)
				{
					this.ExtractTextNextClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractText", "btnNext_Click", ex);
			}
		}

		/// <summary>
		/// Returns true once both values are copied. It returns false after logging an exception,
		/// for example when obj_ExtractTextParameter is null because the constructor failed.
		/// </summary>
		public bool initializeParameter()
		{
			bool flag;
			try
			{
				this.obj_ExtractTextParameter.MaintainPageFormatting = this.chkMaintainPageFormatting.Checked;
				// The list index becomes the enum value by a numeric cast, so item order and enum
				// values must stay aligned. Picking BOTTOM gives index 2 and the member whose
				// value is 2.
				this.obj_ExtractTextParameter.PageNumberPosition = (TextFilePageNumberPosition)this.cmbPageNumberPosition.SelectedIndex;
				flag = true;
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractText", "initializeParameter", ex);
				flag = false;
			}
			return flag;
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ExtractTextPreviousClickEvent != null)
				{
					this.ExtractTextPreviousClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractText", "btnPrevious_Click", ex);
			}
		}

		private void btnAdvanceSettings_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ExtractTextAdvSettingsClickEvent != null)
				{
					this.ExtractTextAdvSettingsClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_ExtractText", "btnAdvanceSettings_Click", ex);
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
			this.pnlExtractTextOption = new Panel();
			this.btnAdvanceSettings = new Button();
			this.chkMaintainPageFormatting = new CheckBox();
			this.lblPageNumberPosition = new Label();
			this.cmbPageNumberPosition = new ComboBox();
			this.panel6 = new Panel();
			this.label12 = new Label();
			this.pnlPageRange = new Panel();
			this.pnlHeader.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlBody.SuspendLayout();
			this.pnlExtractTextOption.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			this.pnlHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlHeader.BackColor = Color.White;
			this.pnlHeader.BackgroundImage = Properties.Resources.back;
			this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
			this.pnlHeader.Controls.Add(this.label2);
			this.pnlHeader.Controls.Add(this.label1);
			this.pnlHeader.Location = new Point(20, 13);
			this.pnlHeader.Margin = new Padding(0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new Size(768, 32);
			this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Verdana", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(690, 3);
			this.label2.Name = "label2";
			this.label2.Size = new Size(78, 22);
			this.label2.Text = "3 of 5";
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(5, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(342, 22);
			this.label1.Text = "Extract Text";
			this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panel2.BackColor = Color.White;
			this.panel2.Controls.Add(this.btnPrevious);
			this.panel2.Controls.Add(this.btnNext);
			this.panel2.Location = new Point(20, 392);
			this.panel2.Margin = new Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(768, 41);
			this.btnPrevious.Anchor = AnchorStyles.Right;
			this.btnPrevious.BackColor = Color.White;
			this.btnPrevious.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnPrevious.ForeColor = Color.MidnightBlue;
			this.btnPrevious.Location = new Point(521, 6);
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
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(113, 29);
			this.btnNext.TabIndex = 8;
			this.btnNext.Text = "Next";
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += this.btnNext_Click;
			this.pnlBody.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlBody.BackColor = Color.Transparent;
			this.pnlBody.Controls.Add(this.pnlExtractTextOption);
			this.pnlBody.Controls.Add(this.pnlPageRange);
			this.pnlBody.Location = new Point(20, 56);
			this.pnlBody.Margin = new Padding(0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new Size(768, 325);
			this.pnlExtractTextOption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlExtractTextOption.BackColor = Color.White;
			this.pnlExtractTextOption.Controls.Add(this.btnAdvanceSettings);
			this.pnlExtractTextOption.Controls.Add(this.chkMaintainPageFormatting);
			this.pnlExtractTextOption.Controls.Add(this.lblPageNumberPosition);
			this.pnlExtractTextOption.Controls.Add(this.cmbPageNumberPosition);
			this.pnlExtractTextOption.Controls.Add(this.panel6);
			this.pnlExtractTextOption.Location = new Point(0, 0);
			this.pnlExtractTextOption.Margin = new Padding(0);
			this.pnlExtractTextOption.Name = "pnlExtractTextOption";
			this.pnlExtractTextOption.Size = new Size(768, 110);
			this.btnAdvanceSettings.BackColor = Color.White;
			this.btnAdvanceSettings.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAdvanceSettings.ForeColor = Color.MidnightBlue;
			this.btnAdvanceSettings.Location = new Point(23, 72);
			this.btnAdvanceSettings.Name = "btnAdvanceSettings";
			this.btnAdvanceSettings.Size = new Size(213, 29);
			this.btnAdvanceSettings.TabIndex = 94;
			this.btnAdvanceSettings.Text = "Advance Settings";
			this.btnAdvanceSettings.UseVisualStyleBackColor = false;
			this.btnAdvanceSettings.Click += this.btnAdvanceSettings_Click;
			this.chkMaintainPageFormatting.AutoSize = true;
			this.chkMaintainPageFormatting.ForeColor = Color.MidnightBlue;
			this.chkMaintainPageFormatting.Location = new Point(20, 42);
			this.chkMaintainPageFormatting.Name = "chkMaintainPageFormatting";
			this.chkMaintainPageFormatting.TabIndex = 90;
			this.chkMaintainPageFormatting.Text = "Maintain Page Formatting";
			this.lblPageNumberPosition.AutoSize = true;
			this.lblPageNumberPosition.ForeColor = Color.MidnightBlue;
			this.lblPageNumberPosition.Location = new Point(300, 44);
			this.lblPageNumberPosition.Name = "lblPageNumberPosition";
			this.lblPageNumberPosition.Text = "Page Number Position:";
			this.cmbPageNumberPosition.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPageNumberPosition.Items.AddRange(new object[] { "NONE", "TOP", "BOTTOM" });
			this.cmbPageNumberPosition.Location = new Point(455, 41);
			this.cmbPageNumberPosition.Name = "cmbPageNumberPosition";
			this.cmbPageNumberPosition.Size = new Size(101, 21);
			this.cmbPageNumberPosition.TabIndex = 91;
			this.panel6.Controls.Add(this.label12);
			this.panel6.Dock = DockStyle.Top;
			this.panel6.Location = new Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(768, 22);
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label12.ForeColor = Color.MidnightBlue;
			this.label12.Location = new Point(5, 3);
			this.label12.Name = "label12";
			this.label12.Text = "Extract Text Option";
			this.pnlPageRange.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlPageRange.BackColor = Color.White;
			this.pnlPageRange.Location = new Point(0, 121);
			this.pnlPageRange.Margin = new Padding(0);
			this.pnlPageRange.Name = "pnlPageRange";
			this.pnlPageRange.Size = new Size(768, 204);
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Silver;
			base.Controls.Add(this.pnlBody);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.pnlHeader);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Margin = new Padding(0);
			base.Name = "UserControl_ExtractText";
			base.Size = new Size(809, 450);
			this.pnlHeader.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.pnlExtractTextOption.ResumeLayout(false);
			this.pnlExtractTextOption.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Public so the host reads the settings after the Next event. It is refreshed only when
		/// initializeParameter runs.
		/// </summary>
		public PDFExtractTextParameter obj_ExtractTextParameter;

		private IContainer components;

		private Panel pnlHeader;

		private Label label2;

		private Label label1;

		private Panel panel2;

		private Button btnPrevious;

		private Button btnNext;

		private Panel pnlBody;

		/// <summary>
		/// Public so the host can place a page-range control inside it; this control adds nothing
		/// to it.
		/// </summary>
		public Panel pnlPageRange;

		private Panel pnlExtractTextOption;

		private Button btnAdvanceSettings;

		private CheckBox chkMaintainPageFormatting;

		private Label lblPageNumberPosition;

		private ComboBox cmbPageNumberPosition;

		private Panel panel6;

		private Label label12;

		public delegate void ExtractTextNextClick();

		public delegate void ExtractTextPreviousClick();

		public delegate void ExtractTextAdvSettingsClick();
	}
}

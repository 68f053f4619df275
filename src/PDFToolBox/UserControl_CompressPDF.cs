/*
 * Compress PDF wizard step: a header, an option panel and an empty public pnlPageRange for the
 * host to fill, with Previous and Next below. Each button raises its matching parameterless event.
 * When there is no subscriber, nothing happens. An exception thrown by a subscriber is logged
 * through MainForm.LogError and not rethrown. obj_CompressParameter is created in the constructor,
 * and this control writes no settings into it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelriVel.Migration.Tools;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Step 3 of Compress PDF: the pages to compress; the algorithm is set in the advance settings.
	/// </summary>
	public class UserControl_CompressPDF : UserControl
	{
		public event UserControl_CompressPDF.CompressPDFNextClick CompressPDFNextClickEvent;

		public event UserControl_CompressPDF.CompressPDFPreviousClick CompressPDFPreviousClickEvent;

		public event UserControl_CompressPDF.CompressAdvSettingsClick CompressAdvSettingsClickEvent;

		public UserControl_CompressPDF()
		{
			// If InitializeComponent throws, the catch logs the error and obj_CompressParameter
			// stays null.
			this.obj_CompressParameter = null;
			this.components = null;
			try
			{
				this.InitializeComponent();
				this.obj_CompressParameter = new PDFCompressParameter();
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_CompressPDF", "UserControl_CompressPDF", ex);
			}
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.CompressPDFNextClickEvent != null)
				{
					// A subscriber that throws is caught below, so a failing handler does not end
					// the click with an unhandled exception.
					this.CompressPDFNextClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_CompressPDF", "btnNext_Click", ex);
			}
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.CompressPDFPreviousClickEvent != null)
				{
					this.CompressPDFPreviousClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_CompressPDF", "btnPrevious_Click", ex);
			}
		}

		private void btnAdvanceSettings_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.CompressAdvSettingsClickEvent != null)
				{
					this.CompressAdvSettingsClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_CompressPDF", "btnAdvanceSettings_Click", ex);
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
			this.pnlCompressOption = new Panel();
			this.btnAdvanceSettings = new Button();
			this.lblDefaultAlgorithm = new Label();
			this.panel6 = new Panel();
			this.label12 = new Label();
			this.pnlPageRange = new Panel();
			this.pnlHeader.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlBody.SuspendLayout();
			this.pnlCompressOption.SuspendLayout();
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
			this.label1.Text = "Compress PDF";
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
			this.pnlBody.Controls.Add(this.pnlCompressOption);
			this.pnlBody.Controls.Add(this.pnlPageRange);
			this.pnlBody.Location = new Point(20, 56);
			this.pnlBody.Margin = new Padding(0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new Size(768, 325);
			this.pnlCompressOption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlCompressOption.BackColor = Color.White;
			this.pnlCompressOption.Controls.Add(this.btnAdvanceSettings);
			this.pnlCompressOption.Controls.Add(this.lblDefaultAlgorithm);
			this.pnlCompressOption.Controls.Add(this.panel6);
			this.pnlCompressOption.Location = new Point(0, 0);
			this.pnlCompressOption.Margin = new Padding(0);
			this.pnlCompressOption.Name = "pnlCompressOption";
			this.pnlCompressOption.Size = new Size(768, 110);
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
			this.lblDefaultAlgorithm.AutoSize = true;
			this.lblDefaultAlgorithm.ForeColor = Color.MidnightBlue;
			this.lblDefaultAlgorithm.Location = new Point(20, 44);
			this.lblDefaultAlgorithm.Name = "lblDefaultAlgorithm";
			this.lblDefaultAlgorithm.Text = "Images are compressed with Group4Fax at threshold level 189 unless the advance settings say otherwise.";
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
			this.label12.Text = "Compress PDF Option";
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
			base.Name = "UserControl_CompressPDF";
			base.Size = new Size(809, 450);
			this.pnlHeader.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.pnlCompressOption.ResumeLayout(false);
			this.pnlCompressOption.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Public so the host can read and fill it. It holds only what its constructor sets until
		/// the host changes it.
		/// </summary>
		public PDFCompressParameter obj_CompressParameter;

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

		private Panel pnlCompressOption;

		private Button btnAdvanceSettings;

		private Label lblDefaultAlgorithm;

		private Panel panel6;

		private Label label12;

		/// <summary>
		/// The events carry no data, so subscribers read the control's public fields.
		/// </summary>
		public delegate void CompressPDFNextClick();

		public delegate void CompressPDFPreviousClick();

		public delegate void CompressAdvSettingsClick();
	}
}

/*
 * The first wizard page, where the user picks one of four tools with radio buttons. A button's
 * position in m_optionButtons is the option number. A caller may set m_optionsArray and then call
 * InitializeAll to hide the tools not on the list. Next stores the index of the visible checked
 * button in m_SelectedOption and raises NextClick, but only when such a button exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Step 1: the user chooses one of the tools (MainForm.PDFToolsOptions).
	/// </summary>
	public class OptionUserControl : UserControl
	{
		public event OptionUserControl.OnNextClick NextClick;

		public OptionUserControl()
		{
			// COMPRESS_PDF is the option whose button InitializeComponent checks.
			this.m_SelectedOption = (int)MainForm.PDFToolsOptions.COMPRESS_PDF;
			this.m_optionsArray = null;
			this.components = null;
			try
			{
				this.InitializeComponent();
				// Each button's array position is the number compared against m_optionsArray and
				// stored in m_SelectedOption. Reordering this array changes which tool a given
				// number selects.
				this.m_optionButtons = new RadioButton[] { this.rdoCompressPDF, this.rdoConvertPDFToPDFA, this.rdoExtractImages, this.rdoExtractText };
			}
			catch (Exception ex)
			{
				MainForm.LogError("OptionUserControl", "OptionUserControl", ex);
			}
		}

		/// <summary>
		/// Shows only the tools that m_optionsArray offers, and checks the first of them.
		/// </summary>
		public void InitializeAll()
		{
			try
			{
				for (int option = 0; option < this.m_optionButtons.Length; option++)
				{
					// A null array shows all four buttons. For example, {2, 3} shows only Extract
					// Images and Extract Text.
					this.m_optionButtons[option].Visible = this.m_optionsArray == null || this.m_optionsArray.Contains(option);
				}
				RadioButton first = this.m_optionButtons.FirstOrDefault(button => button.Visible);
				// The first visible button is checked only when no visible button is checked, so
				// an earlier choice survives. With {2, 3} and Compress PDF checked but hidden,
				// Extract Images becomes checked. An empty array hides every button and checks
				// nothing.
				if (first != null && !this.m_optionButtons.Any(button => button.Visible && button.Checked))
				{
					first.Checked = true;
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("OptionUserControl", "InitializeAll", ex);
			}
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				// FindIndex returns -1 when no visible button is checked. In that case the handler
				// returns without raising NextClick.
				this.m_SelectedOption = Array.FindIndex(this.m_optionButtons, button => button.Visible && button.Checked);
				if (this.m_SelectedOption < 0)
				{
					return;
				}
				if (this.NextClick != null)
				{
					this.NextClick();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("OptionUserControl", "btnNext_Click", ex);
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
			this.btnNext = new Button();
			this.pnlBody = new Panel();
			this.lblChooseTool = new Label();
			this.rdoCompressPDF = new RadioButton();
			this.rdoConvertPDFToPDFA = new RadioButton();
			this.rdoExtractImages = new RadioButton();
			this.rdoExtractText = new RadioButton();
			this.pnlHeader.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlBody.SuspendLayout();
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
			this.label2.Text = "1 of 5";
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(5, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(342, 22);
			this.label1.Text = "Select PDF Tool";
			this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panel2.BackColor = Color.White;
			this.panel2.Controls.Add(this.btnNext);
			this.panel2.Location = new Point(20, 392);
			this.panel2.Margin = new Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(768, 41);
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
			this.pnlBody.BackColor = Color.White;
			this.pnlBody.Controls.Add(this.lblChooseTool);
			this.pnlBody.Controls.Add(this.rdoCompressPDF);
			this.pnlBody.Controls.Add(this.rdoConvertPDFToPDFA);
			this.pnlBody.Controls.Add(this.rdoExtractImages);
			this.pnlBody.Controls.Add(this.rdoExtractText);
			this.pnlBody.Location = new Point(20, 56);
			this.pnlBody.Margin = new Padding(0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new Size(768, 325);
			this.lblChooseTool.AutoSize = true;
			this.lblChooseTool.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblChooseTool.ForeColor = Color.MidnightBlue;
			this.lblChooseTool.Location = new Point(20, 20);
			this.lblChooseTool.Name = "lblChooseTool";
			this.lblChooseTool.Text = "Choose the tool to run on your PDF files:";
			this.rdoCompressPDF.AutoSize = true;
			this.rdoCompressPDF.Checked = true;
			this.rdoCompressPDF.ForeColor = Color.MidnightBlue;
			this.rdoCompressPDF.Location = new Point(40, 60);
			this.rdoCompressPDF.Name = "rdoCompressPDF";
			this.rdoCompressPDF.TabIndex = 1;
			this.rdoCompressPDF.TabStop = true;
			this.rdoCompressPDF.Text = "Compress PDF";
			this.rdoConvertPDFToPDFA.AutoSize = true;
			this.rdoConvertPDFToPDFA.ForeColor = Color.MidnightBlue;
			this.rdoConvertPDFToPDFA.Location = new Point(40, 100);
			this.rdoConvertPDFToPDFA.Name = "rdoConvertPDFToPDFA";
			this.rdoConvertPDFToPDFA.TabIndex = 2;
			this.rdoConvertPDFToPDFA.Text = "Convert PDF to PDF/A";
			this.rdoExtractImages.AutoSize = true;
			this.rdoExtractImages.ForeColor = Color.MidnightBlue;
			this.rdoExtractImages.Location = new Point(40, 140);
			this.rdoExtractImages.Name = "rdoExtractImages";
			this.rdoExtractImages.TabIndex = 3;
			this.rdoExtractImages.Text = "Extract Images";
			this.rdoExtractText.AutoSize = true;
			this.rdoExtractText.ForeColor = Color.MidnightBlue;
			this.rdoExtractText.Location = new Point(40, 180);
			this.rdoExtractText.Name = "rdoExtractText";
			this.rdoExtractText.TabIndex = 4;
			this.rdoExtractText.Text = "Extract Text";
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Silver;
			base.Controls.Add(this.pnlBody);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.pnlHeader);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Margin = new Padding(0);
			base.Name = "OptionUserControl";
			base.Size = new Size(809, 450);
			this.pnlHeader.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.pnlBody.PerformLayout();
			this.ResumeLayout(false);
		}

		public int m_SelectedOption;

		/// <summary>
		/// When this is null, every tool is offered.
		/// </summary>
		public int[] m_optionsArray;

		private RadioButton[] m_optionButtons;

		private IContainer components;

		private Panel pnlHeader;

		private Label label2;

		private Label label1;

		private Panel panel2;

		private Button btnNext;

		private Panel pnlBody;

		private Label lblChooseTool;

		private RadioButton rdoCompressPDF;

		private RadioButton rdoConvertPDFToPDFA;

		private RadioButton rdoExtractImages;

		private RadioButton rdoExtractText;

		public delegate void OnNextClick();
	}
}

/*
 * Asks for the text to write above and below each extracted page. The text boxes are public, and
 * the ExtractTextOkClickEvent subscriber reads their Text directly. OK copies nothing and closes
 * nothing; it only raises the event. Cancel closes the form. Exceptions in the constructor and
 * handlers are logged through MainForm.LogError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Advance settings of Extract Text: the text written above and below each extracted page.
	/// </summary>
	public class Form_ExtractTextAdvSettings : Form
	{
		public event Form_ExtractTextAdvSettings.ExtractTextOkClick ExtractTextOkClickEvent;

		public Form_ExtractTextAdvSettings()
		{
			this.components = null;
			try
			{
				this.InitializeComponent();
				if (Common.IsDemo)
					this.Text = Common.AppName + " " + Common.VERSION + " - Demo Version";
				else
					this.Text = Common.AppName + " " + Common.VERSION + " - Full Version";
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_ExtractTextAdvSettings", "Form_ExtractTextAdvSettings", ex);
			}
		}

		/// <summary>
		/// No validation is done here, so empty boxes pass through as empty strings.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ExtractTextOkClickEvent != null)
				{
					this.ExtractTextOkClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_ExtractTextAdvSettings", "btnOk_Click", ex);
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
				MainForm.LogError("Form_ExtractTextAdvSettings", "btnCancel_Click", ex);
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
			this.label1 = new Label();
			this.lblHeaderText = new Label();
			this.txtHeaderText = new TextBox();
			this.lblFooterText = new Label();
			this.txtFooterText = new TextBox();
			this.btnOk = new Button();
			this.btnCancel = new Button();
			this.pnlHeader.SuspendLayout();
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
			this.label1.Text = "Advance Options for Extract Text";
			this.lblHeaderText.AutoSize = true;
			this.lblHeaderText.ForeColor = Color.MidnightBlue;
			this.lblHeaderText.Location = new Point(20, 55);
			this.lblHeaderText.Name = "lblHeaderText";
			this.lblHeaderText.Text = "Page Header Text:";
			this.txtHeaderText.Location = new Point(160, 52);
			this.txtHeaderText.Name = "txtHeaderText";
			this.txtHeaderText.Size = new Size(310, 21);
			this.txtHeaderText.TabIndex = 1;
			this.lblFooterText.AutoSize = true;
			this.lblFooterText.ForeColor = Color.MidnightBlue;
			this.lblFooterText.Location = new Point(20, 95);
			this.lblFooterText.Name = "lblFooterText";
			this.lblFooterText.Text = "Page Footer Text:";
			this.txtFooterText.Location = new Point(160, 92);
			this.txtFooterText.Name = "txtFooterText";
			this.txtFooterText.Size = new Size(310, 21);
			this.txtFooterText.TabIndex = 2;
			this.btnOk.BackColor = Color.White;
			this.btnOk.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnOk.ForeColor = Color.MidnightBlue;
			this.btnOk.Location = new Point(238, 140);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(113, 29);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += this.btnOk_Click;
			this.btnCancel.BackColor = Color.White;
			this.btnCancel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.ForeColor = Color.MidnightBlue;
			this.btnCancel.Location = new Point(357, 140);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(113, 29);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += this.btnCancel_Click;
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(500, 190);
			base.Controls.Add(this.pnlHeader);
			base.Controls.Add(this.lblHeaderText);
			base.Controls.Add(this.txtHeaderText);
			base.Controls.Add(this.lblFooterText);
			base.Controls.Add(this.txtFooterText);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnCancel);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Form_ExtractTextAdvSettings";
			base.StartPosition = FormStartPosition.CenterParent;
			this.pnlHeader.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private IContainer components;

		private Panel pnlHeader;

		private Label label1;

		private Label lblHeaderText;

		/// <summary>
		/// The text is neither trimmed nor checked here; the reader gets exactly what was typed.
		/// </summary>
		public TextBox txtHeaderText;

		private Label lblFooterText;

		public TextBox txtFooterText;

		private Button btnOk;

		private Button btnCancel;

		/// <summary>
		/// The delegate takes no arguments, so the subscriber must read txtHeaderText and
		/// txtFooterText itself.
		/// </summary>
		public delegate void ExtractTextOkClick();
	}
}

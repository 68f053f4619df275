/*
 * A modal waiting window with a marquee bar and no close box. Every 100 ms, timerClose checks
 * MainForm.m_closeProcessingWindow and closes the window once the flag is true. The window stays
 * open until other code sets that flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Modal "please wait" window; it closes itself once MainForm.m_closeProcessingWindow is true.
	/// </summary>
	public class Processing : Form
	{
		public Processing()
		{
			this.components = null;
			try
			{
				this.InitializeComponent();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Processing", "Processing", ex);
			}
		}

		private void timerClose_Tick(object sender, EventArgs e)
		{
			try
			{
				if (MainForm.m_closeProcessingWindow)
				{
					// The timer is stopped before Close, so no later tick calls Close again.
					this.timerClose.Enabled = false;
					this.Close();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("Processing", "timerClose_Tick", ex);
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
			this.components = new Container();
			this.lblProcessing = new Label();
			this.progressBar = new ProgressBar();
			this.timerClose = new Timer(this.components);
			this.SuspendLayout();
			this.lblProcessing.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblProcessing.ForeColor = Color.MidnightBlue;
			this.lblProcessing.Location = new Point(15, 15);
			this.lblProcessing.Name = "lblProcessing";
			this.lblProcessing.Size = new Size(290, 18);
			this.lblProcessing.Text = "Processing, please wait...";
			this.progressBar.Location = new Point(15, 42);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(290, 18);
			this.progressBar.Style = ProgressBarStyle.Marquee;
			this.timerClose.Enabled = true;
			this.timerClose.Interval = 100;
			this.timerClose.Tick += this.timerClose_Tick;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(320, 80);
			base.ControlBox = false;
			base.Controls.Add(this.lblProcessing);
			base.Controls.Add(this.progressBar);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Name = "Processing";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = MessageClass.Caption;
			this.ResumeLayout(false);
		}

		private IContainer components;

		private Label lblProcessing;

		private ProgressBar progressBar;

		private Timer timerClose;
	}
}

/*
 * Borderless, top-most splash window centred on screen, showing the product name, a version line
 * with a demo or full suffix, and a loading note. When the window is shown, it pumps messages
 * briefly so it can paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// The start screen that MainForm shows while it starts.
	/// </summary>
	public class SplashForm : Form
	{
		public SplashForm()
		{
			this.components = null;
			try
			{
				this.InitializeComponent();
				// If InitializeComponent throws, the catch only logs the error, so the constructor
				// still returns a form.
				this.lblVersion.Text = Common.VERSION + (Common.IsDemo ? " - Demo Version" : " - Full Version");
			}
			catch (Exception ex)
			{
				MainForm.LogError("SplashForm", "SplashForm", ex);
			}
		}

		protected override void SetVisibleCore(bool value)
		{
			// The base call runs first, so the window exists before messages are pumped. When
			// hiding, the loop is skipped. When showing, it runs five passes of 20 ms each, about
			// 100 ms in total.
			base.SetVisibleCore(value);
			// MainForm sleeps on the UI thread while the splash shows: let the window map and paint first
			for (int i = 0; value && i < 5; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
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
			this.lblProductName = new Label();
			this.lblVersion = new Label();
			this.lblLoading = new Label();
			this.SuspendLayout();
			this.lblProductName.BackColor = Color.Transparent;
			this.lblProductName.Font = new Font("Verdana", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblProductName.ForeColor = Color.White;
			this.lblProductName.Location = new Point(20, 50);
			this.lblProductName.Name = "lblProductName";
			this.lblProductName.Size = new Size(400, 32);
			this.lblProductName.Text = "PrinoVex PDF ToolBox";
			this.lblVersion.BackColor = Color.Transparent;
			this.lblVersion.Font = new Font("Verdana", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblVersion.ForeColor = Color.White;
			this.lblVersion.Location = new Point(22, 90);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new Size(400, 20);
			this.lblLoading.BackColor = Color.Transparent;
			this.lblLoading.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblLoading.ForeColor = Color.White;
			this.lblLoading.Location = new Point(22, 170);
			this.lblLoading.Name = "lblLoading";
			this.lblLoading.Size = new Size(400, 16);
			this.lblLoading.Text = "Loading...";
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.MidnightBlue;
			base.ClientSize = new Size(440, 200);
			base.Controls.Add(this.lblProductName);
			base.Controls.Add(this.lblVersion);
			base.Controls.Add(this.lblLoading);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "SplashForm";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			base.TopMost = true;
			this.ResumeLayout(false);
		}

		private IContainer components;

		private Label lblProductName;

		private Label lblVersion;

		private Label lblLoading;
	}
}

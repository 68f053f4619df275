/*
 * Lets the user choose one image compression algorithm (Flate, JPEG, Group 3 fax or Group 4 fax)
 * and its level, then passes the choice to whoever subscribes to the form's events. Each algorithm
 * has its own radio group box holding a track bar, a value label and a Default button. When Next
 * or Previous is clicked, the checked box and its track bar value are copied into
 * obj_CompressParameter before the event is raised, so subscribers read that field inside their
 * handler. Each algorithm also has a help panel that slides open or shut on a 16 ms timer.
 * pnlToShow names the panel being animated, and disableOtherPanels hides every other help panel.
 */
using SelriVel.Migration.Tools;
using SelriVel.PDF.Tools.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UIToolbox;

namespace SelriVel.PDF.Tools
{
	public class Form_CompressPdfAdvSettings : Form
	{
		#region Event Handler and delegate

		/// <summary>
		/// Raised by btnNext_Click only after obj_CompressParameter has been rebuilt; nothing
		/// happens when no handler is attached.
		/// </summary>
		public event CompressPDFNextClick CompressPDFNextClickEvent;
		public event CompressPDFPreviousClick CompressPDFPreviousClickEvent;
		/// <summary>
		/// Raised without building parameters, so obj_CompressParameter keeps whatever an earlier
		/// Next or Previous left there, or null.
		/// </summary>
		public event CompressPDFCancelClick CompressPDFCancelClickEvent;
		public delegate void CompressPDFNextClick();
		public delegate void CompressPDFPreviousClick();
		public delegate void CompressPDFCancelClick();
		#endregion Event Handler and delegate

		/// <summary>
		/// Arrow shown on a help button while its panel is closed or closing; offImage is set when
		/// a click starts opening the panel.
		/// </summary>
		private Image onImage;
		private Image offImage;
		private Panel pnlToShow;
		/// <summary>
		/// Defaults used by init and the Default buttons. Each must lie inside its track bar's
		/// designer range (Flate 0–9, JPEG 1–100, fax 0–255), or setting Value throws and the
		/// handler only logs it.
		/// </summary>
		private int m_defaultFlateValue;
		private int m_defaultJpegValue;
		private int m_defaultGroupFaxValue;
		/// <summary>
		/// Null until Next or Previous is clicked; each click replaces it with a new object rather
		/// than updating the old one.
		/// </summary>
		public PDFCompressParameter obj_CompressParameter = null;
		/// <summary>
		/// Constructor
		/// </summary>
		public Form_CompressPdfAdvSettings()
		{
			onImage = Resources.downArrow;
			offImage = Resources.upArrow;
			pnlToShow = null;
			m_defaultFlateValue = 9;
			m_defaultJpegValue = 1;
			m_defaultGroupFaxValue = 189;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Both this caption and the designer's Text are replaced by the demo or full-version
			// title that follows.
			this.Text = MessageClass.Caption;
			if (Common.IsDemo)
				this.Text = Common.AppName + " " + Common.VERSION + " - Demo Version";
			else
				this.Text = Common.AppName + " " + Common.VERSION + " - Full Version";

			// init must follow InitializeComponent because it writes to the track bars and labels
			// created there.
			init();
			// The timer's Tick is wired here rather than in the designer; ShowHelp is what starts
			// the timer.
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			timer1.Interval = 16;
			// All four help panels are 422 pixels wide in the designer, so the Group 4 panel's
			// width serves as the fully open width for every one of them.
			mWidth = pnlHelpGroup4Fax.Width;
		}
		private void btnFlateAuto_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Setting Value from code does not raise Scroll, so the label has to be updated by
				// hand right after.
				trackBarFlate.Value = m_defaultFlateValue;
				lblDeflateQuality.Text = trackBarFlate.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnFlateAuto_Click", ex);
			}
		}
		private void btnJpegAuto_Click(object sender, System.EventArgs e)
		{
			try
			{
				trackBarJpeg.Value = m_defaultJpegValue;
				lblJpegQuality.Text = trackBarJpeg.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnJpegAuto_Click", ex);
			}
		}
		private void btnGroup3FaxAuto_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Group 3 and Group 4 share one default threshold, 189.
				trackBarGroup3Fax.Value = m_defaultGroupFaxValue;
				lblThresholdLevelGroup3.Text = trackBarGroup3Fax.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnGroup3FaxAuto_Click", ex);
			}
		}
		private void btnGroup4FaxAuto_Click(object sender, System.EventArgs e)
		{
			try
			{
				trackBarGroup4Fax.Value = m_defaultGroupFaxValue;
				lblThresholdLevelGroup4.Text = trackBarGroup4Fax.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnGroup4FaxAuto_Click", ex);
			}
		}
		private void radioGroupBoxFlate_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// This only enables the panel and never disables it. pnlToShow is set whether or
				// not the box is checked, so it follows whichever box's event ran last.
				if (radioGroupBoxFlate.Checked)
					pnlFlate.Enabled = true;
				pnlToShow = pnlHelpFlate;
				disableOtherPanels();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "radioGroupBoxFlate_CheckedChanged", ex);
			}
		}
		private void radioGroupBoxJpeg_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (radioGroupBoxJpeg.Checked)
					pnlJpeg.Enabled = true;
				pnlToShow = pnlHelpJpeg;
				disableOtherPanels();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "radioGroupBoxJpeg_CheckedChanged", ex);
			}
		}
		private void radioGroupBoxGroup3Fax_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (radioGroupBoxGroup3Fax.Checked)
					pnlGroup3Fax.Enabled = true;
				pnlToShow = pnlHelpGroup3Fax;
				disableOtherPanels();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "radioGroupBoxGroup3Fax_CheckedChanged", ex);
			}
		}
		private void radioGroupBoxGroup4Fax_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (radioGroupBoxGroup4Fax.Checked)
					pnlGroup4Fax.Enabled = true;
				pnlToShow = pnlHelpGroup4Fax;
				disableOtherPanels();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "radioGroupBoxGroup4Fax_CheckedChanged", ex);
			}
		}
		private void trackBarFlate_Scroll(object sender, System.EventArgs e)
		{
			try
			{
				lblDeflateQuality.Text = trackBarFlate.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "trackBarFlate_Scroll", ex);
			}
		}
		private void trackBarJpeg_Scroll(object sender, System.EventArgs e)
		{
			try
			{
				lblJpegQuality.Text = trackBarJpeg.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "trackBarJpeg_Scroll", ex);
			}
		}
		private void trackBarGroup3_Scroll(object sender, System.EventArgs e)
		{
			try
			{
				lblThresholdLevelGroup3.Text = trackBarGroup3Fax.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "trackBarGroup3_Scroll", ex);
			}
		}
		private void trackBarGroup4Fax_Scroll(object sender, System.EventArgs e)
		{
			try
			{
				lblThresholdLevelGroup4.Text = trackBarGroup4Fax.Value.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "trackBarGroup4Fax_Scroll", ex);
			}
		}
		private void initializeParameter()
		{
			// A new object is built on every call, so a subscriber holding the previous one keeps
			// the old values.
			obj_CompressParameter = new Migration.Tools.PDFCompressParameter();
			try
			{
				// Boxes are tested in the order Group 3, Group 4, Flate, JPEG, and the first
				// checked one wins; if none is checked, the new object keeps its own defaults.
				// ThresholdLevel carries the Flate level (0–9) or JPEG quality (1–100) as well as
				// the fax threshold (0–255).
				if (radioGroupBoxGroup3Fax.Checked)
				{
					obj_CompressParameter.Algorithm = ImageCompressionTechnique.GROUP3FAX;
					obj_CompressParameter.ThresholdLevel = trackBarGroup3Fax.Value;
				}
				else if (radioGroupBoxGroup4Fax.Checked)
				{
					obj_CompressParameter.Algorithm = ImageCompressionTechnique.GROUP4FAX;
					obj_CompressParameter.ThresholdLevel = trackBarGroup4Fax.Value;
				}
				else if (radioGroupBoxFlate.Checked)
				{
					obj_CompressParameter.Algorithm = ImageCompressionTechnique.FLATE;
					obj_CompressParameter.ThresholdLevel = trackBarFlate.Value;
				}
				else if (radioGroupBoxJpeg.Checked)
				{
					obj_CompressParameter.Algorithm = ImageCompressionTechnique.JPEG;
					obj_CompressParameter.ThresholdLevel = trackBarJpeg.Value;
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "initializeParameter", ex);
			}
		}
		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			try
			{
				initializeParameter();
				// Parameters are built before the event so the subscriber can read
				// obj_CompressParameter inside its handler.
				if (CompressPDFPreviousClickEvent != null)
				{
					CompressPDFPreviousClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnPrevious_Click", ex);
			}
		}
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			try
			{
				initializeParameter();
				if (CompressPDFNextClickEvent != null)
					CompressPDFNextClickEvent();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnNext_Click", ex);
			}
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (CompressPDFCancelClickEvent != null)
					CompressPDFCancelClickEvent();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnCancel_Click", ex);
			}
		}
		private void init()
		{
			try
			{
				trackBarGroup3Fax.Value = m_defaultGroupFaxValue;
				lblThresholdLevelGroup3.Text = m_defaultGroupFaxValue.ToString();
				trackBarGroup4Fax.Value = m_defaultGroupFaxValue;
				lblThresholdLevelGroup4.Text = m_defaultGroupFaxValue.ToString();
				trackBarFlate.Value = m_defaultFlateValue;
				lblDeflateQuality.Text = m_defaultFlateValue.ToString();
				trackBarJpeg.Value = m_defaultJpegValue;
				lblJpegQuality.Text = m_defaultJpegValue.ToString();
				// During construction pnlToShow is still null here, so disableOtherPanels falls
				// back to the Flate panel and all four help panels end hidden.
				disableOtherPanels();
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "init", ex);
			}
		}
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			try
			{
				// init does not clear pnlToShow, so the help panel last chosen is left as it is
				// while the other three close. Group 4 is then checked, matching the designer
				// default.
				init();
				radioGroupBoxGroup4Fax.Checked = true;
			}
			catch (Exception ex)
			{
				MainForm.LogError("Form_CompressPdfAdvSettings", "btnReset_Click", ex);
			}
		}
		private void btnHelpFlate_Click(object sender, System.EventArgs e)
		{
			// The image is chosen from the state before the toggle: a visible panel is about to
			// close and gets the down arrow, while a hidden one is about to open and gets the up
			// arrow.
			if (pnlHelpFlate.Visible)
				btnHelpFlate.BackgroundImage = onImage;
			else
				btnHelpFlate.BackgroundImage = offImage;
			FlateHelp();
		}
		private void FlateHelp()
		{
			pnlToShow = pnlHelpFlate;
			ShowHelp();
		}
		private void btnHelpJpeg_Click(object sender, System.EventArgs e)
		{
			if (pnlHelpJpeg.Visible)
				btnHelpJpeg.BackgroundImage = onImage;
			else
				btnHelpJpeg.BackgroundImage = offImage;
			JpegHelp();
		}
		private void JpegHelp()
		{
			pnlToShow = pnlHelpJpeg;
			ShowHelp();
		}
		private void btnHelpGroup3Fax_Click(object sender, System.EventArgs e)
		{
			if (pnlHelpGroup3Fax.Visible)
				btnHelpGroup3Fax.BackgroundImage = onImage;
			else
				btnHelpGroup3Fax.BackgroundImage = offImage;
			Group3FaxHelp();
		}
		private void Group3FaxHelp()
		{
			pnlToShow = pnlHelpGroup3Fax;
			ShowHelp();
		}
		private void btnHelpGroup4Fax_Click(object sender, System.EventArgs e)
		{
			if (pnlHelpGroup4Fax.Visible)
				btnHelpGroup4Fax.BackgroundImage = onImage;
			else
				btnHelpGroup4Fax.BackgroundImage = offImage;
			Group4FaxHelp();
		}
		private void Group4FaxHelp()
		{
			pnlToShow = pnlHelpGroup4Fax;
			ShowHelp();
		}
		/// <summary>
		/// Leaves pnlToShow as it is and closes every other help panel, restoring each one's arrow
		/// to onImage. A null pnlToShow falls back to the Flate panel, which is then hidden as
		/// well.
		/// </summary>
		private void disableOtherPanels()
		{
			if (pnlToShow == null)
			{
				pnlToShow = pnlHelpFlate;
				pnlHelpFlate.Visible = false;
			}
			if (!pnlToShow.Equals(pnlHelpFlate))
			{
				pnlHelpFlate.Visible = false;
				btnHelpFlate.BackgroundImage = onImage;
			}
			if (!pnlToShow.Equals(pnlHelpJpeg))
			{
				pnlHelpJpeg.Visible = false;
				btnHelpJpeg.BackgroundImage = onImage;
			}
			if (!pnlToShow.Equals(pnlHelpGroup3Fax))
			{
				pnlHelpGroup3Fax.Visible = false;
				btnHelpGroup3Fax.BackgroundImage = onImage;
			}
			if (!pnlToShow.Equals(pnlHelpGroup4Fax))
			{
				pnlHelpGroup4Fax.Visible = false;
				btnHelpGroup4Fax.BackgroundImage = onImage;
			}
		}
		private void ShowHelp()
		{
			// Direction comes from the panel's state before this call: -5 closes a visible panel,
			// +5 opens a hidden one.
			mDir = pnlToShow.Visible ? -5 : 5;
			pnlToShow.Visible = true;
			disableOtherPanels();
			// Width is set to 0 in both directions, so opening grows from nothing and closing
			// reaches the hide branch on the first tick (0 - 5 = -5, which is below 5).
			pnlToShow.Width = 0;
			pnlToShow.Show();
			pnlToShow.Parent = pnlMain;
			// BringToFront lifts the panel above pnlBody and the other pnlMain controls it
			// overlaps.
			pnlToShow.BringToFront();
			timer1.Enabled = true;
		}
		private void reset()
		{
			// Returns the animation to idle, with no direction and the 16 ms interval.
			mDir = 0;
			timer1.Interval = 16;
			pnlToShow.Width = mWidth;
		}
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Opening trace with mWidth 422: widths go 5, 10, …, 420, then 425 is clamped to 422
			// and the timer stops, after 85 ticks or about 1.4 s at 16 ms.
			int _newWidth = pnlToShow.Width + mDir;

			if (_newWidth >= mWidth)
			{
				_newWidth = mWidth;
				timer1.Enabled = false;
			}
			else if (_newWidth < Math.Abs(mDir))
			{
				// Hide
				_newWidth = 0;
				// Any width below one step counts as closed, so the panel is hidden and reset
				// runs.
				timer1.Enabled = false;
				pnlToShow.Visible = false;
				reset();
			}
			// In the hide case this overwrites the mWidth that reset just wrote, so the hidden
			// panel stays at width 0; ShowHelp sets 0 again before the next animation anyway.
			pnlToShow.Width = _newWidth;
		}
		#region Boilerplate Code
		/// <summary>
		/// Pixels added to the animated help panel's width per tick: +5 when opening, -5 when
		/// closing, 0 when idle.
		/// </summary>
		private int mDir;
		/// <summary>
		/// Fully open help panel width, captured once in the constructor.
		/// </summary>
		private int mWidth;
		private System.ComponentModel.IContainer components;
		private UIToolbox.RadioGroupBox radioGroupBoxGroup4Fax;
		private UIToolbox.RadioGroupBox radioGroupBoxGroup3Fax;
		private System.Windows.Forms.Panel pnlGroup3Fax;
		private System.Windows.Forms.Button btnAutoGroup3Fax;
		internal System.Windows.Forms.Label lblThresholdLevelGroup3_;
		private System.Windows.Forms.Label lblGroup3FaxMax;
		private System.Windows.Forms.TrackBar trackBarGroup3Fax;
		private System.Windows.Forms.Label lblGroup3FaxMin;
		private System.Windows.Forms.Label lblThresholdLevelGroup3;
		private UIToolbox.RadioGroupBox radioGroupBoxJpeg;
		private System.Windows.Forms.Panel pnlJpeg;
		private System.Windows.Forms.Button btnAutoJpeg;
		private System.Windows.Forms.Label lblJpegMax;
		private System.Windows.Forms.Label lblJpegMin;
		private System.Windows.Forms.Label lblJpegQuality;
		internal System.Windows.Forms.Label lblJpegQuality_;
		private System.Windows.Forms.TrackBar trackBarJpeg;
		private UIToolbox.RadioGroupBox radioGroupBoxFlate;
		private System.Windows.Forms.Panel pnlFlate;
		private System.Windows.Forms.Button btnAutoFlate;
		private System.Windows.Forms.Label lblDeflateQuality;
		private System.Windows.Forms.Label lblFlateMin;
		private System.Windows.Forms.TrackBar trackBarFlate;
		private System.Windows.Forms.Label lblFlateMax;
		internal System.Windows.Forms.Label lblDeflateQuality_;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Panel HeaderPanel;
		private System.Windows.Forms.Label lblSelectPDFFile;
		private System.Windows.Forms.Panel pnlFooter;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.Panel pnlHelpGroup4Fax;
		internal System.Windows.Forms.Label lblHelpGroup4Fax;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button btnHelpGroup3Fax;
		private System.Windows.Forms.Panel pnlHelpGroup3Fax;
		internal System.Windows.Forms.Label lblHelpGroup3Fax;
		private System.Windows.Forms.Panel pnlGroup4Fax;
		private System.Windows.Forms.Button btnHelpGroup4Fax;
		private System.Windows.Forms.Button btnAutoGroup4Fax;
		private System.Windows.Forms.Label lblGroup4FaxMax;
		private System.Windows.Forms.Label lblGroup4FaxMin;
		private System.Windows.Forms.TrackBar trackBarGroup4Fax;
		internal System.Windows.Forms.Label lblThresholdLevelGroup4_;
		private System.Windows.Forms.Label lblThresholdLevelGroup4;
		private System.Windows.Forms.Panel pnlHelpJpeg;
		internal System.Windows.Forms.Label lblHelpJpeg;
		private System.Windows.Forms.Button btnHelpJpeg;
		private System.Windows.Forms.Panel pnlHelpFlate;
		internal System.Windows.Forms.Label lblHelpFlate;
		private System.Windows.Forms.Button btnHelpFlate;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes the timer and the tool tip, since both were
			// created with that container.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CompressPdfAdvSettings));
            this.radioGroupBoxGroup4Fax = new UIToolbox.RadioGroupBox();
            this.pnlGroup4Fax = new System.Windows.Forms.Panel();
            this.btnHelpGroup4Fax = new System.Windows.Forms.Button();
            this.btnAutoGroup4Fax = new System.Windows.Forms.Button();
            this.lblGroup4FaxMax = new System.Windows.Forms.Label();
            this.lblGroup4FaxMin = new System.Windows.Forms.Label();
            this.trackBarGroup4Fax = new System.Windows.Forms.TrackBar();
            this.lblThresholdLevelGroup4_ = new System.Windows.Forms.Label();
            this.lblThresholdLevelGroup4 = new System.Windows.Forms.Label();
            this.pnlHelpGroup4Fax = new System.Windows.Forms.Panel();
            this.lblHelpGroup4Fax = new System.Windows.Forms.Label();
            this.pnlHelpGroup3Fax = new System.Windows.Forms.Panel();
            this.lblHelpGroup3Fax = new System.Windows.Forms.Label();
            this.radioGroupBoxGroup3Fax = new UIToolbox.RadioGroupBox();
            this.pnlGroup3Fax = new System.Windows.Forms.Panel();
            this.btnHelpGroup3Fax = new System.Windows.Forms.Button();
            this.btnAutoGroup3Fax = new System.Windows.Forms.Button();
            this.lblThresholdLevelGroup3_ = new System.Windows.Forms.Label();
            this.lblGroup3FaxMax = new System.Windows.Forms.Label();
            this.trackBarGroup3Fax = new System.Windows.Forms.TrackBar();
            this.lblGroup3FaxMin = new System.Windows.Forms.Label();
            this.lblThresholdLevelGroup3 = new System.Windows.Forms.Label();
            this.radioGroupBoxJpeg = new UIToolbox.RadioGroupBox();
            this.pnlJpeg = new System.Windows.Forms.Panel();
            this.btnHelpJpeg = new System.Windows.Forms.Button();
            this.btnAutoJpeg = new System.Windows.Forms.Button();
            this.lblJpegMax = new System.Windows.Forms.Label();
            this.lblJpegMin = new System.Windows.Forms.Label();
            this.lblJpegQuality = new System.Windows.Forms.Label();
            this.lblJpegQuality_ = new System.Windows.Forms.Label();
            this.trackBarJpeg = new System.Windows.Forms.TrackBar();
            this.radioGroupBoxFlate = new UIToolbox.RadioGroupBox();
            this.pnlFlate = new System.Windows.Forms.Panel();
            this.btnHelpFlate = new System.Windows.Forms.Button();
            this.btnAutoFlate = new System.Windows.Forms.Button();
            this.lblDeflateQuality = new System.Windows.Forms.Label();
            this.lblFlateMin = new System.Windows.Forms.Label();
            this.trackBarFlate = new System.Windows.Forms.TrackBar();
            this.lblFlateMax = new System.Windows.Forms.Label();
            this.lblDeflateQuality_ = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.lblSelectPDFFile = new System.Windows.Forms.Label();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.pnlHelpFlate = new System.Windows.Forms.Panel();
            this.lblHelpFlate = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlHelpJpeg = new System.Windows.Forms.Panel();
            this.lblHelpJpeg = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioGroupBoxGroup4Fax.SuspendLayout();
            this.pnlGroup4Fax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroup4Fax)).BeginInit();
            this.pnlHelpGroup4Fax.SuspendLayout();
            this.pnlHelpGroup3Fax.SuspendLayout();
            this.radioGroupBoxGroup3Fax.SuspendLayout();
            this.pnlGroup3Fax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroup3Fax)).BeginInit();
            this.radioGroupBoxJpeg.SuspendLayout();
            this.pnlJpeg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarJpeg)).BeginInit();
            this.radioGroupBoxFlate.SuspendLayout();
            this.pnlFlate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFlate)).BeginInit();
            this.HeaderPanel.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.pnlHelpFlate.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlHelpJpeg.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioGroupBoxGroup4Fax
            // 
            this.radioGroupBoxGroup4Fax.BackColor = System.Drawing.Color.White;
            this.radioGroupBoxGroup4Fax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radioGroupBoxGroup4Fax.Checked = true;
            this.radioGroupBoxGroup4Fax.Controls.Add(this.pnlGroup4Fax);
            this.radioGroupBoxGroup4Fax.DisableChildrenIfUnchecked = true;
            this.radioGroupBoxGroup4Fax.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioGroupBoxGroup4Fax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupBoxGroup4Fax.Location = new System.Drawing.Point(3, 203);
            this.radioGroupBoxGroup4Fax.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupBoxGroup4Fax.Name = "radioGroupBoxGroup4Fax";
            this.radioGroupBoxGroup4Fax.Size = new System.Drawing.Size(687, 60);
            this.radioGroupBoxGroup4Fax.TabIndex = 92;
            this.radioGroupBoxGroup4Fax.TabStop = false;
            this.radioGroupBoxGroup4Fax.Text = "Algorithm: Group4Fax";
            this.radioGroupBoxGroup4Fax.CheckedChanged += new System.EventHandler(this.radioGroupBoxGroup4Fax_CheckedChanged);
            // 
            // pnlGroup4Fax
            // 
            this.pnlGroup4Fax.Controls.Add(this.btnHelpGroup4Fax);
            this.pnlGroup4Fax.Controls.Add(this.btnAutoGroup4Fax);
            this.pnlGroup4Fax.Controls.Add(this.lblGroup4FaxMax);
            this.pnlGroup4Fax.Controls.Add(this.lblGroup4FaxMin);
            this.pnlGroup4Fax.Controls.Add(this.trackBarGroup4Fax);
            this.pnlGroup4Fax.Controls.Add(this.lblThresholdLevelGroup4_);
            this.pnlGroup4Fax.Controls.Add(this.lblThresholdLevelGroup4);
            this.pnlGroup4Fax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGroup4Fax.Location = new System.Drawing.Point(3, 17);
            this.pnlGroup4Fax.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGroup4Fax.Name = "pnlGroup4Fax";
            this.pnlGroup4Fax.Size = new System.Drawing.Size(681, 40);
            this.pnlGroup4Fax.TabIndex = 5;
            // 
            // btnHelpGroup4Fax
            // 
            this.btnHelpGroup4Fax.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.downArrow;
            this.btnHelpGroup4Fax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHelpGroup4Fax.FlatAppearance.BorderSize = 0;
            this.btnHelpGroup4Fax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnHelpGroup4Fax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHelpGroup4Fax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpGroup4Fax.Location = new System.Drawing.Point(0, 0);
            this.btnHelpGroup4Fax.Margin = new System.Windows.Forms.Padding(0);
            this.btnHelpGroup4Fax.Name = "btnHelpGroup4Fax";
            this.btnHelpGroup4Fax.Size = new System.Drawing.Size(45, 40);
            this.btnHelpGroup4Fax.TabIndex = 15;
            this.btnHelpGroup4Fax.UseVisualStyleBackColor = true;
            this.btnHelpGroup4Fax.Click += new System.EventHandler(this.btnHelpGroup4Fax_Click);
            // 
            // btnAutoGroup4Fax
            // 
            this.btnAutoGroup4Fax.BackColor = System.Drawing.Color.White;
            this.btnAutoGroup4Fax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoGroup4Fax.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAutoGroup4Fax.Location = new System.Drawing.Point(590, 8);
            this.btnAutoGroup4Fax.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoGroup4Fax.Name = "btnAutoGroup4Fax";
            this.btnAutoGroup4Fax.Size = new System.Drawing.Size(72, 22);
            this.btnAutoGroup4Fax.TabIndex = 12;
            this.btnAutoGroup4Fax.Text = "Default";
            this.btnAutoGroup4Fax.UseVisualStyleBackColor = false;
            this.btnAutoGroup4Fax.Click += new System.EventHandler(this.btnGroup4FaxAuto_Click);
            // 
            // lblGroup4FaxMax
            // 
            this.lblGroup4FaxMax.AutoSize = true;
            this.lblGroup4FaxMax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup4FaxMax.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGroup4FaxMax.Location = new System.Drawing.Point(543, 10);
            this.lblGroup4FaxMax.Margin = new System.Windows.Forms.Padding(0);
            this.lblGroup4FaxMax.MaximumSize = new System.Drawing.Size(58, 0);
            this.lblGroup4FaxMax.Name = "lblGroup4FaxMax";
            this.lblGroup4FaxMax.Size = new System.Drawing.Size(40, 26);
            this.lblGroup4FaxMax.TabIndex = 7;
            this.lblGroup4FaxMax.Text = "Dark Pixels";
            this.lblGroup4FaxMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGroup4FaxMin
            // 
            this.lblGroup4FaxMin.AutoSize = true;
            this.lblGroup4FaxMin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup4FaxMin.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGroup4FaxMin.Location = new System.Drawing.Point(193, 6);
            this.lblGroup4FaxMin.Margin = new System.Windows.Forms.Padding(0);
            this.lblGroup4FaxMin.MaximumSize = new System.Drawing.Size(58, 0);
            this.lblGroup4FaxMin.Name = "lblGroup4FaxMin";
            this.lblGroup4FaxMin.Size = new System.Drawing.Size(40, 26);
            this.lblGroup4FaxMin.TabIndex = 8;
            this.lblGroup4FaxMin.Text = "Light Pixels";
            this.lblGroup4FaxMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarGroup4Fax
            // 
            this.trackBarGroup4Fax.AutoSize = false;
            this.trackBarGroup4Fax.Location = new System.Drawing.Point(239, 7);
            this.trackBarGroup4Fax.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarGroup4Fax.Maximum = 255;
            this.trackBarGroup4Fax.Name = "trackBarGroup4Fax";
            this.trackBarGroup4Fax.Size = new System.Drawing.Size(304, 25);
            this.trackBarGroup4Fax.TabIndex = 1;
            this.trackBarGroup4Fax.TickFrequency = 10;
            this.trackBarGroup4Fax.Value = 189;
            this.trackBarGroup4Fax.Scroll += new System.EventHandler(this.trackBarGroup4Fax_Scroll);
            // 
            // lblThresholdLevelGroup4_
            // 
            this.lblThresholdLevelGroup4_.AutoSize = true;
            this.lblThresholdLevelGroup4_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThresholdLevelGroup4_.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblThresholdLevelGroup4_.Location = new System.Drawing.Point(45, 13);
            this.lblThresholdLevelGroup4_.Margin = new System.Windows.Forms.Padding(0);
            this.lblThresholdLevelGroup4_.Name = "lblThresholdLevelGroup4_";
            this.lblThresholdLevelGroup4_.Size = new System.Drawing.Size(102, 13);
            this.lblThresholdLevelGroup4_.TabIndex = 6;
            this.lblThresholdLevelGroup4_.Text = "Threshold Level:";
            // 
            // lblThresholdLevelGroup4
            // 
            this.lblThresholdLevelGroup4.AutoSize = true;
            this.lblThresholdLevelGroup4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThresholdLevelGroup4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblThresholdLevelGroup4.Location = new System.Drawing.Point(148, 13);
            this.lblThresholdLevelGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.lblThresholdLevelGroup4.Name = "lblThresholdLevelGroup4";
            this.lblThresholdLevelGroup4.Size = new System.Drawing.Size(47, 13);
            this.lblThresholdLevelGroup4.TabIndex = 9;
            this.lblThresholdLevelGroup4.Text = "group4";
            // 
            // pnlHelpGroup4Fax
            // 
            this.pnlHelpGroup4Fax.BackColor = System.Drawing.Color.Transparent;
            this.pnlHelpGroup4Fax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHelpGroup4Fax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHelpGroup4Fax.Controls.Add(this.lblHelpGroup4Fax);
            this.pnlHelpGroup4Fax.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHelpGroup4Fax.ForeColor = System.Drawing.Color.White;
            this.pnlHelpGroup4Fax.Location = new System.Drawing.Point(70, 280);
            this.pnlHelpGroup4Fax.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHelpGroup4Fax.Name = "pnlHelpGroup4Fax";
            this.pnlHelpGroup4Fax.Size = new System.Drawing.Size(422, 119);
            this.pnlHelpGroup4Fax.TabIndex = 13;
            this.pnlHelpGroup4Fax.Visible = false;
            // 
            // lblHelpGroup4Fax
            // 
            this.lblHelpGroup4Fax.AutoSize = true;
            this.lblHelpGroup4Fax.BackColor = System.Drawing.Color.Khaki;
            this.lblHelpGroup4Fax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpGroup4Fax.ForeColor = System.Drawing.Color.Black;
            this.lblHelpGroup4Fax.Location = new System.Drawing.Point(0, 0);
            this.lblHelpGroup4Fax.Margin = new System.Windows.Forms.Padding(5);
            this.lblHelpGroup4Fax.MaximumSize = new System.Drawing.Size(422, 119);
            this.lblHelpGroup4Fax.Name = "lblHelpGroup4Fax";
            this.lblHelpGroup4Fax.Padding = new System.Windows.Forms.Padding(5);
            this.lblHelpGroup4Fax.Size = new System.Drawing.Size(421, 114);
            this.lblHelpGroup4Fax.TabIndex = 7;
            this.lblHelpGroup4Fax.Text = resources.GetString("lblHelpGroup4Fax.Text");
            // 
            // pnlHelpGroup3Fax
            // 
            this.pnlHelpGroup3Fax.BackColor = System.Drawing.Color.Transparent;
            this.pnlHelpGroup3Fax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHelpGroup3Fax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHelpGroup3Fax.Controls.Add(this.lblHelpGroup3Fax);
            this.pnlHelpGroup3Fax.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHelpGroup3Fax.ForeColor = System.Drawing.Color.White;
            this.pnlHelpGroup3Fax.Location = new System.Drawing.Point(70, 230);
            this.pnlHelpGroup3Fax.Margin = new System.Windows.Forms.Padding(5);
            this.pnlHelpGroup3Fax.Name = "pnlHelpGroup3Fax";
            this.pnlHelpGroup3Fax.Size = new System.Drawing.Size(422, 119);
            this.pnlHelpGroup3Fax.TabIndex = 102;
            this.pnlHelpGroup3Fax.Visible = false;
            // 
            // lblHelpGroup3Fax
            // 
            this.lblHelpGroup3Fax.AutoSize = true;
            this.lblHelpGroup3Fax.BackColor = System.Drawing.Color.Khaki;
            this.lblHelpGroup3Fax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpGroup3Fax.ForeColor = System.Drawing.Color.Black;
            this.lblHelpGroup3Fax.Location = new System.Drawing.Point(0, 0);
            this.lblHelpGroup3Fax.Margin = new System.Windows.Forms.Padding(5);
            this.lblHelpGroup3Fax.MaximumSize = new System.Drawing.Size(422, 119);
            this.lblHelpGroup3Fax.Name = "lblHelpGroup3Fax";
            this.lblHelpGroup3Fax.Padding = new System.Windows.Forms.Padding(5);
            this.lblHelpGroup3Fax.Size = new System.Drawing.Size(421, 114);
            this.lblHelpGroup3Fax.TabIndex = 7;
            this.lblHelpGroup3Fax.Text = resources.GetString("lblHelpGroup3Fax.Text");
            // 
            // radioGroupBoxGroup3Fax
            // 
            this.radioGroupBoxGroup3Fax.BackColor = System.Drawing.Color.White;
            this.radioGroupBoxGroup3Fax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radioGroupBoxGroup3Fax.Controls.Add(this.pnlGroup3Fax);
            this.radioGroupBoxGroup3Fax.DisableChildrenIfUnchecked = true;
            this.radioGroupBoxGroup3Fax.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioGroupBoxGroup3Fax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupBoxGroup3Fax.Location = new System.Drawing.Point(3, 143);
            this.radioGroupBoxGroup3Fax.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupBoxGroup3Fax.Name = "radioGroupBoxGroup3Fax";
            this.radioGroupBoxGroup3Fax.Size = new System.Drawing.Size(687, 60);
            this.radioGroupBoxGroup3Fax.TabIndex = 91;
            this.radioGroupBoxGroup3Fax.TabStop = false;
            this.radioGroupBoxGroup3Fax.Text = "Algorithm: Group3Fax";
            this.radioGroupBoxGroup3Fax.CheckedChanged += new System.EventHandler(this.radioGroupBoxGroup3Fax_CheckedChanged);
            // 
            // pnlGroup3Fax
            // 
            this.pnlGroup3Fax.Controls.Add(this.btnHelpGroup3Fax);
            this.pnlGroup3Fax.Controls.Add(this.btnAutoGroup3Fax);
            this.pnlGroup3Fax.Controls.Add(this.lblThresholdLevelGroup3_);
            this.pnlGroup3Fax.Controls.Add(this.lblGroup3FaxMax);
            this.pnlGroup3Fax.Controls.Add(this.trackBarGroup3Fax);
            this.pnlGroup3Fax.Controls.Add(this.lblGroup3FaxMin);
            this.pnlGroup3Fax.Controls.Add(this.lblThresholdLevelGroup3);
            this.pnlGroup3Fax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGroup3Fax.Enabled = false;
            this.pnlGroup3Fax.Location = new System.Drawing.Point(3, 17);
            this.pnlGroup3Fax.Margin = new System.Windows.Forms.Padding(0);
            this.pnlGroup3Fax.Name = "pnlGroup3Fax";
            this.pnlGroup3Fax.Size = new System.Drawing.Size(681, 40);
            this.pnlGroup3Fax.TabIndex = 6;
            // 
            // btnHelpGroup3Fax
            // 
            this.btnHelpGroup3Fax.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.downArrow;
            this.btnHelpGroup3Fax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHelpGroup3Fax.FlatAppearance.BorderSize = 0;
            this.btnHelpGroup3Fax.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnHelpGroup3Fax.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHelpGroup3Fax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpGroup3Fax.Location = new System.Drawing.Point(0, 0);
            this.btnHelpGroup3Fax.Margin = new System.Windows.Forms.Padding(0);
            this.btnHelpGroup3Fax.Name = "btnHelpGroup3Fax";
            this.btnHelpGroup3Fax.Size = new System.Drawing.Size(45, 40);
            this.btnHelpGroup3Fax.TabIndex = 16;
            this.btnHelpGroup3Fax.UseVisualStyleBackColor = true;
            this.btnHelpGroup3Fax.Click += new System.EventHandler(this.btnHelpGroup3Fax_Click);
            // 
            // btnAutoGroup3Fax
            // 
            this.btnAutoGroup3Fax.BackColor = System.Drawing.Color.White;
            this.btnAutoGroup3Fax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoGroup3Fax.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAutoGroup3Fax.Location = new System.Drawing.Point(592, 9);
            this.btnAutoGroup3Fax.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoGroup3Fax.Name = "btnAutoGroup3Fax";
            this.btnAutoGroup3Fax.Size = new System.Drawing.Size(72, 22);
            this.btnAutoGroup3Fax.TabIndex = 11;
            this.btnAutoGroup3Fax.Text = "Default";
            this.btnAutoGroup3Fax.UseVisualStyleBackColor = false;
            this.btnAutoGroup3Fax.Click += new System.EventHandler(this.btnGroup3FaxAuto_Click);
            // 
            // lblThresholdLevelGroup3_
            // 
            this.lblThresholdLevelGroup3_.AutoSize = true;
            this.lblThresholdLevelGroup3_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThresholdLevelGroup3_.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblThresholdLevelGroup3_.Location = new System.Drawing.Point(48, 14);
            this.lblThresholdLevelGroup3_.Margin = new System.Windows.Forms.Padding(0);
            this.lblThresholdLevelGroup3_.Name = "lblThresholdLevelGroup3_";
            this.lblThresholdLevelGroup3_.Size = new System.Drawing.Size(102, 13);
            this.lblThresholdLevelGroup3_.TabIndex = 6;
            this.lblThresholdLevelGroup3_.Text = "Threshold Level:";
            // 
            // lblGroup3FaxMax
            // 
            this.lblGroup3FaxMax.AutoSize = true;
            this.lblGroup3FaxMax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup3FaxMax.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGroup3FaxMax.Location = new System.Drawing.Point(545, 7);
            this.lblGroup3FaxMax.Margin = new System.Windows.Forms.Padding(0);
            this.lblGroup3FaxMax.MaximumSize = new System.Drawing.Size(58, 0);
            this.lblGroup3FaxMax.Name = "lblGroup3FaxMax";
            this.lblGroup3FaxMax.Size = new System.Drawing.Size(40, 26);
            this.lblGroup3FaxMax.TabIndex = 7;
            this.lblGroup3FaxMax.Text = "Dark Pixels";
            this.lblGroup3FaxMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBarGroup3Fax
            // 
            this.trackBarGroup3Fax.AutoSize = false;
            this.trackBarGroup3Fax.Location = new System.Drawing.Point(241, 7);
            this.trackBarGroup3Fax.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarGroup3Fax.Maximum = 255;
            this.trackBarGroup3Fax.Name = "trackBarGroup3Fax";
            this.trackBarGroup3Fax.Size = new System.Drawing.Size(304, 25);
            this.trackBarGroup3Fax.TabIndex = 1;
            this.trackBarGroup3Fax.TickFrequency = 10;
            this.trackBarGroup3Fax.Value = 189;
            this.trackBarGroup3Fax.Scroll += new System.EventHandler(this.trackBarGroup3_Scroll);
            // 
            // lblGroup3FaxMin
            // 
            this.lblGroup3FaxMin.AutoSize = true;
            this.lblGroup3FaxMin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroup3FaxMin.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblGroup3FaxMin.Location = new System.Drawing.Point(195, 7);
            this.lblGroup3FaxMin.Margin = new System.Windows.Forms.Padding(0);
            this.lblGroup3FaxMin.MaximumSize = new System.Drawing.Size(58, 0);
            this.lblGroup3FaxMin.Name = "lblGroup3FaxMin";
            this.lblGroup3FaxMin.Size = new System.Drawing.Size(40, 26);
            this.lblGroup3FaxMin.TabIndex = 8;
            this.lblGroup3FaxMin.Text = "Light Pixels";
            this.lblGroup3FaxMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblThresholdLevelGroup3
            // 
            this.lblThresholdLevelGroup3.AutoSize = true;
            this.lblThresholdLevelGroup3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThresholdLevelGroup3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblThresholdLevelGroup3.Location = new System.Drawing.Point(150, 14);
            this.lblThresholdLevelGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.lblThresholdLevelGroup3.Name = "lblThresholdLevelGroup3";
            this.lblThresholdLevelGroup3.Size = new System.Drawing.Size(47, 13);
            this.lblThresholdLevelGroup3.TabIndex = 9;
            this.lblThresholdLevelGroup3.Text = "group3";
            // 
            // radioGroupBoxJpeg
            // 
            this.radioGroupBoxJpeg.BackColor = System.Drawing.Color.White;
            this.radioGroupBoxJpeg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radioGroupBoxJpeg.Controls.Add(this.pnlJpeg);
            this.radioGroupBoxJpeg.DisableChildrenIfUnchecked = true;
            this.radioGroupBoxJpeg.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioGroupBoxJpeg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupBoxJpeg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioGroupBoxJpeg.Location = new System.Drawing.Point(3, 83);
            this.radioGroupBoxJpeg.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupBoxJpeg.Name = "radioGroupBoxJpeg";
            this.radioGroupBoxJpeg.Size = new System.Drawing.Size(687, 60);
            this.radioGroupBoxJpeg.TabIndex = 90;
            this.radioGroupBoxJpeg.TabStop = false;
            this.radioGroupBoxJpeg.Text = "Algorithm: Jpeg";
            this.radioGroupBoxJpeg.CheckedChanged += new System.EventHandler(this.radioGroupBoxJpeg_CheckedChanged);
            // 
            // pnlJpeg
            // 
            this.pnlJpeg.Controls.Add(this.btnHelpJpeg);
            this.pnlJpeg.Controls.Add(this.btnAutoJpeg);
            this.pnlJpeg.Controls.Add(this.lblJpegMax);
            this.pnlJpeg.Controls.Add(this.lblJpegMin);
            this.pnlJpeg.Controls.Add(this.lblJpegQuality);
            this.pnlJpeg.Controls.Add(this.lblJpegQuality_);
            this.pnlJpeg.Controls.Add(this.trackBarJpeg);
            this.pnlJpeg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlJpeg.Enabled = false;
            this.pnlJpeg.Location = new System.Drawing.Point(3, 17);
            this.pnlJpeg.Margin = new System.Windows.Forms.Padding(0);
            this.pnlJpeg.Name = "pnlJpeg";
            this.pnlJpeg.Size = new System.Drawing.Size(681, 40);
            this.pnlJpeg.TabIndex = 4;
            // 
            // btnHelpJpeg
            // 
            this.btnHelpJpeg.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.downArrow;
            this.btnHelpJpeg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHelpJpeg.FlatAppearance.BorderSize = 0;
            this.btnHelpJpeg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnHelpJpeg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHelpJpeg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpJpeg.Location = new System.Drawing.Point(0, 0);
            this.btnHelpJpeg.Margin = new System.Windows.Forms.Padding(0);
            this.btnHelpJpeg.Name = "btnHelpJpeg";
            this.btnHelpJpeg.Size = new System.Drawing.Size(45, 40);
            this.btnHelpJpeg.TabIndex = 17;
            this.btnHelpJpeg.UseVisualStyleBackColor = true;
            this.btnHelpJpeg.Click += new System.EventHandler(this.btnHelpJpeg_Click);
            // 
            // btnAutoJpeg
            // 
            this.btnAutoJpeg.BackColor = System.Drawing.Color.White;
            this.btnAutoJpeg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoJpeg.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAutoJpeg.Location = new System.Drawing.Point(592, 6);
            this.btnAutoJpeg.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoJpeg.Name = "btnAutoJpeg";
            this.btnAutoJpeg.Size = new System.Drawing.Size(72, 22);
            this.btnAutoJpeg.TabIndex = 12;
            this.btnAutoJpeg.Text = "Default";
            this.btnAutoJpeg.UseVisualStyleBackColor = false;
            this.btnAutoJpeg.Click += new System.EventHandler(this.btnJpegAuto_Click);
            // 
            // lblJpegMax
            // 
            this.lblJpegMax.AutoSize = true;
            this.lblJpegMax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJpegMax.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblJpegMax.Location = new System.Drawing.Point(545, 6);
            this.lblJpegMax.Margin = new System.Windows.Forms.Padding(0);
            this.lblJpegMax.MaximumSize = new System.Drawing.Size(58, 0);
            this.lblJpegMax.Name = "lblJpegMax";
            this.lblJpegMax.Size = new System.Drawing.Size(47, 26);
            this.lblJpegMax.TabIndex = 7;
            this.lblJpegMax.Text = "High Quality";
            this.lblJpegMax.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJpegMin
            // 
            this.lblJpegMin.AutoSize = true;
            this.lblJpegMin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJpegMin.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblJpegMin.Location = new System.Drawing.Point(196, 4);
            this.lblJpegMin.Margin = new System.Windows.Forms.Padding(0);
            this.lblJpegMin.MaximumSize = new System.Drawing.Size(58, 0);
            this.lblJpegMin.Name = "lblJpegMin";
            this.lblJpegMin.Size = new System.Drawing.Size(39, 26);
            this.lblJpegMin.TabIndex = 8;
            this.lblJpegMin.Text = "Small Size";
            this.lblJpegMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJpegQuality
            // 
            this.lblJpegQuality.AutoSize = true;
            this.lblJpegQuality.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJpegQuality.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblJpegQuality.Location = new System.Drawing.Point(135, 11);
            this.lblJpegQuality.Margin = new System.Windows.Forms.Padding(0);
            this.lblJpegQuality.Name = "lblJpegQuality";
            this.lblJpegQuality.Size = new System.Drawing.Size(33, 13);
            this.lblJpegQuality.TabIndex = 9;
            this.lblJpegQuality.Text = "Jpeg";
            // 
            // lblJpegQuality_
            // 
            this.lblJpegQuality_.AutoSize = true;
            this.lblJpegQuality_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJpegQuality_.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblJpegQuality_.Location = new System.Drawing.Point(53, 11);
            this.lblJpegQuality_.Margin = new System.Windows.Forms.Padding(0);
            this.lblJpegQuality_.Name = "lblJpegQuality_";
            this.lblJpegQuality_.Size = new System.Drawing.Size(82, 13);
            this.lblJpegQuality_.TabIndex = 6;
            this.lblJpegQuality_.Text = "Jpeg Quality:";
            // 
            // trackBarJpeg
            // 
            this.trackBarJpeg.AutoSize = false;
            this.trackBarJpeg.Location = new System.Drawing.Point(241, 5);
            this.trackBarJpeg.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarJpeg.Maximum = 100;
            this.trackBarJpeg.Minimum = 1;
            this.trackBarJpeg.Name = "trackBarJpeg";
            this.trackBarJpeg.Size = new System.Drawing.Size(304, 25);
            this.trackBarJpeg.TabIndex = 1;
            this.trackBarJpeg.TickFrequency = 5;
            this.trackBarJpeg.Value = 1;
            this.trackBarJpeg.Scroll += new System.EventHandler(this.trackBarJpeg_Scroll);
            // 
            // radioGroupBoxFlate
            // 
            this.radioGroupBoxFlate.BackColor = System.Drawing.SystemColors.Window;
            this.radioGroupBoxFlate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radioGroupBoxFlate.Controls.Add(this.pnlFlate);
            this.radioGroupBoxFlate.DisableChildrenIfUnchecked = true;
            this.radioGroupBoxFlate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioGroupBoxFlate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupBoxFlate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioGroupBoxFlate.Location = new System.Drawing.Point(3, 24);
            this.radioGroupBoxFlate.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupBoxFlate.Name = "radioGroupBoxFlate";
            this.radioGroupBoxFlate.Size = new System.Drawing.Size(687, 60);
            this.radioGroupBoxFlate.TabIndex = 89;
            this.radioGroupBoxFlate.TabStop = false;
            this.radioGroupBoxFlate.Text = "Algorithm: Flate";
            this.radioGroupBoxFlate.CheckedChanged += new System.EventHandler(this.radioGroupBoxFlate_CheckedChanged);
            // 
            // pnlFlate
            // 
            this.pnlFlate.Controls.Add(this.btnHelpFlate);
            this.pnlFlate.Controls.Add(this.btnAutoFlate);
            this.pnlFlate.Controls.Add(this.lblDeflateQuality);
            this.pnlFlate.Controls.Add(this.lblFlateMin);
            this.pnlFlate.Controls.Add(this.trackBarFlate);
            this.pnlFlate.Controls.Add(this.lblFlateMax);
            this.pnlFlate.Controls.Add(this.lblDeflateQuality_);
            this.pnlFlate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFlate.Enabled = false;
            this.pnlFlate.Location = new System.Drawing.Point(3, 17);
            this.pnlFlate.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFlate.Name = "pnlFlate";
            this.pnlFlate.Size = new System.Drawing.Size(681, 40);
            this.pnlFlate.TabIndex = 4;
            // 
            // btnHelpFlate
            // 
            this.btnHelpFlate.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.downArrow;
            this.btnHelpFlate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHelpFlate.FlatAppearance.BorderSize = 0;
            this.btnHelpFlate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnHelpFlate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnHelpFlate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelpFlate.Location = new System.Drawing.Point(0, 0);
            this.btnHelpFlate.Margin = new System.Windows.Forms.Padding(0);
            this.btnHelpFlate.Name = "btnHelpFlate";
            this.btnHelpFlate.Size = new System.Drawing.Size(45, 40);
            this.btnHelpFlate.TabIndex = 18;
            this.btnHelpFlate.UseVisualStyleBackColor = true;
            this.btnHelpFlate.Click += new System.EventHandler(this.btnHelpFlate_Click);
            // 
            // btnAutoFlate
            // 
            this.btnAutoFlate.BackColor = System.Drawing.Color.White;
            this.btnAutoFlate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAutoFlate.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnAutoFlate.Location = new System.Drawing.Point(592, 8);
            this.btnAutoFlate.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutoFlate.Name = "btnAutoFlate";
            this.btnAutoFlate.Size = new System.Drawing.Size(72, 22);
            this.btnAutoFlate.TabIndex = 12;
            this.btnAutoFlate.Text = "Default";
            this.btnAutoFlate.UseVisualStyleBackColor = false;
            this.btnAutoFlate.Click += new System.EventHandler(this.btnFlateAuto_Click);
            // 
            // lblDeflateQuality
            // 
            this.lblDeflateQuality.AutoSize = true;
            this.lblDeflateQuality.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeflateQuality.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDeflateQuality.Location = new System.Drawing.Point(153, 12);
            this.lblDeflateQuality.Margin = new System.Windows.Forms.Padding(0);
            this.lblDeflateQuality.Name = "lblDeflateQuality";
            this.lblDeflateQuality.Size = new System.Drawing.Size(48, 13);
            this.lblDeflateQuality.TabIndex = 9;
            this.lblDeflateQuality.Text = "Deflate";
            // 
            // lblFlateMin
            // 
            this.lblFlateMin.AutoSize = true;
            this.lblFlateMin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlateMin.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblFlateMin.Location = new System.Drawing.Point(209, 11);
            this.lblFlateMin.Margin = new System.Windows.Forms.Padding(0);
            this.lblFlateMin.Name = "lblFlateMin";
            this.lblFlateMin.Size = new System.Drawing.Size(29, 13);
            this.lblFlateMin.TabIndex = 8;
            this.lblFlateMin.Text = "Low";
            // 
            // trackBarFlate
            // 
            this.trackBarFlate.AutoSize = false;
            this.trackBarFlate.Location = new System.Drawing.Point(244, 8);
            this.trackBarFlate.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarFlate.Maximum = 9;
            this.trackBarFlate.Name = "trackBarFlate";
            this.trackBarFlate.Size = new System.Drawing.Size(304, 25);
            this.trackBarFlate.TabIndex = 1;
            this.trackBarFlate.Value = 9;
            this.trackBarFlate.Scroll += new System.EventHandler(this.trackBarFlate_Scroll);
            // 
            // lblFlateMax
            // 
            this.lblFlateMax.AutoSize = true;
            this.lblFlateMax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlateMax.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblFlateMax.Location = new System.Drawing.Point(548, 11);
            this.lblFlateMax.Margin = new System.Windows.Forms.Padding(0);
            this.lblFlateMax.Name = "lblFlateMax";
            this.lblFlateMax.Size = new System.Drawing.Size(32, 13);
            this.lblFlateMax.TabIndex = 7;
            this.lblFlateMax.Text = "High";
            // 
            // lblDeflateQuality_
            // 
            this.lblDeflateQuality_.AutoSize = true;
            this.lblDeflateQuality_.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeflateQuality_.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDeflateQuality_.Location = new System.Drawing.Point(56, 12);
            this.lblDeflateQuality_.Margin = new System.Windows.Forms.Padding(0);
            this.lblDeflateQuality_.Name = "lblDeflateQuality_";
            this.lblDeflateQuality_.Size = new System.Drawing.Size(97, 13);
            this.lblDeflateQuality_.TabIndex = 6;
            this.lblDeflateQuality_.Text = "Deflate Quality:";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.back;
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.Location = new System.Drawing.Point(21, 12);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(694, 32);
            this.pnlHeader.TabIndex = 94;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(516, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Advance Options for Compress PDF";
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrevious.BackColor = System.Drawing.Color.White;
            this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrevious.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnPrevious.Location = new System.Drawing.Point(-10, 6);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(99, 29);
            this.btnPrevious.TabIndex = 97;
            this.btnPrevious.Text = "Cancel";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReset.BackColor = System.Drawing.Color.White;
            this.btnReset.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnReset.Location = new System.Drawing.Point(355, 6);
            this.btnReset.Margin = new System.Windows.Forms.Padding(0);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(99, 29);
            this.btnReset.TabIndex = 95;
            this.btnReset.Text = "Default";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnNext.Location = new System.Drawing.Point(247, 6);
            this.btnNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(99, 29);
            this.btnNext.TabIndex = 96;
            this.btnNext.Text = "OK";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.HeaderPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HeaderPanel.Controls.Add(this.lblSelectPDFFile);
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(693, 24);
            this.HeaderPanel.TabIndex = 99;
            // 
            // lblSelectPDFFile
            // 
            this.lblSelectPDFFile.AutoSize = true;
            this.lblSelectPDFFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectPDFFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSelectPDFFile.Location = new System.Drawing.Point(6, 6);
            this.lblSelectPDFFile.Margin = new System.Windows.Forms.Padding(0);
            this.lblSelectPDFFile.Name = "lblSelectPDFFile";
            this.lblSelectPDFFile.Size = new System.Drawing.Size(430, 13);
            this.lblSelectPDFFile.TabIndex = 1;
            this.lblSelectPDFFile.Text = "Image Processing: Compression Algorithm and Compress Quality";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFooter.BackColor = System.Drawing.Color.White;
            this.pnlFooter.Controls.Add(this.btnNext);
            this.pnlFooter.Controls.Add(this.btnReset);
            this.pnlFooter.Controls.Add(this.btnPrevious);
            this.pnlFooter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFooter.Location = new System.Drawing.Point(21, 333);
            this.pnlFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(695, 41);
            this.pnlFooter.TabIndex = 100;
            // 
            // pnlHelpFlate
            // 
            this.pnlHelpFlate.BackColor = System.Drawing.Color.Transparent;
            this.pnlHelpFlate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHelpFlate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHelpFlate.Controls.Add(this.lblHelpFlate);
            this.pnlHelpFlate.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHelpFlate.ForeColor = System.Drawing.Color.White;
            this.pnlHelpFlate.Location = new System.Drawing.Point(70, 125);
            this.pnlHelpFlate.Margin = new System.Windows.Forms.Padding(5);
            this.pnlHelpFlate.Name = "pnlHelpFlate";
            this.pnlHelpFlate.Size = new System.Drawing.Size(422, 37);
            this.pnlHelpFlate.TabIndex = 104;
            this.pnlHelpFlate.Visible = false;
            // 
            // lblHelpFlate
            // 
            this.lblHelpFlate.AutoSize = true;
            this.lblHelpFlate.BackColor = System.Drawing.Color.Khaki;
            this.lblHelpFlate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpFlate.ForeColor = System.Drawing.Color.Black;
            this.lblHelpFlate.Location = new System.Drawing.Point(0, 0);
            this.lblHelpFlate.Margin = new System.Windows.Forms.Padding(5);
            this.lblHelpFlate.MaximumSize = new System.Drawing.Size(422, 37);
            this.lblHelpFlate.MinimumSize = new System.Drawing.Size(422, 0);
            this.lblHelpFlate.Name = "lblHelpFlate";
            this.lblHelpFlate.Padding = new System.Windows.Forms.Padding(5);
            this.lblHelpFlate.Size = new System.Drawing.Size(422, 36);
            this.lblHelpFlate.TabIndex = 7;
            this.lblHelpFlate.Text = "FLATE: Recompresses image data using zlib/deflate compression method. The quality" +
    " value of 9 gives best compression.";
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.White;
            this.pnlBody.Controls.Add(this.HeaderPanel);
            this.pnlBody.Controls.Add(this.radioGroupBoxFlate);
            this.pnlBody.Controls.Add(this.radioGroupBoxJpeg);
            this.pnlBody.Controls.Add(this.radioGroupBoxGroup3Fax);
            this.pnlBody.Controls.Add(this.radioGroupBoxGroup4Fax);
            this.pnlBody.Location = new System.Drawing.Point(21, 55);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(694, 267);
            this.pnlBody.TabIndex = 101;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlHelpFlate);
            this.pnlMain.Controls.Add(this.pnlFooter);
            this.pnlMain.Controls.Add(this.pnlHelpJpeg);
            this.pnlMain.Controls.Add(this.pnlHeader);
            this.pnlMain.Controls.Add(this.pnlHelpGroup4Fax);
            this.pnlMain.Controls.Add(this.pnlHelpGroup3Fax);
            this.pnlMain.Controls.Add(this.pnlBody);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(741, 393);
            this.pnlMain.TabIndex = 102;
            // 
            // pnlHelpJpeg
            // 
            this.pnlHelpJpeg.BackColor = System.Drawing.Color.Transparent;
            this.pnlHelpJpeg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlHelpJpeg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHelpJpeg.Controls.Add(this.lblHelpJpeg);
            this.pnlHelpJpeg.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHelpJpeg.ForeColor = System.Drawing.Color.White;
            this.pnlHelpJpeg.Location = new System.Drawing.Point(70, 183);
            this.pnlHelpJpeg.Margin = new System.Windows.Forms.Padding(5);
            this.pnlHelpJpeg.Name = "pnlHelpJpeg";
            this.pnlHelpJpeg.Size = new System.Drawing.Size(422, 36);
            this.pnlHelpJpeg.TabIndex = 103;
            this.pnlHelpJpeg.Visible = false;
            // 
            // lblHelpJpeg
            // 
            this.lblHelpJpeg.AutoSize = true;
            this.lblHelpJpeg.BackColor = System.Drawing.Color.Khaki;
            this.lblHelpJpeg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHelpJpeg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpJpeg.ForeColor = System.Drawing.Color.Black;
            this.lblHelpJpeg.Location = new System.Drawing.Point(0, 0);
            this.lblHelpJpeg.Margin = new System.Windows.Forms.Padding(5);
            this.lblHelpJpeg.MaximumSize = new System.Drawing.Size(422, 36);
            this.lblHelpJpeg.MinimumSize = new System.Drawing.Size(422, 0);
            this.lblHelpJpeg.Name = "lblHelpJpeg";
            this.lblHelpJpeg.Padding = new System.Windows.Forms.Padding(5);
            this.lblHelpJpeg.Size = new System.Drawing.Size(422, 36);
            this.lblHelpJpeg.TabIndex = 7;
            this.lblHelpJpeg.Text = "JPEG: The quality value of 100 preserves most details but produces biggest output" +
    ".";
            // 
            // Form_CompressPdfAdvSettings
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.btnPrevious;
            this.ClientSize = new System.Drawing.Size(741, 393);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_CompressPdfAdvSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advance Options for Compress PDF";
            this.radioGroupBoxGroup4Fax.ResumeLayout(false);
            this.radioGroupBoxGroup4Fax.PerformLayout();
            this.pnlGroup4Fax.ResumeLayout(false);
            this.pnlGroup4Fax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroup4Fax)).EndInit();
            this.pnlHelpGroup4Fax.ResumeLayout(false);
            this.pnlHelpGroup4Fax.PerformLayout();
            this.pnlHelpGroup3Fax.ResumeLayout(false);
            this.pnlHelpGroup3Fax.PerformLayout();
            this.radioGroupBoxGroup3Fax.ResumeLayout(false);
            this.radioGroupBoxGroup3Fax.PerformLayout();
            this.pnlGroup3Fax.ResumeLayout(false);
            this.pnlGroup3Fax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarGroup3Fax)).EndInit();
            this.radioGroupBoxJpeg.ResumeLayout(false);
            this.radioGroupBoxJpeg.PerformLayout();
            this.pnlJpeg.ResumeLayout(false);
            this.pnlJpeg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarJpeg)).EndInit();
            this.radioGroupBoxFlate.ResumeLayout(false);
            this.radioGroupBoxFlate.PerformLayout();
            this.pnlFlate.ResumeLayout(false);
            this.pnlFlate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFlate)).EndInit();
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.pnlHelpFlate.ResumeLayout(false);
            this.pnlHelpFlate.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlHelpJpeg.ResumeLayout(false);
            this.pnlHelpJpeg.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}

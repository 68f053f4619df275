/*
 * Drives a wizard-style main window that takes the user from choosing a PDF tool, through
 * selecting files and entering passwords, to tool settings, a summary and the run itself. Each
 * step is a user control that the form creates on first use, wires to its Next/Previous events and
 * swaps into BodyPanel, while one InfoClass instance carries the chosen option, file paths,
 * passwords and export folder between steps. Per-tool parameter objects collect settings from the
 * tool page, the shared page-range control and optional advanced-settings dialogs, and are handed
 * to the start-action control when the user starts. The constructor checks the licence arguments
 * before building the UI, a timer slides the side tool strip in and out, and Home resets the
 * wizard through ReInitToNull.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelriVel.Migration.Tools;
using log4net;
using SysFramework.Tools;
using SysStartUpHelper;
using PrinoVex.Gadgets;
using System.Diagnostics;
using System.Linq;

namespace SelriVel.PDF.Tools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared log4net logger, assigned in the constructor. LogError writes nothing while it is
        /// null, but several handlers below call it directly.
        /// </summary>
        public static ILog m_objLogFile;
        /// <summary>
        /// Set only in the constructor: true for a DEMO licence with code "100" or "101", false for
        /// a FULL licence.
        /// </summary>
        public bool m_bIsDemoVer = false;
        /// <summary>
        /// True only for a FULL licence with code "101"; the constructor then keeps the re-activate
        /// button disabled even when the licence file exists.
        /// </summary>
        public bool reActivatetion = false;

        /// <summary>
        /// Advanced-settings dialogs are created on the first click of their button and reused, so
        /// values chosen in them persist until ReInitToNull drops the references.
        /// </summary>
        Form_CompressPdfAdvSettings m_Form_CompressPdfAdvSettings = null;
        Form_ExtractImagesAdvSettings m_Form_ExtractImagesAdvSettings = null;
        Form_ExtractTextAdvSettings m_Form_ExtractTextAdvSettings = null;

        /// <summary>
        /// Assisting the scalability of the PDFTools, for adding a new Tool.
        /// This should be equal to the total number of Tools offered by the PDFTools.
        /// </summary>
        int MAX_OPTIONS = 8;
        /// <summary>
        /// Longest text shown on a summary label before it is cut and given a tooltip; see
        /// initializeSummary and set_lblPagespecification.
        /// </summary>
        int MAX_LENGTH = 80;
        /// <summary>
        /// Zero-based indices of the enabled tools, built from the configured bit mask by
        /// CreateOptionsArray and handed to the option control; stays null if building it fails.
        /// </summary>
        int[] m_optionsArray = null;

        /// <summary>
        /// Modal progress dialog shown while the background worker checks the selected files for
        /// password protection.
        /// </summary>
        Processing m_objShowProcessing = null;

        //User Control Instances
        SelectPDFUsrCntrl obj_SelectPDFCntrl = null;
        /// <summary>
        /// Each step control below is created on its first visit and kept, so its inputs survive
        /// moving back and forth; ReInitToNull drops all of them except this option control.
        /// </summary>
        OptionUserControl obj_OptonUsrCntrl = null;
        /// <summary>
        /// One page-range control is shared by the Compress, Extract Images and Extract Text pages;
        /// each load moves it into that page's pnlPageRange, so a range typed for one tool is still
        /// there on another.
        /// </summary>
        UserControl_PageRange obj_UserControl_PageRange = null;
        UserControl_ProvidePassword obj_UserControl_PDFPassword = null;
        UserControl_CompressPDF obj_UserControl_CompressPDF = null;
        UserControl_ExtractImages_ obj_UserControl_ExtractImages = null;
        UserControl_ExtractText obj_UserControl_ExtractText = null;
        UserControl_Summary obj_Summary = null;
        UserControl_StartAction obj_StartAction = null;
        /// <summary>
        /// Carries the wizard's state between steps: selected option, export folder, and the
        /// index-aligned lists of import paths and their passwords.
        /// </summary>
        InfoClass             m_objInfoClass                   = null;
        /// <summary>
        /// Parameter objects for the three configurable tools, filled by the SaveDataFrom methods
        /// and passed to the start-action control; they persist until ReInitToNull.
        /// </summary>
        SelriVel.Migration.Tools.PDFCompressParameter     obj_PDFCompressParameter = null;
        SelriVel.Migration.Tools.PDFExtractImagesParameter obj_PDFExtractImagesParameter = null;
        SelriVel.Migration.Tools.PDFExtractTextParameter obj_PDFExtractTextParameter = null;

        /// <summary>
        /// Static flag set false whenever a Processing dialog is opened and true when the password
        /// check finishes; it is shared by every instance of the form.
        /// </summary>
        public static bool m_closeProcessingWindow = false;
        /// <summary>
        /// Set by the password control's file-exception event; while true, load_PDFPassword keeps
        /// the user on the file-selection page.
        /// </summary>
        public static bool m_isPDFError = false;

        /// <summary>
        /// Writes three error entries: one naming the place, for example "Function:: MainForm -&gt;
        /// initApp()", then the exception message, then its stack trace on a new line. Nothing is
        /// written if the logger has not been assigned yet.
        /// </summary>
        public static void LogError(string className, string functionName, Exception ex)
        {
            if (m_objLogFile != null)
            {
                m_objLogFile.Error("Function:: " + className + " -> " + functionName + "()");
                m_objLogFile.Error("Message: " + ex.Message);
                m_objLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
            }
        }
        private void PDFToolBox_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogError("MainForm", "toolStrip_PDFToolBox_Click", ex);
            }
        }
        /// <summary>
        /// Builds the first page: starts the tool-strip slide animation, shows the option control
        /// and keeps Home disabled because the wizard is already at its start. The option control
        /// created here is the one HomeToolTip_Click reuses later.
        /// </summary>
        private void initApp()
        {
            try
            {
                ShowToolsStrip();
                btnToolStrip.Visible = true;
                btnToolStrip.BringToFront();
                HomeToolTip.Enabled = false;

                // Clearing before adding keeps exactly one step control in BodyPanel; every load_
                // method follows the same pattern.
                BodyPanel.Controls.Clear();

                if (obj_OptonUsrCntrl == null)
                {
                    obj_OptonUsrCntrl = new OptionUserControl();
                    // The handler is subscribed only when the control is created, so showing it
                    // again never adds a second subscription.
                    obj_OptonUsrCntrl.NextClick += new OptionUserControl.OnNextClick(m_objOptionControl_NextClick);
                }
                // Fill docking lets the option page take the whole body area.
                obj_OptonUsrCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_OptonUsrCntrl);
            }
            catch (Exception ex)
            {
                LogError("MainForm", "initApp", ex);
            }
        }
        /// <summary>
        /// Opens the support page through Process.Start with an address, which uses the shell's
        /// default handler; a failure to launch is logged rather than shown to the user.
        /// </summary>
        private void SupporttoolStripButton_Click(object sender, EventArgs e)
        {
            String strFunctionName = "SupporttoolStripButton_Click"; 
            try
            {
                 Process.Start("http://www.vendor.example/live-support/");
            }
            catch (Exception ex)
            {
                // Logs through the static logger directly, without the null check that LogError
                // has.
                m_objLogFile.Error("Class Name: MainForm " + "Function Name: " + strFunctionName + ex);
            }
        }
        private void welCome1_SendProductLinkEvent(object sender, EventArgs e)
        {
            PDFToolBox_Click(sender, e);
        }

        /// <summary>
        /// Close raises FormClosing, which asks for confirmation and may cancel the close.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void viewBlogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://blog.vendor.example/");
        }

        /// <summary>
        /// Launches IExplore.exe with the address as its argument, unlike the handlers that pass an
        /// address to Process.Start directly; nothing is caught here, so a launch failure reaches
        /// the caller.
        /// </summary>
        private void invokeProcess(string websiteName)
        {
            Process.Start("IExplore.exe", websiteName);
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same help page as HelptoolStripButton_Click; failures are logged.
                Process.Start("http://docs.vendor.example/pdf-toolbox/");
            }
            catch (Exception ex)
            {
                LogError("MainForm", "helpToolStripMenuItem_Click", ex);
            }
        }

        private void viewWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://www.vendor.example/");

        }

        private void pDFSplitMergeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://www.tools-shop.example/pdf-splitter-and-merger.html");
        }

        private void pDFUnlockerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://www.tools-shop.example/");
        }

        private void pDFWatermarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            invokeProcess("http://www.vendor.example/pdf-watermark.html");
        }

        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void BuytoolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void activateProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
        


        }

         private void HelptoolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://docs.vendor.example/pdf-toolbox/");
            }
            catch (Exception ex)
            {
                LogError("MainForm", "HelptoolStripButton_Click", ex);
            }
        }
        /// <summary>
        /// Routes to HelptoolStripButton_Click so both entry points open the same help page.
        /// </summary>
        private void welCome1_SendHelpLinkEvent(object sender, EventArgs e)
        {
            HelptoolStripButton_Click(sender, e);
        }
        /// <summary>
        /// Load fires after the constructor has built the controls, so initApp can swap pages into
        /// BodyPanel safely.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            initApp();
        }

        ///Finding the options specified in the .ini file for the PDFTools, 
        ///so that we can display only those specified Tools in the OptionsGUI.
        void CreateOptionsArray()
        {
            try
            {

                List<int> li_opt;
                li_opt = new List<int>();
                string strOpt;
                // The "Options" app setting holds an encrypted value; Util.Decrypt must return
                // decimal integer text, because Convert.ToInt32 parses it next.
                strOpt = ConfigurationManager.AppSettings.Get("Options");
                string strAllowedOutputOptions_new = Util.Decrypt(strOpt, true);
                // Converts the number to binary text; for example a value of 5 becomes "101".
                string strBin = Convert.ToString(Convert.ToInt32(strAllowedOutputOptions_new), 2);
                // Left-pads to MAX_OPTIONS digits so each character sits at a fixed bit position:
                // "101" becomes "00000101".
                strBin = strBin.PadLeft(MAX_OPTIONS, '0');
                // Walks from the last character (bit 0) towards the first; a '1' at string index i
                // means bit MAX_OPTIONS-1-i is set, so "00000101" yields [0, 2] in ascending
                // order.
                for (int i = MAX_OPTIONS - 1; i >= 0; i--)
                {
                    if ('1' == strBin[i])
                    {
                        li_opt.Add(MAX_OPTIONS - 1 - i);
                    }
                }
                // If decrypting or parsing throws, this line is skipped and m_optionsArray stays
                // null.
                m_optionsArray = li_opt.ToArray();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "CreateOptionsArray", ex);
            }
        }

        /// <summary>
        /// Adds two extended window-style bits to whatever the base Form already requests; they
        /// apply when the window handle is created, not to a window that already exists.
        /// </summary>
        protected override CreateParams CreateParams 
        { 
            get 
            { 
                CreateParams cp = base.CreateParams; 
                cp.ExStyle |= 0x02000000; 
                cp.ExStyle |= 0x00080000;
                return cp; 
            } 
        }

        /// <summary>
        /// Checks the licence arguments before anything else. The type is compared
        /// case-insensitively: DEMO accepts codes "100" and "101", FULL treats "101" as
        /// re-activation and "100" as a normal start, and any other combination closes the form and
        /// returns before InitializeComponent runs.
        /// </summary>
        public MainForm(string p_LicType, string p_actCode)
        {
            string strFunctionName = "MainForm";

            try
            {
                // ToUpper makes "demo", "Demo" and "DEMO" equivalent; a null licence type would
                // throw here and end in the catch below.
                if (p_LicType.ToUpper() == "DEMO")
                {
                    if (p_actCode == "100" || p_actCode == "101")
                    {
                        m_bIsDemoVer = true;
                        // Common.IsDemo is static and shared; the title text, the re-activate
                        // button and the demo alerts in m_Summary_Start read it rather than
                        // m_bIsDemoVer.
                        Common.IsDemo = true;
                    }
                    else
                    {
                        Close();
                        return;
                    }
                }
                else if (p_LicType.ToUpper() == "FULL")
                {

                    if (p_actCode == "101")
                    {
                        // Re-activation mode is recorded so the re-activate button is not offered
                        // during this session.
                        reActivatetion = true;
                        m_bIsDemoVer = false;
                        Common.IsDemo = false;
                    }
                    else if (p_actCode == "100")
                    {
                        m_bIsDemoVer = false;
                        Common.IsDemo = false;
                    }
                    else
                    {
                        Close();
                        return;
                    }
                }
                else
                {
                    // An unrecognised licence type shows an error alert before the form closes.
                    SysUtil.ShowAlert(MessageClass.Caption, "Error occurs while license validation.", Choice.Ok, IconType.Error);
                    m_objLogFile.Error("Function Name" + p_LicType + p_actCode);
                    Close();
                    return;
                }
                // Named logger stored in the static field, used by LogError and by every handler
                // that logs directly.
                m_objLogFile = LogManager.GetLogger("MainForm");
                InitializeComponent();

                // doSplash blocks the constructor for about four seconds while the splash is
                // visible, so the main window appears only after it closes.
                doSplash();
                if (Common.IsDemo)
                {
                    // Replaces the designer's fixed caption with the application name, version and
                    // the licence kind, e.g. "<AppName> <VERSION> - Demo Version".
                    this.Text = Common.AppName + " " + Common.VERSION + " - Demo Version";
                }
                else
                {
                    this.Text = Common.AppName + " " + Common.VERSION + " - Full Version";
                }
                m_objInfoClass = new InfoClass();
                // Builds m_optionsArray once; loadOptionsUserControl later hands it to the option
                // control.
                CreateOptionsArray();


                if (Common.IsDemo == false)
                {
                    // Re-activation is offered only for a full licence, only when a pad.pcf file
                    // sits beside the executing assembly, and only if this session was not started
                    // in re-activation mode; demo licences never get it.
                    if (File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + System.IO.Path.DirectorySeparatorChar + "pad.pcf") && reActivatetion == false)
                    {
                         reactivateToolStripButton1.Enabled = true;

                    }
                    else
                    { 
                        reactivateToolStripButton1.Enabled = false;
                    }

                    
                }
                else
                {
                    reactivateToolStripButton1.Enabled = false;

                }

                // The tick handler drives the tool-strip slide; it does nothing until
                // ShowToolsStrip enables the timer.
                timer1.Tick += new EventHandler(timer1_Tick);
                // 16 ms per tick; with steps of 5 pixels the 72-pixel strip from the designer
                // opens in about 15 ticks.
                timer1.Interval = 16;
                // Captures the designer width as the animation target before collapsing the panel
                // to zero; swapping these two lines would make the target zero and the strip would
                // never open.
                mWidth = pnlToolStrip.Width;
                pnlToolStrip.Width = 0;

                // Moving the toggle button out of the strip panel keeps it visible while that
                // panel is zero pixels wide, and lets timer1_Tick move it alongside the strip's
                // edge.
                btnToolStrip.Parent = pnlMain;

                BodyPanel.Dock = DockStyle.Fill;
                // X is 0, so the body starts at the left edge until the animation moves it.
                BodyPanel.Location = new Point(X, 0);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + ex);
            }

        }
        /// <summary>
        /// Shows the splash form, forces one paint with Update so it is drawn even though the UI
        /// thread is about to sleep, blocks for 4000 ms and then closes it; errors are logged and
        /// startup continues.
        /// </summary>
        private void doSplash()
        {
            string strFunctionName = "doSplash";
            try
            {
                SplashForm frmSplash = new SplashForm();

                frmSplash.Show();
                frmSplash.Opacity = 1;
                frmSplash.Update();

                System.Threading.Thread.Sleep(4000);

                // finally close the splash screen.
                frmSplash.Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strFunctionName + ex);
            }
        }

        /// <summary>
        /// Resets the wizard: a fresh InfoClass replaces the old state, and every step control,
        /// dialog and parameter object except the option control is dropped. The next visit to each
        /// step therefore creates a new instance with empty inputs and new event subscriptions.
        /// </summary>
        private void ReInitToNull()
        {
            try
            {
                m_objInfoClass = new InfoClass();
                if (obj_SelectPDFCntrl != null) obj_SelectPDFCntrl = null;
                if (obj_UserControl_PDFPassword != null) obj_UserControl_PDFPassword = null;
                if (obj_UserControl_CompressPDF != null) obj_UserControl_CompressPDF = null;
                if (m_Form_CompressPdfAdvSettings != null) m_Form_CompressPdfAdvSettings = null;
                if (obj_UserControl_PageRange != null) obj_UserControl_PageRange = null;
                if (obj_UserControl_ExtractImages != null) obj_UserControl_ExtractImages = null;
                if (m_Form_ExtractImagesAdvSettings != null) m_Form_ExtractImagesAdvSettings = null;
                if (obj_UserControl_ExtractText != null) obj_UserControl_ExtractText = null;
                if (m_Form_ExtractTextAdvSettings != null) m_Form_ExtractTextAdvSettings = null;
                if (obj_StartAction != null) obj_StartAction = null;
                if (obj_Summary != null) obj_Summary = null;
                if (obj_PDFCompressParameter != null) obj_PDFCompressParameter = null;
                if (obj_PDFExtractImagesParameter != null) obj_PDFExtractImagesParameter = null;
                if (obj_PDFExtractTextParameter != null) obj_PDFExtractTextParameter = null;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "ReInitToNull", ex);
            }
        }
        //This method reset all the values to default. so that the app can restart again.
        private void HomeToolTip_Click(object sender, EventArgs e)
        {
            try
            {
                // The reset runs first so no stale control or parameter survives into the new run.
                ReInitToNull();
                HomeToolTip.Enabled = false;

                BodyPanel.Controls.Clear();
                // Reuses the option control created by initApp; it is never set to null, so it
                // exists whenever Home is enabled.
                obj_OptonUsrCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_OptonUsrCntrl);
                // DoEvents processes pending messages so the swapped page is painted at once.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "HomeToolTip_Click", ex);
            }
        }
        /// <summary>
        /// Used when going back from file selection; unlike initApp it hands over the options array
        /// and calls InitializeAll before showing the option control.
        /// </summary>
        private void loadOptionsUserControl()
        {
            BodyPanel.Controls.Clear();
            if (obj_OptonUsrCntrl == null)
            {
                obj_OptonUsrCntrl = new OptionUserControl();
                obj_OptonUsrCntrl.NextClick += new OptionUserControl.OnNextClick(m_objOptionControl_NextClick);
            }
            optionUserControlBeforeLoad();
            obj_OptonUsrCntrl.Dock = DockStyle.Fill;
            BodyPanel.Controls.Add(obj_OptonUsrCntrl);
        }

        void optionUserControlBeforeLoad()
        {
            // The option control receives the same array instance, not a copy.
            obj_OptonUsrCntrl.m_optionsArray = m_optionsArray;
            obj_OptonUsrCntrl.InitializeAll();
        }

        /// <summary>
        /// Next on the option page: records the chosen tool, shows file selection when that
        /// succeeded, and enables Home from here on so the user can return to the start.
        /// </summary>
        private void m_objOptionControl_NextClick()
        {
            if(SaveDataFromOptionUserControl())
            load_selectPDFUserControl();
            HomeToolTip.Enabled = true;
        }

        /// <summary>
        /// Copies the option control's selection into the shared InfoClass; returns false only when
        /// the option control does not exist or copying throws.
        /// </summary>
        public bool SaveDataFromOptionUserControl()
        {
            try
            {
                if (obj_OptonUsrCntrl != null)
                {
                    m_objInfoClass.m_SelectedOption = obj_OptonUsrCntrl.m_SelectedOption;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromOptionUserControl", ex);
                return false;
            }
        }


        //This method loads select PDF Window.
        private void load_selectPDFUserControl()
        {
            try
            {
                // Clears any file error from a previous pass before the user picks files again.
                m_isPDFError = false;
                
                BodyPanel.Controls.Clear();

                if (obj_SelectPDFCntrl == null)
                {
                    obj_SelectPDFCntrl = new SelectPDFUsrCntrl();
                    // Gives initial focus to the add-file button on first creation.
                    obj_SelectPDFCntrl.ActiveControl = obj_SelectPDFCntrl.btnAddFile;
                    obj_SelectPDFCntrl.SelectPDFNxt += new SelectPDFUsrCntrl.SelectPDFNextClick(m_SelectPDF_SelectPDFNxt);
                    obj_SelectPDFCntrl.PreviousClickEvent += new SelectPDFUsrCntrl.PreviousClick(m_SelectPDF_PrveClick);
                }
                obj_SelectPDFCntrl.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_SelectPDFCntrl);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_selectPDFUserControl", ex);
            }
        }

        /// <summary>
        /// Checks the destination folder, then rebuilds the import-path and password lists in the
        /// order of the selection control's list. A file already known keeps its password; a new
        /// one gets "". For example, old paths [a, b] with passwords [p1, p2] and a new selection
        /// [b, c] give paths [b, c] and passwords [p2, ""].
        /// </summary>
        public bool SaveDataFromSelectPDF()
        {
            try
            {
                // Both null and empty are rejected, and the method returns before InfoClass is
                // changed, so the user stays on this page.
                if (obj_SelectPDFCntrl.m_destinationFolderName == null || obj_SelectPDFCntrl.m_destinationFolderName == "")
                {
                    SysUtil.ShowAlert(MessageClass.Caption, "Please select the destination folder path.", Choice.Ok, IconType.Warning);
                    return false;
                }


                // The chosen folder is recorded only after it passed the check above.
                m_objInfoClass.m_ExportPath = obj_SelectPDFCntrl.m_destinationFolderName;

                ArrayList arrListTemp = new ArrayList();
                ArrayList arrListTempPass = new ArrayList();

                for (int i = 0; i < obj_SelectPDFCntrl.m_ArrayList.Count; i++)
                {
                    String filePath = obj_SelectPDFCntrl.m_ArrayList[i].ToString();
                    if (m_objInfoClass.m_ArrayListImportFilePaths.Contains(filePath) == false)
                    {
                        arrListTemp.Add(filePath);
                        arrListTempPass.Add("");
                    }
                    else
                    {
                        arrListTemp.Add(filePath);
                        // IndexOf returns the first match, so a path listed twice picks up the
                        // same password.
                        int iIndex = m_objInfoClass.m_ArrayListImportFilePaths.IndexOf(filePath);
                        string strPassword = "";
                        // Guards against a password list shorter than the path list; in that case
                        // the file gets "".
                        if (m_objInfoClass.m_ArrayListFilePasswords.Count > iIndex)
                            strPassword = m_objInfoClass.m_ArrayListFilePasswords[iIndex].ToString();
                        arrListTempPass.Add(strPassword);
                    }
                }

                // Both lists are replaced together so they stay index-aligned, which
                // m_ProvidePassword_FileException relies on when it looks up grid rows.
                m_objInfoClass.m_ArrayListImportFilePaths = arrListTemp;
                m_objInfoClass.m_ArrayListFilePasswords = arrListTempPass;

                return true;

            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromSelectPDF", ex);
                return false;
            }

        }
       /// <summary>
       /// Resets the close flag, then shows Processing modally; the call returns only when that
       /// dialog closes.
       /// </summary>
       public void showProcess()
        {
            try
            {
                m_closeProcessingWindow = false;
                Processing obj = new Processing();
                obj.ShowDialog();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "showProcess", ex);
            }
        }
        #region PDF Select User Control Eveent
        //After the selecting of the PDF Files, this method is triggered.
        //and it loads the Convert selected PDF user control.
        void m_SelectPDF_SelectPDFNxt()
        {
            try
            {
                // Stays on this page if the folder check fails; otherwise the password check
                // starts.
                if (!SaveDataFromSelectPDF()) return;
                obj_SelectPDFCntrl.Refresh();
                create_PDFPassword();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_SelectPDF_SelectPDFNxt", ex);
            }
        }
        /// <summary>
        /// Previous from file selection returns to the option page through loadOptionsUserControl.
        /// </summary>
        void m_SelectPDF_PrveClick()
        {
            try
            { 
                loadOptionsUserControl();
            }
            catch (Exception ex)
            {

                LogError("MainForm", "m_SelectPDF_PrveClick", ex);
            }
        }
        /// <summary>
        /// Empties the grid, the control's list and the InfoClass path list together so they stay
        /// in step; the password list is left unchanged.
        /// </summary>
        void obj_SelectPDFCntrl_btnAllRemoveClick()
        {
            try
            {
                obj_SelectPDFCntrl.dataGridViewPDFFiles.Rows.Clear();
                obj_SelectPDFCntrl.m_ArrayList.Clear();
                m_objInfoClass.m_ArrayListImportFilePaths.Clear();
                obj_SelectPDFCntrl.DisableControls();
            }
            catch (Exception ex)
            {

                LogError("MainForm", "obj_SelectPDFCntrl_btnAllRemoveClick", ex);
            }
        }
        /// <summary>
        /// Handler for the password control's FileException event: sets the static error flag and
        /// marks the file's grid row in red with an error text. The row is found by the file's
        /// position in m_ArrayListImportFilePaths, so grid rows must be in the same order as that
        /// list.
        /// </summary>
        void m_ProvidePassword_FileException(string fileName)
        {
            m_isPDFError = true;
            int index = m_objInfoClass.m_ArrayListImportFilePaths.IndexOf(fileName);
            obj_SelectPDFCntrl.dataGridViewPDFFiles.Rows[index].Cells[0].ErrorText = "Currupt/Malfunctioning File";
            obj_SelectPDFCntrl.dataGridViewPDFFiles.Rows[index].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
        }

        //This method creates a object of PDF Provid passcode user control, which has to be loaded.
        private void create_PDFPassword()
        {
            try
            {
                // A new password control is built on every pass and subscribed to Next, Previous
                // and FileException.
                obj_UserControl_PDFPassword = new UserControl_ProvidePassword();
                obj_UserControl_PDFPassword.ProvidePasswordNextClickEvent += new UserControl_ProvidePassword.ProvidePasswordNextClick(m_ProvidePassword_Next);
                obj_UserControl_PDFPassword.ProvidePasswordPreviousClickEvent += new UserControl_ProvidePassword.ProvidePasswordPreviousClick(m_ProvidePassword_PrveClick);
                obj_UserControl_PDFPassword.FileExceptionEvent += new UserControl_ProvidePassword.FileException(m_ProvidePassword_FileException);
                if (obj_SelectPDFCntrl != null)
                {
					// The file page's buttons stay disabled while the worker runs;
					// RunWorkerCompleted re-enables them.
					obj_SelectPDFCntrl.enableButtons(false);
                }
                m_isPDFError = false;
                // The worker is started before ShowDialog because ShowDialog blocks until the
                // Processing dialog closes.
                backgrndWorkerPwdProtectionChk.RunWorkerAsync();
                // RunWorkerCompleted sets this flag back to true.
                m_closeProcessingWindow = false;
                m_objShowProcessing = new Processing();
                m_objShowProcessing.ShowDialog();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "create_PDFPassword", ex);
            }
        }

        //This method loads the PDF Provid passcode user control.
        private bool load_PDFPassword()
        {
            try
            {
                // A file error reported during the check keeps the user on file selection; the
                // method returns before clearing BodyPanel.
                if (m_isPDFError) return false;
                BodyPanel.Controls.Clear();
                // The worker sets the control to null when no file needs a password; the wizard
                // then skips straight to the tool's page and returns false.
                if (obj_UserControl_PDFPassword == null)
                {
                    m_ProvidePassword_Next();
                    return false;
                }
                obj_UserControl_PDFPassword.initGridView();
                obj_UserControl_PDFPassword.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_UserControl_PDFPassword);
                Application.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_PDFPassword", ex);
                return false;
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread. If ifFileAuthenticationNeeded reports that no file needs a
        /// password, the password control is discarded so load_PDFPassword skips that page; an
        /// exception from the check is logged and leaves the control in place.
        /// </summary>
        private void backgrndWorkerPwdProtectionChk_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                try
                {
                    if (!obj_UserControl_PDFPassword.ifFileAuthenticationNeeded(m_objInfoClass))
                        obj_UserControl_PDFPassword = null;
                }
                catch (Exception ex1)
                {
                    LogError("MainForm", "ifAuthenticationNeeded",ex1);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Raised after DoWork ends; re-enables the file page's buttons, signals the processing
        /// window through the static flag, then shows the password page or moves on to the tool's
        /// page.
        /// </summary>
        private void backgrndWorkerPwdProtectionChk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (obj_SelectPDFCntrl != null)
            {
                obj_SelectPDFCntrl.enableButtons(true);
            }
            // Set before load_PDFPassword so the waiting dialog can see it as the next page is
            // built.
            m_closeProcessingWindow = true;
            if(!load_PDFPassword())
                return;
        }

        //This method saves all the values into the InfoClass object from ProvidePassword UserControl obj.
        private void SaveDataFromProvidePassword()
        {
            try
            {
                // Has the control store its grid values in its own InfoClass, then copies the path
                // and password lists from there into the form's InfoClass.
                obj_UserControl_PDFPassword.saveValuesInInfoClassObj();
                m_objInfoClass.m_ArrayListImportFilePaths = obj_UserControl_PDFPassword.m_objInfoClass.m_ArrayListImportFilePaths;
                m_objInfoClass.m_ArrayListFilePasswords = obj_UserControl_PDFPassword.m_objInfoClass.m_ArrayListFilePasswords;

            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromProvidePassword", ex);
            }
        }
        /// <summary>
        /// Shows the page for the chosen tool by comparing m_SelectedOption with the
        /// PDFToolsOptions values; any other value loads nothing.
        /// </summary>
        void m_ProvidePassword_Next()
        {
            try
            {
                int optionSelected = m_objInfoClass.m_SelectedOption;

                switch (optionSelected)
                {

                    case (int)MainForm.PDFToolsOptions.COMPRESS_PDF:
                        {
                            load_CompressPDF();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.CONVERT_PDF_TO_PDFA:
                        {
                            // PDF/A has no settings page; load_PdfToPdfA goes straight to the
                            // summary.
                            load_PdfToPdfA();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.EXTRACT_IMAGES:
                        {
                            load_ExtractImages();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.EXTRACT_TEXT:
                        {
                            load_ExtractText();
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ProvidePassword_Next", ex);
            }
        }
        /// <summary>
        /// Saves the entered passwords before going back, so SaveDataFromSelectPDF matches them to
        /// their paths again.
        /// </summary>
        void m_ProvidePassword_PrveClick()
        {
            try
            {
                if (obj_UserControl_PDFPassword != null) SaveDataFromProvidePassword();
                load_selectPDFUserControl();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ProvidePassword_PrveClick", ex);
            }
        }
        #endregion

        #region Compress PDF
        //This method loads the Compress PDF user control.
        private bool load_CompressPDF()
        {
            try
            {
                BodyPanel.Controls.Clear();
                if (obj_UserControl_CompressPDF == null)
                {
                    // Created and wired once; later visits reuse the page with its earlier inputs.
                    obj_UserControl_CompressPDF = new UserControl_CompressPDF();
                    obj_UserControl_CompressPDF.CompressPDFNextClickEvent += new UserControl_CompressPDF.CompressPDFNextClick(m_CompressPDF_Next);
                    obj_UserControl_CompressPDF.CompressAdvSettingsClickEvent += new UserControl_CompressPDF.CompressAdvSettingsClick(m_Load_CompressPDF_AdvSettings);
                    obj_UserControl_CompressPDF.CompressPDFPreviousClickEvent += new UserControl_CompressPDF.CompressPDFPreviousClick(m_CompressPDF_PrveClick);
                }
                // Pulls the passwords from the password page first, so InfoClass reflects what the
                // user typed there.
                if (obj_UserControl_PDFPassword != null) SaveDataFromProvidePassword();
                // Clearing and adding moves the shared page-range control into this page; a
                // control has one parent, so it leaves whichever tool page held it before.
                obj_UserControl_CompressPDF.pnlPageRange.Controls.Clear();
                if (obj_UserControl_PageRange == null)
                {
                    obj_UserControl_PageRange = new UserControl_PageRange();
                }
                obj_UserControl_PageRange.Dock = DockStyle.Fill;
                obj_UserControl_CompressPDF.pnlPageRange.Controls.Add(obj_UserControl_PageRange);
                Application.DoEvents();
                obj_UserControl_CompressPDF.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_UserControl_CompressPDF);
                Application.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_CompressPDF", ex);
                return false;
            }
        }
        /// <summary>
        /// Back goes to the password page when this run has one, otherwise to file selection.
        /// </summary>
        private void m_CompressPDF_PrveClick()
        {
            try
            {
                if (obj_UserControl_PDFPassword != null) load_PDFPassword();
                else load_selectPDFUserControl();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_CompressPDF_PrveClick", ex);
            }
        }
        /// <summary>
        /// Saves the settings and, only if that succeeds, shows and fills the summary; load_Summary
        /// must run first because initializeSummary writes into the obj_Summary it creates.
        /// </summary>
        private void m_CompressPDF_Next()
        {
            try
            {
               
                if (SaveDataFromCompressPDF())
                {
                    load_Summary();
                    initializeSummary();
                }
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_CompressPDF_Next", ex);
            }
        }
        /// <summary>
        /// Takes the algorithm and threshold from the basic page only when the advanced dialog has
        /// not supplied its own parameter, so values applied in that dialog take precedence. The
        /// page range always comes from the shared page-range control, overwriting any range from
        /// the dialog. Returns false only for an invalid range or an exception.
        /// </summary>
        public bool SaveDataFromCompressPDF()
        {
            try
            {
                if (obj_PDFCompressParameter == null)
                    obj_PDFCompressParameter = new SelriVel.Migration.Tools.PDFCompressParameter();

                // If the page or its parameter is missing, the method still returns true with the
                // parameter object as it stands.
                if (obj_UserControl_CompressPDF != null && obj_UserControl_CompressPDF.obj_CompressParameter != null)
                {
                    if (m_Form_CompressPdfAdvSettings == null || m_Form_CompressPdfAdvSettings.obj_CompressParameter == null)
                    {
                        obj_PDFCompressParameter.Algorithm = obj_UserControl_CompressPDF.obj_CompressParameter.Algorithm;
                        obj_PDFCompressParameter.ThresholdLevel = obj_UserControl_CompressPDF.obj_CompressParameter.ThresholdLevel;
                    }
                    // initializeParameter checks the typed range and fills obj_Parameter; an
                    // invalid range shows a warning and keeps the user on this page.
                    if (!obj_UserControl_PageRange.initializeParameter())
                    {
                        SysUtil.ShowAlert(MessageClass.Caption, "Invalid Page Number(s).", Choice.Ok, IconType.Warning);
                        return false;
                    }
                    obj_PDFCompressParameter.PageSpecification = obj_UserControl_PageRange.obj_Parameter.PageSpecification;

                }
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromCompressPDF", ex);
                return false;
            }
        }
        //This method create the Adavance Settings window.
        private void m_Load_CompressPDF_AdvSettings()
        {
            try
            {
                // Created once; a form shown with ShowDialog is hidden rather than disposed when
                // closed, so the same instance and its values appear again next time.
                if (m_Form_CompressPdfAdvSettings == null)
                {
                    m_Form_CompressPdfAdvSettings = new Form_CompressPdfAdvSettings();
                    m_Form_CompressPdfAdvSettings.CompressPDFNextClickEvent += new Form_CompressPdfAdvSettings.CompressPDFNextClick(m_CompressPdfAdvSettings_Next);
                    m_Form_CompressPdfAdvSettings.CompressPDFCancelClickEvent += new Form_CompressPdfAdvSettings.CompressPDFCancelClick(m_CompressPdfAdvSettings_Cancel);
                }
               // Blocks until the dialog is closed through Apply or Cancel.
               m_Form_CompressPdfAdvSettings.ShowDialog();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_Load_CompressPDF_AdvSettings", ex);
            }
        }
        //This method get invoked if the user clicks on Apply button for
        //Advance setting window.
        private void m_CompressPdfAdvSettings_Next()
        {
            try
            {
                // The dialog's values are copied before it closes.
                SaveDataFromCompressPDFAdvSettings();
                m_Form_CompressPdfAdvSettings.Close();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_CompressPdfAdvSettings_Next", ex);
            }
        }
        //This method get invoked if the user clicks on Cancel button for
        //Advance setting window.
        private void m_CompressPdfAdvSettings_Cancel()
        {
            try
            {
                // Closes without copying, so obj_PDFCompressParameter keeps whatever it held
                // before.
                m_Form_CompressPdfAdvSettings.Close();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_CompressPdfAdvSettings_Next", ex);
            }
        }
        //This method saves the specified values in the Advance settings.
        public void SaveDataFromCompressPDFAdvSettings()
        {
            try
            {
                // Creates the parameter object on the first save, then copies algorithm, page
                // range and threshold from the dialog; nothing is copied if the dialog or its
                // parameter is missing.
                if (obj_PDFCompressParameter == null)
                    obj_PDFCompressParameter = new SelriVel.Migration.Tools.PDFCompressParameter();

                if (m_Form_CompressPdfAdvSettings != null && m_Form_CompressPdfAdvSettings.obj_CompressParameter != null)
                {
                    obj_PDFCompressParameter.Algorithm = m_Form_CompressPdfAdvSettings.obj_CompressParameter.Algorithm;
                    obj_PDFCompressParameter.PageSpecification = m_Form_CompressPdfAdvSettings.obj_CompressParameter.PageSpecification;
                    obj_PDFCompressParameter.ThresholdLevel = m_Form_CompressPdfAdvSettings.obj_CompressParameter.ThresholdLevel;
                }
            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromCompressPDFAdvSettings", ex);
            }
        }
        #endregion

        #region Extract Text Advanced Settings
        /// <summary>
        /// OK handler of the text advanced dialog: copies the header and footer text into the
        /// extract-text parameter, using "" when a text box is missing, then closes the dialog.
        /// </summary>
        private void m_ExtractTextAdvSettings_Ok()
        {
            try
            {
                if (obj_PDFExtractTextParameter == null)
                {
                    obj_PDFExtractTextParameter = new SelriVel.Migration.Tools.PDFExtractTextParameter();
                }
                if (m_Form_ExtractTextAdvSettings.txtHeaderText == null) obj_PDFExtractTextParameter.PageHeader = "";
                else obj_PDFExtractTextParameter.PageHeader = m_Form_ExtractTextAdvSettings.txtHeaderText.Text;
                if (m_Form_ExtractTextAdvSettings.txtFooterText == null) obj_PDFExtractTextParameter.PageFooter = "";
                else obj_PDFExtractTextParameter.PageFooter = m_Form_ExtractTextAdvSettings.txtFooterText.Text;
                m_Form_ExtractTextAdvSettings.Close();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractTextAdvSettings_Ok", ex);
            }
        }
        //This method create the Convert PDF to Text Advance Settings window.
        private void m_Load_ExtractText_AdvSettings()
        {
            try
            {
                // Created once and reused; only its OK event is subscribed.
                if (m_Form_ExtractTextAdvSettings == null)
                {
                    m_Form_ExtractTextAdvSettings = new Form_ExtractTextAdvSettings();
                    m_Form_ExtractTextAdvSettings.ExtractTextOkClickEvent += new Form_ExtractTextAdvSettings.ExtractTextOkClick(m_ExtractTextAdvSettings_Ok);
                }
                m_Form_ExtractTextAdvSettings.ShowDialog();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractText_AdvSettings", ex);
            }
        }
        #endregion

        #region Extract Text
        //This method load the Extract Text user control.
        private bool load_ExtractText()
        {
            try
            {
                // Same page-swap steps as load_CompressPDF, for the text extraction page.
                BodyPanel.Controls.Clear();
                if (obj_UserControl_ExtractText == null)
                {
                    obj_UserControl_ExtractText = new UserControl_ExtractText();
                    obj_UserControl_ExtractText.ExtractTextNextClickEvent += new UserControl_ExtractText.ExtractTextNextClick(m_ExtractText_Next);
                    obj_UserControl_ExtractText.ExtractTextPreviousClickEvent += new UserControl_ExtractText.ExtractTextPreviousClick(m_ExtractText_PrveClick);
                    obj_UserControl_ExtractText.ExtractTextAdvSettingsClickEvent += new UserControl_ExtractText.ExtractTextAdvSettingsClick(m_Load_ExtractText_AdvSettings);
                }
                // Pulls the passwords first so InfoClass is current before settings are entered.
                if (obj_UserControl_PDFPassword != null) SaveDataFromProvidePassword();
                obj_UserControl_ExtractText.pnlPageRange.Controls.Clear();
                if (obj_UserControl_PageRange == null)
                {
                    obj_UserControl_PageRange = new UserControl_PageRange();
                }
                obj_UserControl_PageRange.Dock = DockStyle.Fill;
                // Moves the shared page-range control into this page's panel.
                obj_UserControl_ExtractText.pnlPageRange.Controls.Add(obj_UserControl_PageRange);
                Application.DoEvents();
                obj_UserControl_ExtractText.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_UserControl_ExtractText);
                Application.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_ExtractText", ex);
                return false;
            }
        }
        private void m_ExtractText_PrveClick()
        {
            try
            {
                // Back goes to the password page when one exists, otherwise to file selection.
                if (obj_UserControl_PDFPassword != null) load_PDFPassword();
                else load_selectPDFUserControl();

            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractText_PrveClick", ex);
            }
        }
        private void m_ExtractText_Next()
        {
            try
            {
                // Only a successful save leads on to the summary.
                if (SaveDataFromExtractText())
                {
                    load_Summary();
                    initializeSummary();
                }
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractText_Next", ex);
            }
        }
        /// <summary>
        /// Checks the shared page range, then copies the formatting flag and page-number position
        /// from the page and the range from the page-range control. Header and footer are not set
        /// here; they come only from the advanced dialog.
        /// </summary>
        public bool SaveDataFromExtractText()
        {
            try
            {
                if (obj_PDFExtractTextParameter == null)
                    obj_PDFExtractTextParameter = new SelriVel.Migration.Tools.PDFExtractTextParameter();

                if (obj_UserControl_ExtractText != null && obj_UserControl_ExtractText.obj_ExtractTextParameter != null)
                {
                    // An invalid range shows a warning and leaves the parameter object unchanged.
                    if (!obj_UserControl_PageRange.initializeParameter())
                    {
                        SysUtil.ShowAlert(MessageClass.Caption, "Invalid Page Number(s).", Choice.Ok, IconType.Warning);
                        return false;
                    }
                    obj_PDFExtractTextParameter.MaintainPageFormatting = obj_UserControl_ExtractText.obj_ExtractTextParameter.MaintainPageFormatting;
                    obj_PDFExtractTextParameter.PageNumberPosition = obj_UserControl_ExtractText.obj_ExtractTextParameter.PageNumberPosition;

                    obj_PDFExtractTextParameter.PageSpecification = obj_UserControl_PageRange.obj_Parameter.PageSpecification;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromExtractText", ex);
                return false;
            }

        }
        #endregion

        #region Extract Images
        //This method loads the Extract Images user control.
        private bool load_ExtractImages()
        {
            try
            {
                // Same page-swap steps as load_CompressPDF, for the image extraction page.
                BodyPanel.Controls.Clear();
                if (obj_UserControl_ExtractImages == null)
                {
                    obj_UserControl_ExtractImages = new UserControl_ExtractImages_();
                    obj_UserControl_ExtractImages.ExtractImagesNextClickEvent += new UserControl_ExtractImages_.ExtractImagesNextClick(m_ExtractImages_Next);
                    obj_UserControl_ExtractImages.ExtractImagesPreviousClickEvent += new UserControl_ExtractImages_.ExtractImagesPreviousClick(m_ExtractImages_PrveClick);
                    obj_UserControl_ExtractImages.ExtractImagesAdvSettingsClickEvent += new UserControl_ExtractImages_.ExtractImagesAdvSettingsClick(m_Load_ExtractImages_AdvSettings);
                }
                // Pulls the passwords first so InfoClass is current before settings are entered.
                if (obj_UserControl_PDFPassword != null) SaveDataFromProvidePassword();
                obj_UserControl_ExtractImages.pnlPageRange.Controls.Clear();
                if (obj_UserControl_PageRange == null)
                {
                    obj_UserControl_PageRange = new UserControl_PageRange();
                }
                obj_UserControl_PageRange.Dock = DockStyle.Fill;
                obj_UserControl_ExtractImages.pnlPageRange.Controls.Add(obj_UserControl_PageRange);
                Application.DoEvents();
                obj_UserControl_ExtractImages.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_UserControl_ExtractImages);
                Application.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_ExtractImages", ex);
                return false;
            }
        }
        private void m_ExtractImages_PrveClick()
        {
            try
            {
                // Back goes to the password page when one exists, otherwise to file selection.
                if (obj_UserControl_PDFPassword != null) load_PDFPassword();
                else load_selectPDFUserControl();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractImages_PrveClick", ex);
            }
        }
        private void m_ExtractImages_Next()
        {
            try
            {
                // Only a successful save leads on to the summary.
                if (SaveDataFromExtractImages())
                {
                    load_Summary();
                    initializeSummary();
                }
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractImages_Next", ex);
            }
        }
        private void m_ExtractImagesAdvSettings_Ok()
        {
            try
            {
                // The dialog's values are copied before it closes.
                SaveDataFromExtractImagesAdvSettings();
                m_Form_ExtractImagesAdvSettings.Close();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractImagesAdvSettings_Ok", ex);
            }
        }
        //This method create the Convert PDF to Image Advance Settings window.
        private void m_Load_ExtractImages_AdvSettings()
        {
            try
            {
                // Created once and reused, so its values persist between openings.
                if (m_Form_ExtractImagesAdvSettings == null)
                {
                    m_Form_ExtractImagesAdvSettings = new Form_ExtractImagesAdvSettings();
                    m_Form_ExtractImagesAdvSettings.ExtractImagesOkClickEvent += new Form_ExtractImagesAdvSettings.ExtractImagesOkClick(m_ExtractImagesAdvSettings_Ok);
                }
                m_Form_ExtractImagesAdvSettings.ShowDialog();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractImages_AdvSettings", ex);
            }
        }

        /// <summary>
        /// Creates the parameter object on the first save, then copies the maximum and minimum
        /// image sizes and the save option from the dialog when it and its parameter exist.
        /// </summary>
        public void SaveDataFromExtractImagesAdvSettings()
        {
            try
            {
                if (obj_PDFExtractImagesParameter == null)
                    obj_PDFExtractImagesParameter = new SelriVel.Migration.Tools.PDFExtractImagesParameter();

                if (m_Form_ExtractImagesAdvSettings != null && m_Form_ExtractImagesAdvSettings.obj_ExtractImagesParameter != null)
                {
                    obj_PDFExtractImagesParameter.MaximumImageSize = m_Form_ExtractImagesAdvSettings.obj_ExtractImagesParameter.MaximumImageSize;
                    obj_PDFExtractImagesParameter.MinimumImageSize = m_Form_ExtractImagesAdvSettings.obj_ExtractImagesParameter.MinimumImageSize;
                    obj_PDFExtractImagesParameter.ImageSaveOption = m_Form_ExtractImagesAdvSettings.obj_ExtractImagesParameter.ImageSaveOption;
                }
            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromExtractImagesAdvSettings", ex);
            }
        }
        /// <summary>
        /// Copies only the image type and the page range; the size limits and save option come only
        /// from the advanced dialog.
        /// </summary>
        public bool SaveDataFromExtractImages()
        {
            try
            {
                if (obj_PDFExtractImagesParameter == null)
                    obj_PDFExtractImagesParameter = new SelriVel.Migration.Tools.PDFExtractImagesParameter();

                if (obj_UserControl_ExtractImages != null && obj_UserControl_ExtractImages.obj_ExtractImagesParameter != null)
                {
                    // An invalid range shows a warning and returns false before anything is
                    // copied.
                    if (!obj_UserControl_PageRange.initializeParameter())
                    {
                        SysUtil.ShowAlert(MessageClass.Caption, "Invalid Page Number(s).", Choice.Ok, IconType.Warning);
                        return false;
                    }
                    obj_PDFExtractImagesParameter.SaveAsImageType = obj_UserControl_ExtractImages.obj_ExtractImagesParameter.SaveAsImageType;
                    obj_PDFExtractImagesParameter.PageSpecification = obj_UserControl_PageRange.obj_Parameter.PageSpecification;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "SaveDataFromExtractImages", ex);
                return false;
            }

        }
        #endregion

        #region Convert PDF To PDF/A


        //This method loads convert PDF to pdf/A user control.
        private bool load_PdfToPdfA()
        {
            // This tool has no settings page: it saves the passwords and goes straight to a filled
            // summary.
            try
            {
                if (obj_UserControl_PDFPassword != null) SaveDataFromProvidePassword();
                load_Summary();
                initializeSummary();
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_PdfToPdfA", ex);
                return false;
            }
        }
        #endregion

        #region summary stuffs
        //This method loads the Summary user control.
        private bool load_Summary()
        {
            try
            {
                BodyPanel.Controls.Clear();
                // Created and wired once; the summary's Next is wired to m_Summary_Start, so
                // pressing it begins processing.
                if (obj_Summary == null)
                {
                    obj_Summary = new UserControl_Summary();
                    obj_Summary.OnPreviousBtnClick += new UserControl_Summary.PrevBtnClick(m_Summary_Previous);
                    obj_Summary.SummaryNextClickEvent += new UserControl_Summary.SummaryNextClick(m_Summary_Start);
                }
                obj_Summary.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_Summary);
                Application.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_Summary", ex);
                return false;
            }
        }
        /// <summary>
        /// Shows the start-action page and then refills the summary control's fields.
        /// </summary>
        private void m_Summary_Next()
        {
            try
            {
                load_StartAction();
                initializeSummary();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_ExtractImages_Next", ex);
            }
        }
        /// <summary>
        /// Fills the start-action grid with one row per import path: column 0 the file name, column
        /// 1 the full path, column 2 "Pending"; logSummary later reads columns 1 and 2. It also
        /// resets the counter to "0/N" and shows the export folder.
        /// </summary>
        private void initializeStartAction()
        {
            try
            {
                obj_StartAction.btnStart.Enabled = true;
                obj_StartAction.SummaryDataGrid.Rows.Clear();
                for (int count = 0; count < m_objInfoClass.m_ArrayListImportFilePaths.Count; count++)
                {
                    String fileFullName = m_objInfoClass.m_ArrayListImportFilePaths[count].ToString();
                    // The file name is the text after the last separator; on Windows
                    // "C:\docs\a.pdf" gives "a.pdf".
                    String[] strArrayFile = fileFullName.Split(System.IO.Path.DirectorySeparatorChar);
                    String fileName = strArrayFile[strArrayFile.Length - 1];
                    int gridCounter = obj_StartAction.SummaryDataGrid.Rows.Add();
                    int fileColumn = 0;
                    obj_StartAction.SummaryDataGrid.Rows[gridCounter].Cells[fileColumn].Value = fileName;
                    obj_StartAction.SummaryDataGrid.Rows[gridCounter].Cells[fileColumn + 1].Value = fileFullName;
                    obj_StartAction.SummaryDataGrid.Rows[gridCounter].Cells[fileColumn + 2].Value = "Pending";
                }
                obj_StartAction.CountLbl.Text = "0/" + Convert.ToString(m_objInfoClass.m_ArrayListImportFilePaths.Count);
                // A path longer than MAX_LENGTH shows its first 79 characters plus " ..." with the
                // full path in a tooltip; an 80-character path is shown whole.
                if (m_objInfoClass.m_ExportPath.Length > MAX_LENGTH)
                {
                    obj_StartAction.toolTipSummary.SetToolTip(obj_StartAction.lblOutputFolderName, m_objInfoClass.m_ExportPath.ToString());
                    obj_StartAction.lblOutputFolderName.Text = m_objInfoClass.m_ExportPath.Substring(0, (MAX_LENGTH - 1)) + " ...";
                }
                else obj_StartAction.lblOutputFolderName.Text = m_objInfoClass.m_ExportPath.ToString();
                // The tool-specific labels written by the initSummary_ methods live on
                // obj_Summary, so obj_Summary must already exist.
                int optionSelected = m_objInfoClass.m_SelectedOption;
                switch (optionSelected)
                {
                    case (int)MainForm.PDFToolsOptions.COMPRESS_PDF:
                        {
                            initSummary_CompressPDF();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.CONVERT_PDF_TO_PDFA:
                        {
                            initSummary_PdfToPdfA();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.EXTRACT_IMAGES:
                        {
                            initSummary_ExtractImages();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.EXTRACT_TEXT:
                        {
                            initSummary_ExtractText();
                        }
                        break;

                }

            }
            catch (Exception ex)
            {
                LogError("MainForm", "initializeSummary", ex);
            }


        }
        private bool load_StartAction()
        {
            try
            {
                BodyPanel.Controls.Clear();
                // Created and wired once; its update event is pointed at its own updateGridView,
                // and its completion event at m_processComplete.
                if (obj_StartAction == null)
                {
                    obj_StartAction = new UserControl_StartAction();
                    obj_StartAction.OnCancelButtonClick += new UserControl_StartAction.OnCancelBtnClick(m_Summary_Cancel);
                    obj_StartAction.OnStartClick += new UserControl_StartAction.StartButtonClick(m_Summary_Start);
                    obj_StartAction.OnPreviousBtnClick += new UserControl_StartAction.PrevBtnClick(m_Summary_Previous);
                    obj_StartAction.updateEventHandler += new UserControl_StartAction.update_delegate(obj_StartAction.updateGridView);
                    obj_StartAction.processCompleteEventHandler += new UserControl_StartAction.processComplete_delegate(m_processComplete);
                }
                // Refills the grid each time, so every row reads Pending whenever this page is
                // shown.
                initializeStartAction();
                obj_StartAction.Dock = DockStyle.Fill;
                BodyPanel.Controls.Add(obj_StartAction);
                Application.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "load_Summary", ex);
                return false;
            }
        }

        private void m_StartAction_Previous()
        {
            try
            {
                load_Summary();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_StartAction_Previous", ex);
            }
        }
        /// <summary>
        /// Returns to the selected tool's settings page; PDF/A has none, so it goes to the password
        /// page if one exists, else to file selection.
        /// </summary>
        private void m_Summary_Previous()
        {
            try
            {
                try
                {
                    int optionSelected = m_objInfoClass.m_SelectedOption;

                    switch (optionSelected)
                    {
                        case (int)MainForm.PDFToolsOptions.COMPRESS_PDF:
                            {
                                load_CompressPDF();
                            }
                            break;
                        case (int)MainForm.PDFToolsOptions.CONVERT_PDF_TO_PDFA:
                            {
                                if (obj_UserControl_PDFPassword != null) load_PDFPassword();
                                else load_selectPDFUserControl(); ;
                            }
                            break;
                        case (int)MainForm.PDFToolsOptions.EXTRACT_IMAGES:
                            {
                                load_ExtractImages();
                            }
                            break;
                        case (int)MainForm.PDFToolsOptions.EXTRACT_TEXT:
                            {
                                load_ExtractText();
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    LogError("MainForm", "m_Summary_Previous", ex);
                }
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_CompressPDF_Next", ex);
            }
        }
        /// <summary>
        /// Shows the start-action page, disables Home and shows the progress panel, then starts the
        /// chosen tool with its parameter object and the shared InfoClass. In demo mode a limit
        /// message is shown first and the run still starts.
        /// </summary>
        private void m_Summary_Start()
        {
            try
            {
                try
                {
                    // Must come first: obj_StartAction_enableButtons and the Start calls use
                    // obj_StartAction, which load_StartAction creates.
                    load_StartAction();
                    obj_StartAction_enableButtons(false);
                    int optionSelected = m_objInfoClass.m_SelectedOption;
                    switch (optionSelected)
                    {
                        case (int)MainForm.PDFToolsOptions.COMPRESS_PDF:
                            {
                                if (Common.IsDemo)
                                {
                                    SysUtil.ShowAlert(MessageClass.Caption, MessageClass.DemoLimit_Compress, Choice.Ok, IconType.Warning);
                                }
                                // The parameter object is passed as filled by the save steps; the
                                // call receives the same InfoClass the wizard has been building.
                                obj_StartAction.StartCompressPDF(obj_PDFCompressParameter, m_objInfoClass);
                            }
                            break;
                        case (int)MainForm.PDFToolsOptions.CONVERT_PDF_TO_PDFA:
                            {
                                if (Common.IsDemo) { SysUtil.ShowAlert(MessageClass.Caption, MessageClass.DemoLimit_Convert, Choice.Ok, IconType.Warning); }
                                obj_StartAction.StartConvertPdfToPdfA(m_objInfoClass);
                            }
                            break;
                        case (int)MainForm.PDFToolsOptions.EXTRACT_IMAGES:
                            {
                                if (Common.IsDemo) { SysUtil.ShowAlert(MessageClass.Caption, MessageClass.DemoLimit_ExtractImage, Choice.Ok, IconType.Warning); }
                                obj_StartAction.StartExtractImages(obj_PDFExtractImagesParameter, m_objInfoClass);
                            }
                            break;
                        case (int)MainForm.PDFToolsOptions.EXTRACT_TEXT:
                            {
                                if (Common.IsDemo) { SysUtil.ShowAlert(MessageClass.Caption, MessageClass.DemoLimit_ExtractText, Choice.Ok, IconType.Warning); }
                                obj_StartAction.StartExtractText(obj_PDFExtractTextParameter, m_objInfoClass);
                            }
                            break;
                    }

                }
                catch (Exception ex)
                {
                    LogError("MainForm", "m_Summary_Start", ex);
                }
            }
            finally
            {
	        }
          
                
        }
        /// <summary>
        /// Raised by the start-action control when processing ends: tells the user, logs each
        /// file's outcome, then re-enables Home and hides the progress panel.
        /// </summary>
        private void m_processComplete()
        {
            try
            {
                SysUtil.ShowAlert(MessageClass.Caption, "Export process has been completed successfully.", Choice.Ok, IconType.Warning);
                logSummary();
                obj_StartAction_enableButtons(true);
        	
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_processComplete", ex);
            }
        }

        /// <summary>
        /// Logs the selected option number, then one line per grid row with the status from column
        /// 2 and the full path from column 1; an empty cell throws and is logged.
        /// </summary>
        private void logSummary()
        {
            try
            {
                MainForm.m_objLogFile.Info("Summary:");
                MainForm.m_objLogFile.Info("Selected Option: " + m_objInfoClass.m_SelectedOption.ToString());
                MainForm.m_objLogFile.Info("Selected Files:");
                string strName = "";
                string strStatus = "";
                for (int outcount = 0; outcount < obj_StartAction.SummaryDataGrid.Rows.Count; outcount++)
                {
                    int filePos = 1;
                    strName = obj_StartAction.SummaryDataGrid.Rows[outcount].Cells[filePos].Value.ToString();
                    strStatus = obj_StartAction.SummaryDataGrid.Rows[outcount].Cells[filePos + 1].Value.ToString();
                    MainForm.m_objLogFile.Info("Status:" + strStatus + ",\tFile Name:" + strName);
                }
            }
            catch (Exception ex)
            {
                LogError("MainForm", "logSummary", ex);
            }
        }
        /// <summary>
        /// Hides the three tool panels first so only the current tool's panel is shown again by its
        /// initSummary_ method; PDF/A leaves all three hidden. It then lists each file by name and
        /// full path, shows the file count and the export folder, cut beyond MAX_LENGTH as in
        /// initializeStartAction.
        /// </summary>
        private void initializeSummary()
        {
            try
            {
                obj_Summary.btnStart.Enabled = true;
                obj_Summary.pnlCompressPDF.Dock = DockStyle.None;
                obj_Summary.pnlCompressPDF.Visible = false;
                obj_Summary.pnlExtractImages.Dock = DockStyle.None;
                obj_Summary.pnlExtractImages.Visible = false;
                obj_Summary.pnlExtractText.Dock = DockStyle.None;
                obj_Summary.pnlExtractText.Visible = false;
                obj_Summary.SummaryDataGrid.Rows.Clear();
                for (int count = 0; count < m_objInfoClass.m_ArrayListImportFilePaths.Count; count++)
                {
                    String fileFullName = m_objInfoClass.m_ArrayListImportFilePaths[count].ToString();
                    String[] strArrayFile = fileFullName.Split(System.IO.Path.DirectorySeparatorChar);
                    String fileName = strArrayFile[strArrayFile.Length - 1];
                    int gridCounter = obj_Summary.SummaryDataGrid.Rows.Add();
                    int fileColumn = 0;
                    obj_Summary.SummaryDataGrid.Rows[gridCounter].Cells[fileColumn].Value = fileName;
                    obj_Summary.SummaryDataGrid.Rows[gridCounter].Cells[fileColumn + 1].Value = fileFullName;
                }

                // The count label shows the number of import paths, e.g. "3" for three files.
                obj_Summary.lblPDFFileCount.Text = m_objInfoClass.m_ArrayListImportFilePaths.Count.ToString();
                if (m_objInfoClass.m_ExportPath.Length > MAX_LENGTH)
                {
                    obj_Summary.toolTipSummary.SetToolTip(obj_Summary.lblOutputFolderName, m_objInfoClass.m_ExportPath.ToString());
                    obj_Summary.lblOutputFolderName.Text = m_objInfoClass.m_ExportPath.Substring(0, (MAX_LENGTH - 1)) + " ...";
                }
                else
                    obj_Summary.lblOutputFolderName.Text = m_objInfoClass.m_ExportPath.ToString();

                int optionSelected = m_objInfoClass.m_SelectedOption;
                switch (optionSelected)
                {
                    case (int)MainForm.PDFToolsOptions.COMPRESS_PDF:
                        {
                            initSummary_CompressPDF();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.CONVERT_PDF_TO_PDFA:
                        {
                            initSummary_PdfToPdfA();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.EXTRACT_IMAGES:
                        {
                            initSummary_ExtractImages();
                        }
                        break;
                    case (int)MainForm.PDFToolsOptions.EXTRACT_TEXT:
                        {
                            initSummary_ExtractText();
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                LogError("MainForm", "initializeSummary", ex);
            }
        }

       /// <summary>
       /// Capitalises the first letter of each space-separated word and lowercases the rest, e.g.
       /// "ALL" gives "All" and "odd PAGES" gives "Odd Pages". Empty words from repeated spaces are
       /// skipped, so Join restores the original spacing; null is returned as null.
       /// </summary>
       public static String TitleCaseString(String s)
       {
           if (s == null) return s;

           String[] words = s.Split(' ');
           for (int i = 0; i < words.Length; i++)
           {
               if (words[i].Length == 0) continue;

               Char firstChar = Char.ToUpper(words[i][0]);
               String rest = "";
               if (words[i].Length > 1)
               {
                   rest = words[i].Substring(1).ToLower();
               }
               words[i] = firstChar + rest;
           }
           return String.Join(" ", words);
       }

        /// <summary>
        /// Fills the image extraction summary; the enum names shown are passed through
        /// TitleCaseString or ToString as they are.
        /// </summary>
        private void initSummary_ExtractImages()
        {
            try
            {
                obj_Summary.lblSelectedOption.Text = "Extract Images";
                set_lblPagespecification(obj_PDFExtractImagesParameter.PageSpecification);
                obj_Summary.lblPageSpecification_.Visible = true;
                obj_Summary.lblPageSpecification.Visible = true;
                obj_Summary.splitContainer1.BackColor = Color.Silver;
                obj_Summary.lblImagesSpecification.Text = TitleCaseString(obj_PDFExtractImagesParameter.ImageSaveOption.ToString());
                obj_Summary.lblSaveAsImageType.Text = obj_PDFExtractImagesParameter.SaveAsImageType.ToString();
                // Sizes are shown height first: a minimum of height 100 and width 200 prints "100
                // x 200pixels"; a missing size prints "-".
                if (obj_PDFExtractImagesParameter.MinimumImageSize != null)
                {
                    obj_Summary.lblMinimumImageSize.Text = obj_PDFExtractImagesParameter.MinimumImageSize.Height.ToString() + " x " + obj_PDFExtractImagesParameter.MinimumImageSize.Width.ToString() + "pixels";
                }
                else
                {
                    obj_Summary.lblMinimumImageSize.Text = "-";
                }
                if (obj_PDFExtractImagesParameter.MaximumImageSize != null)
                {
                    obj_Summary.lblMaxImageSize.Text = obj_PDFExtractImagesParameter.MaximumImageSize.Height.ToString() + " x " + obj_PDFExtractImagesParameter.MaximumImageSize.Width.ToString() + "pixels";
                }
                else
                {
                    obj_Summary.lblMaxImageSize.Text = "-";
                }
                obj_Summary.pnlExtractImages.Dock = DockStyle.Fill;
                obj_Summary.pnlExtractImages.Visible = true;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "initSummary_ExtractImages", ex);
            }
        }
        /// <summary>
        /// Text longer than MAX_LENGTH shows its first 80 characters plus " ..." with the full text
        /// in a tooltip. The keywords ALL, EVEN and ODD in any case become e.g. "Even Pages";
        /// anything else is shown as it is. A null specification throws here and is caught by a
        /// caller.
        /// </summary>
        void set_lblPagespecification(string strPageSpecification)
        {
            if (strPageSpecification.Length > MAX_LENGTH)
            {
                obj_Summary.lblPageSpecification.Text = strPageSpecification.Substring(0, MAX_LENGTH) + " ...";
                obj_Summary.toolTipSummary.SetToolTip(obj_Summary.lblPageSpecification, strPageSpecification);
            }
            else if (strPageSpecification.ToUpper() == "ALL" || strPageSpecification.ToUpper() == "EVEN" || strPageSpecification.ToUpper() == "ODD")
                obj_Summary.lblPageSpecification.Text = TitleCaseString(strPageSpecification) + " Pages";
            else
                obj_Summary.lblPageSpecification.Text = strPageSpecification;
        }
        /// <summary>
        /// Has no try block of its own; exceptions reach initializeSummary's catch.
        /// </summary>
        private void initSummary_ExtractText()
        {
            obj_Summary.splitContainer1.BackColor = Color.Silver;
            set_lblPagespecification(obj_PDFExtractTextParameter.PageSpecification);
            obj_Summary.lblSelectedOption.Text = "Extract Text";
            obj_Summary.lblPageSpecification.Visible = true;

            // An empty or null footer prints "-"; a footer over MAX_LENGTH shows its first 79
            // characters plus " ..." with the full text in a tooltip.
            if (obj_PDFExtractTextParameter.PageFooter == null || "" == obj_PDFExtractTextParameter.PageFooter)
            {
                obj_Summary.lblFooterText.Text = "-";
            }
            else
            {
                if (obj_PDFExtractTextParameter.PageFooter.Length > MAX_LENGTH)
                {
                    obj_Summary.toolTipSummary.SetToolTip(obj_Summary.lblFooterText, obj_PDFExtractTextParameter.PageFooter);
                    obj_Summary.lblFooterText.Text = obj_PDFExtractTextParameter.PageFooter.Substring(0, (MAX_LENGTH - 1)) + " ...";
                }
                else obj_Summary.lblFooterText.Text = obj_PDFExtractTextParameter.PageFooter;
            }
            // The header follows the same rules as the footer above.
            if (obj_PDFExtractTextParameter.PageHeader == null || "" == obj_PDFExtractTextParameter.PageHeader)
            {
                obj_Summary.lblHeaderText.Text = "-";
            }
            else
            {
                if (obj_PDFExtractTextParameter.PageHeader.Length > MAX_LENGTH)
                {
                    obj_Summary.toolTipSummary.SetToolTip(obj_Summary.lblHeaderText, obj_PDFExtractTextParameter.PageHeader);
                    obj_Summary.lblHeaderText.Text = obj_PDFExtractTextParameter.PageHeader.Substring(0, (MAX_LENGTH - 1)) + " ...";
                }
                else obj_Summary.lblHeaderText.Text = obj_PDFExtractTextParameter.PageHeader;
            }
            obj_Summary.lblMaintainPageFormatting.Text = obj_PDFExtractTextParameter.MaintainPageFormatting.ToString();
            // NONE prints "-"; any other position prints its enum name passed through
            // TitleCaseString.
            switch (obj_PDFExtractTextParameter.PageNumberPosition)
            {
                case TextFilePageNumberPosition.NONE:
                    obj_Summary.lblPageNumberPosition.Text = "-";
                    break;
                default:
                    obj_Summary.lblPageNumberPosition.Text = TitleCaseString(obj_PDFExtractTextParameter.PageNumberPosition.ToString());
                    break;
            }
            obj_Summary.pnlExtractText.Dock = DockStyle.Fill;
            obj_Summary.pnlExtractText.Visible = true;

        }
        /// <summary>
        /// PDF/A has no page range or settings, so those labels and all tool panels are hidden and
        /// the background is white.
        /// </summary>
        private void initSummary_PdfToPdfA()
        {
            try
            {
                obj_Summary.lblSelectedOption.Text = "Convert PDF to PDF/A";
                obj_Summary.lblPageSpecification_.Visible = false;
                obj_Summary.lblPageSpecification.Visible = false;
                obj_Summary.splitContainer1.BackColor = Color.White;
                obj_Summary.pnlCompressPDF.Visible = false;
                obj_Summary.pnlExtractImages.Visible = false;
                obj_Summary.pnlExtractText.Visible = false;

            }
            catch (Exception ex)
            {
                LogError("MainForm", "initSummary_PdfToPdfA", ex);
            }
        }
        /// <summary>
        /// When the advanced dialog was never opened, the compression panel stays hidden and only
        /// the page range is shown. Otherwise the algorithm name is shown, and for every algorithm
        /// but NONE the threshold caption is copied from the dialog's matching quality label and
        /// the value from the parameter.
        /// </summary>
        private void initSummary_CompressPDF()
        {
            try
            {
                obj_Summary.lblSelectedOption.Text = "Compress PDF";
                obj_Summary.lblPageSpecification_.Visible = true;
                obj_Summary.lblPageSpecification.Visible = true;
                set_lblPagespecification(obj_PDFCompressParameter.PageSpecification);
                if (m_Form_CompressPdfAdvSettings == null)
                {
                    obj_Summary.pnlCompressPDF.Visible = false;
                    obj_Summary.splitContainer1.BackColor = Color.White;
                    return;
                }
                obj_Summary.splitContainer1.BackColor = Color.Silver;
                if (obj_PDFCompressParameter.Algorithm == ImageCompressionTechnique.NONE)
                {
                    obj_Summary.lblImageCompressionTechnique.Text = ImageCompressionTechnique.NONE.ToString();
                    // NONE hides both the threshold caption and its value.
                    obj_Summary.lblThresholdLevel_.Visible = false;
                    obj_Summary.lblThresholdLevel.Visible = false;
                }
                else
                {
                    if (obj_PDFCompressParameter.Algorithm == ImageCompressionTechnique.FLATE)
                    {
                        obj_Summary.lblImageCompressionTechnique.Text = ImageCompressionTechnique.FLATE.ToString();
                        obj_Summary.lblThresholdLevel_.Text = m_Form_CompressPdfAdvSettings.lblDeflateQuality_.Text;
                    }
                    else if (obj_PDFCompressParameter.Algorithm == ImageCompressionTechnique.JPEG)
                    {
                        obj_Summary.lblImageCompressionTechnique.Text = ImageCompressionTechnique.JPEG.ToString();
                        obj_Summary.lblThresholdLevel_.Text = m_Form_CompressPdfAdvSettings.lblJpegQuality_.Text;
                    }
                    else if (obj_PDFCompressParameter.Algorithm == ImageCompressionTechnique.GROUP3FAX)
                    {
                        obj_Summary.lblImageCompressionTechnique.Text = ImageCompressionTechnique.GROUP3FAX.ToString();
                        obj_Summary.lblThresholdLevel_.Text = m_Form_CompressPdfAdvSettings.lblThresholdLevelGroup3_.Text;
                    }
                    else if (obj_PDFCompressParameter.Algorithm == ImageCompressionTechnique.GROUP4FAX)
                    {
                        obj_Summary.lblImageCompressionTechnique.Text = ImageCompressionTechnique.GROUP4FAX.ToString();
                        obj_Summary.lblThresholdLevel_.Text = m_Form_CompressPdfAdvSettings.lblThresholdLevelGroup4_.Text;
                    }
                    // The threshold value is shown for FLATE, JPEG and both fax algorithms alike.
                    obj_Summary.lblThresholdLevel.Text = obj_PDFCompressParameter.ThresholdLevel.ToString();
                    obj_Summary.lblThresholdLevel.Visible = true;
                }
                obj_Summary.pnlCompressPDF.Visible = true;
                obj_Summary.pnlCompressPDF.Dock = DockStyle.Fill;
            }
            catch (Exception ex)
            {
                LogError("MainForm", "initSummary_CompressPDF", ex);
            }
        }
        #endregion
        //This method close the MainForm.
        private void m_Summary_Cancel()
        {
            try
            {
                // Close raises FormClosing, which asks for confirmation.
                Close();
            }
            catch (Exception ex)
            {
                LogError("MainForm", "m_Summary_Cancel", ex);
            }
        }
        /// <summary>
        /// Home is enabled only while no run is in progress; while disabled, the progress panel is
        /// shown with a silver background instead of white.
        /// </summary>
        private void obj_StartAction_enableButtons(bool enable)
        {
            try
            {
                HomeToolTip.Enabled = enable;
                obj_StartAction.pnlProgress.Visible = !enable;
                if(!enable)
                    obj_StartAction.pnlProgress_.BackColor = Color.Silver;
                else obj_StartAction.pnlProgress_.BackColor = Color.White;

            }
            catch (Exception ex)
            {
                LogError("MainForm", "obj_StartAction_enableButtons", ex);
            }
        }
        /// <summary>
        /// Asks for confirmation and cancels the close on No. On Yes it passes this assembly's name
        /// to SysUtil.FindAndKillProcess; if that throws, it opens the product web site in
        /// IExplore.exe instead.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (SysUtil.ShowAlert(MessageClass.Caption, "Are you sure, you want to close the application?", Choice.YesNo, IconType.Question) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                try
                {
                    string AppName = Assembly.GetExecutingAssembly().GetName().Name;
                    SysUtil.FindAndKillProcess(AppName);
                }
                catch (Exception)
                {
                    Process.Start("IExplore.exe", MessageClass.ProductWebSite);
                }

            }
            catch (Exception ex)
            {
                LogError("MainForm", "MainForm_FormClosing", ex);
            }
        }

        #region Arrow Style Tool Bar

        private void btnToolStrip_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Animate tool strip
        /// <summary>
        /// Starting horizontal position of BodyPanel, used once in the constructor.
        /// </summary>
        int X = 0;
        /// <summary>
        /// Toggle-button images: the first is set while the strip is visible when toggled, the
        /// second while it is hidden.
        /// </summary>
        Image onImage = SelriVel.PDF.Tools.Properties.Resources.right;
        Image offImage = SelriVel.PDF.Tools.Properties.Resources.left;
        /// <summary>
        /// Toggles the side strip by animation. If the strip is visible, the step is -5 and the
        /// body is docked to fill; otherwise the step is +5 and the body is undocked so timer1_Tick
        /// can slide it. The width is set to 0 before the timer starts, so an opening strip grows
        /// from 0 to mWidth, and a closing one hits the below-one-step case on the first tick.
        /// </summary>
        void ShowToolsStrip()
        {
            //change the image
            if (pnlToolStrip.Visible) btnToolStrip.BackgroundImage = onImage;
            else btnToolStrip.BackgroundImage = offImage;

            //sets the animation effect direction ( either expand or collapse )
            mDir = pnlToolStrip.Visible ? -5 : 5;
            BodyPanel.Dock = pnlToolStrip.Visible ? DockStyle.Fill : DockStyle.None;
            //set visibility
            pnlToolStrip.Visible = true;
            pnlToolStrip.Width = 0;
            //start the aniimation
            pnlToolStrip.Show();
            // Reparenting and bringing to front draws the strip over the body panel.
            pnlToolStrip.Parent = pnlMain;
            pnlToolStrip.BringToFront();



            timer1.Enabled = true;

        }
        /// <summary>
        /// Called when the strip finishes collapsing: stops stepping, restores the width captured
        /// in the constructor and puts the toggle button back at the left edge; timer1_Tick then
        /// sets the width to 0 right after.
        /// </summary>
        void reset()
        {
            mDir = 0;
            timer1.Interval = 16;
            pnlToolStrip.Width = mWidth;   //apply original tool strip width
            btnToolStrip.Location = new Point(0, btnToolStrip.Location.Y); //apply original button location
        }
        #region Delclarations
        /// <summary>
        /// Pixels added to the strip width per tick: +5 opening, -5 closing, 0 when idle.
        /// </summary>
        int mDir = 0;
        /// <summary>
        /// Full strip width, captured from the designer in the constructor.
        /// </summary>
        int mWidth = 0;
        #endregion
        /// <summary>
        /// Each tick changes the width by mDir. Opening from 0 with mWidth 72 gives 5, 10, ... 70,
        /// then 75 is clamped to 72 and the timer stops. A result below one step hides the strip
        /// and calls reset. The body and toggle button are moved to the new width so they sit just
        /// right of the strip.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            int w = pnlToolStrip.Width + mDir;
            


            //Toogle Tool Strip show   
            if (w >= mWidth)
            {
                w = mWidth;
                timer1.Enabled = false;

            }
            else if (w < Math.Abs(mDir))
            {
                w = 0;
                timer1.Enabled = false;
                pnlToolStrip.Visible = false;
                reset();
            }
            pnlToolStrip.Width = w;
            BodyPanel.Location = new Point(w, 0);
            btnToolStrip.Location = new Point(w, btnToolStrip.Location.Y);
        }
        #endregion
       
        /// <summary>
        /// Clicking the strip panel toggles it, just like the toggle button.
        /// </summary>
        private void pnlOpenToolStrip_MouseClick(object sender, MouseEventArgs e)
        {
            ShowToolsStrip();
            btnToolStrip.Visible = true;
            btnToolStrip.BringToFront();
        }

        private void btnToolStrip_Click(object sender, EventArgs e)
        {
            ShowToolsStrip();
            btnToolStrip.Visible = true;
            btnToolStrip.BringToFront();
        }

        private void toolStrip_PDFToolBox_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Add to toolstrip menu
        /// <summary>
        /// Shows the about box with the application name, version, web site and the current year.
        /// </summary>
        private void aboutUsStripButton_Click(object sender, EventArgs e)
        {
            String strFunctionName = "aboutus_Click";
            try
            {
                SysUtil.ShowAboutUs(Common.AppName, Common.APPVERSION, Common.website, DateTime.Now.Year);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error
                    (
                        "Class Name: MainForm " +
                        " Function Name: " + strFunctionName +
                        ex
                    );
            }
        }

        /// <summary>
        /// Opens the address in the "BuyWebsite" app setting with the default handler; a missing
        /// setting or failed launch is logged.
        /// </summary>
        private void buyStripButton_Click(object sender, EventArgs e)
        {
            String strFunctionName = "buyStripButton_Click";
            try
            {
                Process.Start(ConfigurationManager.AppSettings.Get("BuyWebsite"));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error
                    (
                        "Class Name: MainForm " +
                        "Function Name: " + strFunctionName + ex
                    );
            }
        }

        /// <summary>
        /// On Yes, deletes pad.pcf beside the executing assembly through
        /// ValidateParameters.DeletePCFFile; No leaves it. The constructor enables this button only
        /// when that file exists.
        /// </summary>
        private void reactivateToolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (SysUtil.ShowAlert(MessageClass.Caption, "Do you want to activate the product using new activation key?", Choice.YesNo, IconType.Question)
                   == DialogResult.Yes)
                {
                    ValidateParameters.DeletePCFFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + System.IO.Path.DirectorySeparatorChar + "pad.pcf");
                }
                else return;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: MainForm " + " Function Name: reactivateToolStripButton1_Click" + ex);
            }
        }
        #endregion 

        /// <summary>
        /// Values 0 to 3 follow declaration order; the switches compare them with
        /// InfoClass.m_SelectedOption, so reordering changes which tool each stored number selects.
        /// </summary>
        public enum PDFToolsOptions
        {
            COMPRESS_PDF,
            CONVERT_PDF_TO_PDFA,
            EXTRACT_IMAGES,
            EXTRACT_TEXT
        }
    }
}

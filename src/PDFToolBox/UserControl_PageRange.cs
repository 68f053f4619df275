/*
 * A Windows Forms control where the user chooses which PDF pages to use: all, odd or even pages
 * from a combo box, a From–To range from two spinners, or a typed comma-separated list. Each radio
 * button's CheckedChanged handler enables only its own input area, and the two spinner handlers
 * keep From no greater than To. The caller must call initializeParameter before reading
 * obj_Parameter.PageSpecification. That method turns the checked option into a page-specification
 * string and returns false when the typed list fails validation.
 */
using SysFramework.Tools;
using SysStartUpHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
    /// <summary>
    /// UserControl class for Page Range user control. Contains RadioButton for All Pages/ Odd/ Even.
    /// </summary>
    public class UserControl_PageRange : UserControl
    {
        /// <summary>
        /// Parameter object that holds the change / newly added page range value
        /// </summary>
        public SelriVel.Migration.Tools.Parameter obj_Parameter;

        /// <summary>
        /// Owns the tooltip created in InitializeComponent, and Dispose releases it.
        /// </summary>
        private IContainer components;
        private Panel pnlSubHeader2PageRange;
        private UIToolbox.RadioGroupBox radioGroupBoxSpecifyPages;
        private Panel pnlSpecifyPageRange;
        private Label lblErrorStar;
        private Label lblErrorMsg;
        private ComboBox comboBoxPageSpecification;
        private Label lblSpecifyPages;
        private Label lblEnterPageNo;
        private TextBox txtPageSpecification;
        private Panel pnlPageRange;
        private NumericUpDown numericUpDownTo;
        private NumericUpDown numericUpDownFrom;
        private Label lblFrom;
        private Label lblTo;
        private Panel pnlSubHeaderPageRange;
        private Label lblImageSettings;
        private ToolTip toolTipPageNumbers;
        private RadioButton rdoPageNumbers;
        private RadioButton rdoPageRange;
        private RadioButton rdoPages;
        private Panel pnlPageNumbers;
        private Label label1;

        /// <summary>
        /// Constructor - Initializes UserControl visual components
        /// </summary>
        public UserControl_PageRange()
        {
            obj_Parameter = null;
            components = null;
            try
            {
                //Initializes the control.
                InitializeComponent();
                // Created only after InitializeComponent succeeds, so if the designer code throws,
                // the catch logs it and obj_Parameter stays null.
                obj_Parameter = new Migration.Tools.Parameter();
                // Index 0 is "All". The combo box is enabled here because the designer disables it
                // even though the "All Pages" radio starts checked.
                comboBoxPageSpecification.SelectedIndex = 0;
                comboBoxPageSpecification.Enabled = true;
            }
            catch (Exception ce)
            {
                MainForm.LogError("UserControl_PageRange", "UserControl_PageRange", ce);
            }
        }

        /// <summary>
        /// Writes the current choice into obj_Parameter.PageSpecification. Returns true on success,
        /// and also when no radio button is checked. Returns false after showing the error labels
        /// when the typed list is invalid, or after logging any exception.
        /// </summary>
        public bool initializeParameter()
        {
            try
            {
                if (rdoPageRange.Checked)
                {
                    String selectedPages = "";
                    // Lists every page from From to To inclusive. For example, From 3 and To 5
                    // gives "3,4,5," with a trailing comma.
                    for (int intPageNumber = (int)numericUpDownFrom.Value; intPageNumber <= numericUpDownTo.Value; intPageNumber++)
                    {
                        selectedPages = selectedPages + intPageNumber.ToString() + ",";
                        obj_Parameter.PageSpecification = selectedPages;
                    }
                }
                else if (rdoPageNumbers.Checked)
                {
                    List<int> listPageNumbers = new List<int>();
                    string pageSpecification = txtPageSpecification.Text;
                    bool errorFlag = false;

                    // add +(plus) symbol in condition to avoid from postive incremental from char(43) 
                    // e.g. Page Number character = ! (adding add value of char(33) is error values.)
                    if (pageSpecification.Contains("+"))
                    {
                        lblErrorMsg.Text = MessageClass.CustomPageNumberFormatErrorMsg;
                        lblErrorStar.Visible = true;
                        lblErrorMsg.Visible = true;
                        errorFlag = true;
                    }

                    // TrimEnd removes every trailing comma, so "4,7,,," becomes "4,7". A lone
                    // trailing comma therefore does not create an empty token.
                    if (pageSpecification.EndsWith(",")) pageSpecification = pageSpecification.TrimEnd(',');

                    try
                    {
                        // Checks every token, even after an error is found, and collects accepted
                        // numbers so duplicates can be spotted. Empty text splits into one empty
                        // token, which fails parsing. With default number styles, surrounding
                        // spaces such as in "1, 2" still parse.
                        Array.ForEach(pageSpecification.Split(",".ToCharArray()), s =>
                        {
                            int intPageSpecification = 0;
                            if (!int.TryParse(s, out intPageSpecification))
                            {
                                lblErrorMsg.Text = MessageClass.CustomPageNumberFormatErrorMsg;
                                lblErrorStar.Visible = true;
                                lblErrorMsg.Visible = true;
                                errorFlag = true;
                            }
                            else
                            {
                                // Zero, negative and repeated pages are rejected. In "2,5,2", the
                                // third token is already in the list, so the method returns false.
                                if (intPageSpecification <= 0 || listPageNumbers.Contains(intPageSpecification))
                                {
                                    lblErrorMsg.Text = MessageClass.CustomPageNumberFormatErrorMsg;
                                    lblErrorStar.Visible = true;
                                    lblErrorMsg.Visible = true;
                                    errorFlag = true;
                                }
                                else { listPageNumbers.Add(intPageSpecification); }
                            }
                        });

                        if (errorFlag) return false;
                    }
                    catch (Exception) { return false; }

                    // Stores the trimmed text as the user typed it, not a string rebuilt from
                    // listPageNumbers. The error labels stay as they are here and are hidden only
                    // when the Pages radio is unchecked.
                    obj_Parameter.PageSpecification = pageSpecification;
                }
                else if (rdoPages.Checked)
                {
                    // Stores the item text "All", "Odd" or "Even".
                    obj_Parameter.PageSpecification = comboBoxPageSpecification.SelectedItem.ToString();
                }
                return true;
            }
            catch (Exception ce)
            {
                MainForm.LogError("UserControl_PageRange", "initializeParameter", ce);
                return false;
            }
        }

        private void comboBoxPageSpecification_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ce)
            {
                MainForm.LogError("UserControl_PageRange", "comboBoxPageSpecification_SelectedIndexChanged", ce);
            }
        }

        private void txtPageSpecification_TextChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDownFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When From becomes 5 while To is 3, the alert is shown and From is reset to 3.
                // That reset raises ValueChanged again, but the values are now equal, so the
                // handler does not loop.
                if (numericUpDownFrom.Value > numericUpDownTo.Value)
                {
                    SysUtil.ShowAlert(MessageClass.Caption, "\"From\" value should be less than \"To\" Value.", Choice.Ok, IconType.Warning);
                    numericUpDownFrom.Value = numericUpDownTo.Value;
                }
            }
            catch (Exception ce)
            {
                MainForm.LogError("UserControl_PageRange", "numericUpDownFrom_ValueChanged", ce);
            }
        }

        private void numericUpDownTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (numericUpDownFrom.Value > numericUpDownTo.Value)
                {
                    SysUtil.ShowAlert(MessageClass.Caption, "\"To\" value should be greater than \"From\" Value.", Choice.Ok, IconType.Warning);
                    // Mirrors the From handler: To is pulled up to From. Both spinners are limited
                    // to 1–500000 by the designer.
                    numericUpDownTo.Value = numericUpDownFrom.Value;
                }
            }
            catch (Exception ce)
            {
                MainForm.LogError("UserControl_PageRange", "numericUpDownTo_ValueChanged", ce);
            }
        }

        private void rdoPageRange_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPageRange.Checked) pnlPageRange.Enabled = true;
            else pnlPageRange.Enabled = false;
        }

        private void rdoPageNumbers_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPageNumbers.Checked)
                pnlPageNumbers.Enabled = true;
            else
            {
                // Leaving the typed-list option clears its text and hides any error left by an
                // earlier failed initializeParameter call.
                txtPageSpecification.Text = "";
                lblErrorMsg.Visible = false;
                lblErrorStar.Visible = false;
                pnlPageNumbers.Enabled = false;
            }
        }

        private void rdoPages_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoPages.Checked) comboBoxPageSpecification.Enabled = true;
            else comboBoxPageSpecification.Enabled = false;
        }

        private void numericUpDownFrom_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void numericUpDownFrom_KeyUp(object sender, KeyEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The initial state matches the radio handlers: "All Pages" is checked,
        /// and the range and page-number panels start disabled. radioGroupBoxSpecifyPages is
        /// created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSubHeader2PageRange = new System.Windows.Forms.Panel();
            this.pnlPageNumbers = new System.Windows.Forms.Panel();
            this.txtPageSpecification = new System.Windows.Forms.TextBox();
            this.lblEnterPageNo = new System.Windows.Forms.Label();
            this.lblErrorStar = new System.Windows.Forms.Label();
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.comboBoxPageSpecification = new System.Windows.Forms.ComboBox();
            this.rdoPageNumbers = new System.Windows.Forms.RadioButton();
            this.rdoPageRange = new System.Windows.Forms.RadioButton();
            this.pnlPageRange = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownTo = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFrom = new System.Windows.Forms.NumericUpDown();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.rdoPages = new System.Windows.Forms.RadioButton();
            this.radioGroupBoxSpecifyPages = new UIToolbox.RadioGroupBox();
            this.pnlSpecifyPageRange = new System.Windows.Forms.Panel();
            this.lblSpecifyPages = new System.Windows.Forms.Label();
            this.pnlSubHeaderPageRange = new System.Windows.Forms.Panel();
            this.lblImageSettings = new System.Windows.Forms.Label();
            this.toolTipPageNumbers = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSubHeader2PageRange.SuspendLayout();
            this.pnlPageNumbers.SuspendLayout();
            this.pnlPageRange.SuspendLayout();
            this.numericUpDownTo.BeginInit();
            this.numericUpDownFrom.BeginInit();
            this.radioGroupBoxSpecifyPages.SuspendLayout();
            this.pnlSpecifyPageRange.SuspendLayout();
            this.pnlSubHeaderPageRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSubHeader2PageRange
            // 
            this.pnlSubHeader2PageRange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlSubHeader2PageRange.BackColor = System.Drawing.Color.White;
            this.pnlSubHeader2PageRange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSubHeader2PageRange.Controls.Add(this.pnlPageNumbers);
            this.pnlSubHeader2PageRange.Controls.Add(this.comboBoxPageSpecification);
            this.pnlSubHeader2PageRange.Controls.Add(this.rdoPageNumbers);
            this.pnlSubHeader2PageRange.Controls.Add(this.rdoPageRange);
            this.pnlSubHeader2PageRange.Controls.Add(this.pnlPageRange);
            this.pnlSubHeader2PageRange.Controls.Add(this.rdoPages);
            this.pnlSubHeader2PageRange.Controls.Add(this.radioGroupBoxSpecifyPages);
            this.pnlSubHeader2PageRange.Controls.Add(this.pnlSubHeaderPageRange);
            this.pnlSubHeader2PageRange.Location = new System.Drawing.Point(0, 0);
            this.pnlSubHeader2PageRange.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSubHeader2PageRange.Name = "pnlSubHeader2PageRange";
            this.pnlSubHeader2PageRange.Size = new System.Drawing.Size(768, 205);
            this.pnlSubHeader2PageRange.TabIndex = 2;
            // 
            // pnlPageNumbers
            // 
            this.pnlPageNumbers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlPageNumbers.Controls.Add(this.txtPageSpecification);
            this.pnlPageNumbers.Controls.Add(this.lblEnterPageNo);
            this.pnlPageNumbers.Controls.Add(this.lblErrorStar);
            this.pnlPageNumbers.Controls.Add(this.lblErrorMsg);
            this.pnlPageNumbers.Enabled = false;
            this.pnlPageNumbers.Location = new System.Drawing.Point(27, 146);
            this.pnlPageNumbers.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPageNumbers.Name = "pnlPageNumbers";
            this.pnlPageNumbers.Size = new System.Drawing.Size(712, 54);
            this.pnlPageNumbers.TabIndex = 91;
            // 
            // txtPageSpecification
            // 
            this.txtPageSpecification.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtPageSpecification.BackColor = System.Drawing.Color.White;
            this.txtPageSpecification.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtPageSpecification.Location = new System.Drawing.Point(11, 0);
            this.txtPageSpecification.Margin = new System.Windows.Forms.Padding(0);
            this.txtPageSpecification.Name = "txtPageSpecification";
            this.txtPageSpecification.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPageSpecification.Size = new System.Drawing.Size(683, 21);
            this.txtPageSpecification.TabIndex = 9;
            this.toolTipPageNumbers.SetToolTip(this.txtPageSpecification, "Please enter comma separated numeric values only. Duplicate/ negative/ empty page numbers are not allowed");
            this.txtPageSpecification.TextChanged += new System.EventHandler(this.txtPageSpecification_TextChanged);
            // 
            // lblEnterPageNo
            // 
            this.lblEnterPageNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblEnterPageNo.AutoSize = true;
            this.lblEnterPageNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEnterPageNo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblEnterPageNo.Location = new System.Drawing.Point(8, 24);
            this.lblEnterPageNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblEnterPageNo.Name = "lblEnterPageNo";
            this.lblEnterPageNo.Size = new System.Drawing.Size(309, 13);
            this.lblEnterPageNo.TabIndex = 60;
            this.lblEnterPageNo.Text = "Enter Comma Separated Page Numbers  (e.g. 1,2,3)";
            // 
            // lblErrorStar
            // 
            this.lblErrorStar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblErrorStar.AutoSize = true;
            this.lblErrorStar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblErrorStar.ForeColor = System.Drawing.Color.Red;
            this.lblErrorStar.Location = new System.Drawing.Point(201, 0);
            this.lblErrorStar.Margin = new System.Windows.Forms.Padding(0);
            this.lblErrorStar.Name = "lblErrorStar";
            this.lblErrorStar.Size = new System.Drawing.Size(14, 13);
            this.lblErrorStar.TabIndex = 64;
            this.lblErrorStar.Text = "*";
            this.lblErrorStar.Visible = false;
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblErrorMsg.AutoSize = true;
            this.lblErrorMsg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMsg.Location = new System.Drawing.Point(9, 38);
            this.lblErrorMsg.Margin = new System.Windows.Forms.Padding(0);
            this.lblErrorMsg.Name = "lblErrorMsg";
            this.lblErrorMsg.Size = new System.Drawing.Size(67, 13);
            this.lblErrorMsg.TabIndex = 63;
            this.lblErrorMsg.Text = "Error Msg:";
            this.lblErrorMsg.Visible = false;
            // 
            // comboBoxPageSpecification
            // 
            this.comboBoxPageSpecification.AutoCompleteCustomSource.AddRange(new string[] { "All" });
            this.comboBoxPageSpecification.BackColor = System.Drawing.Color.White;
            this.comboBoxPageSpecification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPageSpecification.Enabled = false;
            this.comboBoxPageSpecification.FormatString = "All";
            this.comboBoxPageSpecification.FormattingEnabled = true;
            this.comboBoxPageSpecification.Items.AddRange(new object[] { "All", "Odd", "Even" });
            this.comboBoxPageSpecification.Location = new System.Drawing.Point(27, 33);
            this.comboBoxPageSpecification.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxPageSpecification.Name = "comboBoxPageSpecification";
            this.comboBoxPageSpecification.Size = new System.Drawing.Size(139, 21);
            this.comboBoxPageSpecification.TabIndex = 62;
            this.comboBoxPageSpecification.SelectedIndexChanged += new System.EventHandler(this.comboBoxPageSpecification_SelectedIndexChanged);
            // 
            // rdoPageNumbers
            // 
            this.rdoPageNumbers.AutoSize = true;
            this.rdoPageNumbers.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdoPageNumbers.Location = new System.Drawing.Point(8, 126);
            this.rdoPageNumbers.Name = "rdoPageNumbers";
            this.rdoPageNumbers.Size = new System.Drawing.Size(59, 17);
            this.rdoPageNumbers.TabIndex = 90;
            this.rdoPageNumbers.Text = "Pages";
            this.rdoPageNumbers.UseVisualStyleBackColor = true;
            this.rdoPageNumbers.CheckedChanged += new System.EventHandler(this.rdoPageNumbers_CheckedChanged);
            // 
            // rdoPageRange
            // 
            this.rdoPageRange.AutoSize = true;
            this.rdoPageRange.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdoPageRange.Location = new System.Drawing.Point(8, 69);
            this.rdoPageRange.Name = "rdoPageRange";
            this.rdoPageRange.Size = new System.Drawing.Size(93, 17);
            this.rdoPageRange.TabIndex = 89;
            this.rdoPageRange.Text = "Page Range";
            this.rdoPageRange.UseVisualStyleBackColor = true;
            this.rdoPageRange.CheckedChanged += new System.EventHandler(this.rdoPageRange_CheckedChanged);
            // 
            // pnlPageRange
            // 
            this.pnlPageRange.Controls.Add(this.label1);
            this.pnlPageRange.Controls.Add(this.numericUpDownTo);
            this.pnlPageRange.Controls.Add(this.numericUpDownFrom);
            this.pnlPageRange.Controls.Add(this.lblFrom);
            this.pnlPageRange.Controls.Add(this.lblTo);
            this.pnlPageRange.Enabled = false;
            this.pnlPageRange.Location = new System.Drawing.Point(29, 89);
            this.pnlPageRange.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPageRange.Name = "pnlPageRange";
            this.pnlPageRange.Size = new System.Drawing.Size(710, 34);
            this.pnlPageRange.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(274, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(394, 13);
            this.label1.TabIndex = 64;
            this.label1.Text = "Warrning: Please ensure that PDF contains specified page numbers.";
            // 
            // numericUpDownTo
            // 
            this.numericUpDownTo.Location = new System.Drawing.Point(155, 6);
            this.numericUpDownTo.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDownTo.Maximum = 500000;
            this.numericUpDownTo.Minimum = 1;
            this.numericUpDownTo.Name = "numericUpDownTo";
            this.numericUpDownTo.Size = new System.Drawing.Size(77, 21);
            this.numericUpDownTo.TabIndex = 10;
            this.numericUpDownTo.Value = 1;
            this.numericUpDownTo.ValueChanged += new System.EventHandler(this.numericUpDownTo_ValueChanged);
            // 
            // numericUpDownFrom
            // 
            this.numericUpDownFrom.Location = new System.Drawing.Point(43, 6);
            this.numericUpDownFrom.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDownFrom.Maximum = 500000;
            this.numericUpDownFrom.Minimum = 1;
            this.numericUpDownFrom.Name = "numericUpDownFrom";
            this.numericUpDownFrom.Size = new System.Drawing.Size(77, 21);
            this.numericUpDownFrom.TabIndex = 9;
            this.numericUpDownFrom.Value = 1;
            this.numericUpDownFrom.ValueChanged += new System.EventHandler(this.numericUpDownFrom_ValueChanged);
            this.numericUpDownFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDownFrom_KeyDown);
            this.numericUpDownFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownFrom_KeyUp);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblFrom.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblFrom.Location = new System.Drawing.Point(7, 6);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(36, 13);
            this.lblFrom.TabIndex = 8;
            this.lblFrom.Text = "From";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTo.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblTo.Location = new System.Drawing.Point(132, 6);
            this.lblTo.Margin = new System.Windows.Forms.Padding(0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 7;
            this.lblTo.Text = "To";
            // 
            // rdoPages
            // 
            this.rdoPages.AutoSize = true;
            this.rdoPages.Checked = true;
            this.rdoPages.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rdoPages.Location = new System.Drawing.Point(8, 33);
            this.rdoPages.Margin = new System.Windows.Forms.Padding(0);
            this.rdoPages.Name = "rdoPages";
            this.rdoPages.Size = new System.Drawing.Size(77, 17);
            this.rdoPages.TabIndex = 88;
            this.rdoPages.TabStop = true;
            this.rdoPages.Text = "All Pages";
            this.rdoPages.UseVisualStyleBackColor = true;
            this.rdoPages.CheckedChanged += new System.EventHandler(this.rdoPages_CheckedChanged);
            // 
            // radioGroupBoxSpecifyPages
            // 
            this.radioGroupBoxSpecifyPages.BackColor = System.Drawing.Color.White;
            this.radioGroupBoxSpecifyPages.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.radioGroupBoxSpecifyPages.Checked = true;
            this.radioGroupBoxSpecifyPages.Controls.Add(this.pnlSpecifyPageRange);
            this.radioGroupBoxSpecifyPages.DisableChildrenIfUnchecked = true;
            this.radioGroupBoxSpecifyPages.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioGroupBoxSpecifyPages.Location = new System.Drawing.Point(303, 253);
            this.radioGroupBoxSpecifyPages.Margin = new System.Windows.Forms.Padding(0);
            this.radioGroupBoxSpecifyPages.Name = "radioGroupBoxSpecifyPages";
            this.radioGroupBoxSpecifyPages.Size = new System.Drawing.Size(388, 115);
            this.radioGroupBoxSpecifyPages.TabIndex = 86;
            this.radioGroupBoxSpecifyPages.TabStop = false;
            this.radioGroupBoxSpecifyPages.Text = "Specify Pages";
            this.radioGroupBoxSpecifyPages.Visible = false;
            // 
            // pnlSpecifyPageRange
            // 
            this.pnlSpecifyPageRange.Controls.Add(this.lblSpecifyPages);
            this.pnlSpecifyPageRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpecifyPageRange.Location = new System.Drawing.Point(3, 17);
            this.pnlSpecifyPageRange.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSpecifyPageRange.Name = "pnlSpecifyPageRange";
            this.pnlSpecifyPageRange.Size = new System.Drawing.Size(382, 95);
            this.pnlSpecifyPageRange.TabIndex = 4;
            // 
            // lblSpecifyPages
            // 
            this.lblSpecifyPages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblSpecifyPages.AutoSize = true;
            this.lblSpecifyPages.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSpecifyPages.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSpecifyPages.Location = new System.Drawing.Point(20, 16);
            this.lblSpecifyPages.Margin = new System.Windows.Forms.Padding(0);
            this.lblSpecifyPages.Name = "lblSpecifyPages";
            this.lblSpecifyPages.Size = new System.Drawing.Size(92, 13);
            this.lblSpecifyPages.TabIndex = 61;
            this.lblSpecifyPages.Text = "Specify Pages:";
            // 
            // pnlSubHeaderPageRange
            // 
            this.pnlSubHeaderPageRange.BackColor = System.Drawing.Color.White;
            this.pnlSubHeaderPageRange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSubHeaderPageRange.Controls.Add(this.lblImageSettings);
            this.pnlSubHeaderPageRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubHeaderPageRange.Location = new System.Drawing.Point(0, 0);
            this.pnlSubHeaderPageRange.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSubHeaderPageRange.Name = "pnlSubHeaderPageRange";
            this.pnlSubHeaderPageRange.Size = new System.Drawing.Size(768, 22);
            this.pnlSubHeaderPageRange.TabIndex = 84;
            // 
            // lblImageSettings
            // 
            this.lblImageSettings.AutoSize = true;
            this.lblImageSettings.BackColor = System.Drawing.Color.Transparent;
            this.lblImageSettings.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblImageSettings.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblImageSettings.Location = new System.Drawing.Point(5, 3);
            this.lblImageSettings.Margin = new System.Windows.Forms.Padding(0);
            this.lblImageSettings.Name = "lblImageSettings";
            this.lblImageSettings.Size = new System.Drawing.Size(92, 13);
            this.lblImageSettings.TabIndex = 1;
            this.lblImageSettings.Text = "Page Options";
            // 
            // UserControl_PageRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSubHeader2PageRange);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserControl_PageRange";
            this.Size = new System.Drawing.Size(768, 205);
            this.pnlSubHeader2PageRange.ResumeLayout(false);
            this.pnlSubHeader2PageRange.PerformLayout();
            this.pnlPageNumbers.ResumeLayout(false);
            this.pnlPageNumbers.PerformLayout();
            this.pnlPageRange.ResumeLayout(false);
            this.pnlPageRange.PerformLayout();
            this.numericUpDownTo.EndInit();
            this.numericUpDownFrom.EndInit();
            this.radioGroupBoxSpecifyPages.ResumeLayout(false);
            this.radioGroupBoxSpecifyPages.PerformLayout();
            this.pnlSpecifyPageRange.ResumeLayout(false);
            this.pnlSpecifyPageRange.PerformLayout();
            this.pnlSubHeaderPageRange.ResumeLayout(false);
            this.pnlSubHeaderPageRange.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

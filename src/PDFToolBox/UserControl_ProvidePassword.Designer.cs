using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
    
    public partial class UserControl_ProvidePassword: UserControl
    
    {
        public event ProvidePasswordNextClick ProvidePasswordNextClickEvent;
        public event CheckedOneFile          CheckedOneFileEvent;
        public event FileException           FileExceptionEvent;
        public event ProvidePasswordPreviousClick ProvidePasswordPreviousClickEvent;

        internal InfoClass                  m_objInfoClass;
        private Image                       validImage;
        private Image                       invalidImage;

        private System.ComponentModel.IContainer components;
        private Button btnPreviousPdfPassword;
        private Button btnNextPdfPassword;
        public DataGridView dataGridViewPDFFiles;
        private Panel pnlHeader;
        private Label label2;
        private Label label1;
        private Panel panel1;
        private DataGridViewTextBoxColumn FullFilePath;
        private DataGridViewTextBoxColumn PDF_Files;
        private DataGridViewTextBoxColumn PDFPassword;
        private DataGridViewImageColumn Error;
        private DataGridViewCheckBoxColumn ShowPassword;


        public delegate void FileException(string FileName);
        public delegate void ProvidePasswordNextClick();
        public delegate void ProvidePasswordPreviousClick();
        public delegate void CheckedOneFile();

        public UserControl_ProvidePassword()
        {
            m_objInfoClass = null;
            validImage = Properties.Resources.unlock;
            invalidImage = Properties.Resources.lockIcon;
            components = null;
            try
            {
                InitializeComponent();
            }
            catch(Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "UserControl_ProvidePassword", ex);
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_ProvidePassword));
            this.dataGridViewPDFFiles = new DataGridView();
            this.FullFilePath = new DataGridViewTextBoxColumn();
            this.PDF_Files = new DataGridViewTextBoxColumn();
            this.PDFPassword = new DataGridViewTextBoxColumn();
            this.Error = new DataGridViewImageColumn();
            this.ShowPassword = new DataGridViewCheckBoxColumn();
            this.panel1 = new Panel();
            this.btnPreviousPdfPassword = new Button();
            this.btnNextPdfPassword = new Button();
            this.pnlHeader = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPDFFiles)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewPDFFiles
            // 
            this.dataGridViewPDFFiles.AllowUserToAddRows = false;
            this.dataGridViewPDFFiles.AllowUserToDeleteRows = false;
            this.dataGridViewPDFFiles.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.dataGridViewPDFFiles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPDFFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewPDFFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPDFFiles.BackgroundColor = Color.White;
            this.dataGridViewPDFFiles.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridViewPDFFiles.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.dataGridViewPDFFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPDFFiles.Columns.AddRange(new DataGridViewColumn[] {
                this.FullFilePath,
                this.PDF_Files,
                this.PDFPassword,
                this.Error,
                this.ShowPassword});
            this.dataGridViewPDFFiles.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewPDFFiles.Location = new Point(20, 56);
            this.dataGridViewPDFFiles.Margin = new Padding(0);
            this.dataGridViewPDFFiles.MultiSelect = false;
            this.dataGridViewPDFFiles.Name = "dataGridViewPDFFiles";
            this.dataGridViewPDFFiles.RowHeadersVisible = false;
            this.dataGridViewPDFFiles.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewPDFFiles.Size = new Size(768, 325);
            this.dataGridViewPDFFiles.TabIndex = 7;
            this.dataGridViewPDFFiles.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridViewPDFFiles_CellBeginEdit);
            this.dataGridViewPDFFiles.CellLeave += new DataGridViewCellEventHandler(this.dataGridViewPDFFiles_CellLeave);
            this.dataGridViewPDFFiles.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewPDFFiles_CellFormatting);
            this.dataGridViewPDFFiles.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewPDFFiles_EditingControlShowing);
            // 
            // FullFilePath
            // 
            this.FullFilePath.HeaderText = "Full File Path";
            this.FullFilePath.MinimumWidth = 100;
            this.FullFilePath.Name = "FullFilePath";
            this.FullFilePath.Visible = false;
            // 
            // PDF_Files
            // 
            this.PDF_Files.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.PDF_Files.FillWeight = 159.1719F;
            this.PDF_Files.HeaderText = "PDF File(s)";
            this.PDF_Files.Name = "PDF_Files";
            this.PDF_Files.ReadOnly = true;
            // 
            // PDFPassword
            // 
            this.PDFPassword.FillWeight = 159.1719F;
            this.PDFPassword.HeaderText = "Password";
            this.PDFPassword.Name = "PDFPassword";
            this.PDFPassword.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Error
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.ForeColor = Color.Red;
            dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            this.Error.DefaultCellStyle = dataGridViewCellStyle2;
            this.Error.FillWeight = 9.971046F;
            this.Error.HeaderText = "";
            this.Error.Image = Properties.Resources.lockIcon;
            this.Error.ImageLayout = DataGridViewImageCellLayout.Stretch;
            this.Error.Name = "Error";
            this.Error.ReadOnly = true;
            this.Error.Resizable = DataGridViewTriState.False;
            // 
            // ShowPassword
            // 
            this.ShowPassword.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ShowPassword.FillWeight = 45.68528F;
            this.ShowPassword.HeaderText = "Show Password";
            this.ShowPassword.Name = "ShowPassword";
            this.ShowPassword.Resizable = DataGridViewTriState.False;
            this.ShowPassword.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.btnPreviousPdfPassword);
            this.panel1.Controls.Add(this.btnNextPdfPassword);
            this.panel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new Point(20, 392);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(768, 41);
            this.panel1.TabIndex = 9;
            // 
            // btnPreviousPdfPassword
            // 
            this.btnPreviousPdfPassword.Anchor = AnchorStyles.Right;
            this.btnPreviousPdfPassword.BackColor = Color.White;
            this.btnPreviousPdfPassword.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnPreviousPdfPassword.ForeColor = Color.MidnightBlue;
            this.btnPreviousPdfPassword.Location = new Point(521, 6);
            this.btnPreviousPdfPassword.Margin = new Padding(0);
            this.btnPreviousPdfPassword.Name = "btnPreviousPdfPassword";
            this.btnPreviousPdfPassword.Size = new Size(113, 29);
            this.btnPreviousPdfPassword.TabIndex = 7;
            this.btnPreviousPdfPassword.Text = "Previous";
            this.btnPreviousPdfPassword.UseVisualStyleBackColor = false;
            this.btnPreviousPdfPassword.Click += new EventHandler(this.btnPreviousPdfPassword_Click);
            // 
            // btnNextPdfPassword
            // 
            this.btnNextPdfPassword.Anchor = AnchorStyles.Right;
            this.btnNextPdfPassword.BackColor = Color.White;
            this.btnNextPdfPassword.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNextPdfPassword.ForeColor = Color.MidnightBlue;
            this.btnNextPdfPassword.Location = new Point(640, 6);
            this.btnNextPdfPassword.Margin = new Padding(0);
            this.btnNextPdfPassword.Name = "btnNextPdfPassword";
            this.btnNextPdfPassword.Size = new Size(113, 29);
            this.btnNextPdfPassword.TabIndex = 8;
            this.btnNextPdfPassword.Text = "Next";
            this.btnNextPdfPassword.UseVisualStyleBackColor = false;
            this.btnNextPdfPassword.Click += new EventHandler(this.btnNextPdfPassword_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlHeader.BackColor = Color.White;
            this.pnlHeader.BackgroundImage = Properties.Resources.back;
            this.pnlHeader.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.Location = new Point(20, 13);
            this.pnlHeader.Margin = new Padding(0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new Size(768, 32);
            this.pnlHeader.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Verdana", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(674, 3);
            this.label2.Margin = new Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "2A of 5";
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(5, 7);
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(276, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "PDF Authentication";
            // 
            // UserControl_ProvidePassword
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Silver;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.dataGridViewPDFFiles);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(0);
            this.Name = "UserControl_ProvidePassword";
            this.Size = new Size(809, 450);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPDFFiles)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        
    }
}

/*
 * Shows the input files and the settings chosen for a run before it starts, and passes Start and
 * Previous clicks out as events. Its value labels start as "-" and are public, so code outside the
 * control can fill them in. The three tool panels all start hidden, at the same place and size in
 * the lower half of the split container, so whichever is made visible appears in the same spot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Step 4: what will run, as MainForm fills it in; Start runs it.
	/// </summary>
	public class UserControl_Summary : UserControl
	{
		public event UserControl_Summary.PrevBtnClick OnPreviousBtnClick;

		public event UserControl_Summary.SummaryNextClick SummaryNextClickEvent;

		public UserControl_Summary()
		{
			this.components = null;
			try
			{
				// A failure here is logged and not rethrown.
				this.InitializeComponent();
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_Summary", "UserControl_Summary", ex);
			}
		}

		/// <summary>
		/// Only raises SummaryNextClickEvent; the run itself is started by whatever handles it.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.SummaryNextClickEvent != null)
				{
					this.SummaryNextClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_Summary", "btnStart_Click", ex);
			}
		}

		/// <summary>
		/// Raises OnPreviousBtnClick; with no handler attached, the click does nothing.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.OnPreviousBtnClick != null)
				{
					this.OnPreviousBtnClick();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_Summary", "btnPrevious_Click", ex);
			}
		}

		/// <summary>
		/// components holds the ToolTip created in InitializeComponent.
		/// </summary>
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
			this.pnlHeader = new Panel();
			this.label2 = new Label();
			this.label1 = new Label();
			this.panel2 = new Panel();
			this.btnPrevious = new Button();
			this.btnStart = new Button();
			this.pnlBody = new Panel();
			this.SummaryDataGrid = new DataGridView();
			this.FileName = new DataGridViewTextBoxColumn();
			this.FullFilePath = new DataGridViewTextBoxColumn();
			this.splitContainer1 = new SplitContainer();
			this.pnlCompressPDF = new Panel();
			this.pnlExtractImages = new Panel();
			this.pnlExtractText = new Panel();
			this.toolTipSummary = new ToolTip(this.components);
			this.lblSelectedOptionCaption = new Label();
			this.lblSelectedOption = new Label();
			this.lblPDFFileCountCaption = new Label();
			this.lblPDFFileCount = new Label();
			this.lblOutputFolderNameCaption = new Label();
			this.lblOutputFolderName = new Label();
			this.lblPageSpecification_ = new Label();
			this.lblPageSpecification = new Label();
			this.lblImageCompressionTechniqueCaption = new Label();
			this.lblImageCompressionTechnique = new Label();
			this.lblThresholdLevel_ = new Label();
			this.lblThresholdLevel = new Label();
			this.lblImagesSpecificationCaption = new Label();
			this.lblImagesSpecification = new Label();
			this.lblSaveAsImageTypeCaption = new Label();
			this.lblSaveAsImageType = new Label();
			this.lblMinimumImageSizeCaption = new Label();
			this.lblMinimumImageSize = new Label();
			this.lblMaxImageSizeCaption = new Label();
			this.lblMaxImageSize = new Label();
			this.lblHeaderTextCaption = new Label();
			this.lblHeaderText = new Label();
			this.lblFooterTextCaption = new Label();
			this.lblFooterText = new Label();
			this.lblMaintainPageFormattingCaption = new Label();
			this.lblMaintainPageFormatting = new Label();
			this.lblPageNumberPositionCaption = new Label();
			this.lblPageNumberPosition = new Label();
			this.pnlHeader.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlBody.SuspendLayout();
			((ISupportInitialize)this.SummaryDataGrid).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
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
			this.label2.Text = "4 of 5";
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(5, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(342, 22);
			this.label1.Text = "Summary";
			this.panel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panel2.BackColor = Color.White;
			this.panel2.Controls.Add(this.btnPrevious);
			this.panel2.Controls.Add(this.btnStart);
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
			this.btnStart.Anchor = AnchorStyles.Right;
			this.btnStart.BackColor = Color.White;
			this.btnStart.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnStart.ForeColor = Color.MidnightBlue;
			this.btnStart.Location = new Point(640, 6);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new Size(113, 29);
			this.btnStart.TabIndex = 8;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += this.btnStart_Click;
			this.pnlBody.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlBody.BackColor = Color.White;
			this.pnlBody.Controls.Add(this.SummaryDataGrid);
			this.pnlBody.Controls.Add(this.splitContainer1);
			this.pnlBody.Location = new Point(20, 56);
			this.pnlBody.Margin = new Padding(0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new Size(768, 325);
			this.SummaryDataGrid.AllowUserToAddRows = false;
			this.SummaryDataGrid.AllowUserToDeleteRows = false;
			this.SummaryDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.SummaryDataGrid.BackgroundColor = Color.White;
			this.SummaryDataGrid.Columns.AddRange(new DataGridViewColumn[] { this.FileName, this.FullFilePath });
			this.SummaryDataGrid.Location = new Point(0, 0);
			this.SummaryDataGrid.Name = "SummaryDataGrid";
			this.SummaryDataGrid.ReadOnly = true;
			this.SummaryDataGrid.RowHeadersVisible = false;
			this.SummaryDataGrid.Size = new Size(768, 95);
			this.SummaryDataGrid.TabIndex = 1;
			this.FileName.FillWeight = 30f;
			this.FileName.HeaderText = "PDF File";
			this.FileName.Name = "FileName";
			this.FullFilePath.FillWeight = 70f;
			this.FullFilePath.HeaderText = "Full File Path";
			this.FullFilePath.Name = "FullFilePath";
			this.splitContainer1.BackColor = Color.White;
			this.splitContainer1.Location = new Point(0, 97);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Panel1.BackColor = Color.White;
			this.splitContainer1.Panel1.Controls.Add(this.lblSelectedOptionCaption);
			this.splitContainer1.Panel1.Controls.Add(this.lblSelectedOption);
			this.splitContainer1.Panel1.Controls.Add(this.lblPDFFileCountCaption);
			this.splitContainer1.Panel1.Controls.Add(this.lblPDFFileCount);
			this.splitContainer1.Panel1.Controls.Add(this.lblOutputFolderNameCaption);
			this.splitContainer1.Panel1.Controls.Add(this.lblOutputFolderName);
			this.splitContainer1.Panel1.Controls.Add(this.lblPageSpecification_);
			this.splitContainer1.Panel1.Controls.Add(this.lblPageSpecification);
			this.pnlCompressPDF.Controls.Add(this.lblImageCompressionTechniqueCaption);
			this.pnlCompressPDF.Controls.Add(this.lblImageCompressionTechnique);
			this.pnlCompressPDF.Controls.Add(this.lblThresholdLevel_);
			this.pnlCompressPDF.Controls.Add(this.lblThresholdLevel);
			this.pnlExtractImages.Controls.Add(this.lblImagesSpecificationCaption);
			this.pnlExtractImages.Controls.Add(this.lblImagesSpecification);
			this.pnlExtractImages.Controls.Add(this.lblSaveAsImageTypeCaption);
			this.pnlExtractImages.Controls.Add(this.lblSaveAsImageType);
			this.pnlExtractImages.Controls.Add(this.lblMinimumImageSizeCaption);
			this.pnlExtractImages.Controls.Add(this.lblMinimumImageSize);
			this.pnlExtractImages.Controls.Add(this.lblMaxImageSizeCaption);
			this.pnlExtractImages.Controls.Add(this.lblMaxImageSize);
			this.pnlExtractText.Controls.Add(this.lblHeaderTextCaption);
			this.pnlExtractText.Controls.Add(this.lblHeaderText);
			this.pnlExtractText.Controls.Add(this.lblFooterTextCaption);
			this.pnlExtractText.Controls.Add(this.lblFooterText);
			this.pnlExtractText.Controls.Add(this.lblMaintainPageFormattingCaption);
			this.pnlExtractText.Controls.Add(this.lblMaintainPageFormatting);
			this.pnlExtractText.Controls.Add(this.lblPageNumberPositionCaption);
			this.pnlExtractText.Controls.Add(this.lblPageNumberPosition);
			this.splitContainer1.Panel2.BackColor = Color.White;
			this.splitContainer1.Panel2.Controls.Add(this.pnlCompressPDF);
			this.splitContainer1.Panel2.Controls.Add(this.pnlExtractImages);
			this.splitContainer1.Panel2.Controls.Add(this.pnlExtractText);
			this.splitContainer1.Size = new Size(768, 228);
			this.splitContainer1.SplitterDistance = 108;
			this.splitContainer1.TabIndex = 2;
			this.pnlCompressPDF.BackColor = Color.White;
			this.pnlCompressPDF.Location = new Point(0, 0);
			this.pnlCompressPDF.Name = "pnlCompressPDF";
			this.pnlCompressPDF.Size = new Size(560, 120);
			this.pnlCompressPDF.Visible = false;
			this.pnlExtractImages.BackColor = Color.White;
			this.pnlExtractImages.Location = new Point(0, 0);
			this.pnlExtractImages.Name = "pnlExtractImages";
			this.pnlExtractImages.Size = new Size(560, 120);
			this.pnlExtractImages.Visible = false;
			this.pnlExtractText.BackColor = Color.White;
			this.pnlExtractText.Location = new Point(0, 0);
			this.pnlExtractText.Name = "pnlExtractText";
			this.pnlExtractText.Size = new Size(560, 120);
			this.pnlExtractText.Visible = false;
			this.lblSelectedOptionCaption.AutoSize = true;
			this.lblSelectedOptionCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblSelectedOptionCaption.ForeColor = Color.MidnightBlue;
			this.lblSelectedOptionCaption.Location = new Point(10, 10);
			this.lblSelectedOptionCaption.Name = "lblSelectedOptionCaption";
			this.lblSelectedOptionCaption.Text = "Selected Tool:";
			this.lblSelectedOption.ForeColor = Color.MidnightBlue;
			this.lblSelectedOption.Location = new Point(160, 10);
			this.lblSelectedOption.Name = "lblSelectedOption";
			this.lblSelectedOption.Size = new Size(560, 15);
			this.lblSelectedOption.Text = "-";
			this.lblPDFFileCountCaption.AutoSize = true;
			this.lblPDFFileCountCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPDFFileCountCaption.ForeColor = Color.MidnightBlue;
			this.lblPDFFileCountCaption.Location = new Point(10, 35);
			this.lblPDFFileCountCaption.Name = "lblPDFFileCountCaption";
			this.lblPDFFileCountCaption.Text = "PDF File(s):";
			this.lblPDFFileCount.ForeColor = Color.MidnightBlue;
			this.lblPDFFileCount.Location = new Point(160, 35);
			this.lblPDFFileCount.Name = "lblPDFFileCount";
			this.lblPDFFileCount.Size = new Size(560, 15);
			this.lblPDFFileCount.Text = "-";
			this.lblOutputFolderNameCaption.AutoSize = true;
			this.lblOutputFolderNameCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblOutputFolderNameCaption.ForeColor = Color.MidnightBlue;
			this.lblOutputFolderNameCaption.Location = new Point(10, 60);
			this.lblOutputFolderNameCaption.Name = "lblOutputFolderNameCaption";
			this.lblOutputFolderNameCaption.Text = "Destination Folder:";
			this.lblOutputFolderName.ForeColor = Color.MidnightBlue;
			this.lblOutputFolderName.Location = new Point(160, 60);
			this.lblOutputFolderName.Name = "lblOutputFolderName";
			this.lblOutputFolderName.Size = new Size(560, 15);
			this.lblOutputFolderName.Text = "-";
			this.lblPageSpecification_.AutoSize = true;
			this.lblPageSpecification_.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPageSpecification_.ForeColor = Color.MidnightBlue;
			this.lblPageSpecification_.Location = new Point(10, 85);
			this.lblPageSpecification_.Name = "lblPageSpecification_";
			this.lblPageSpecification_.Text = "Pages:";
			this.lblPageSpecification.ForeColor = Color.MidnightBlue;
			this.lblPageSpecification.Location = new Point(160, 85);
			this.lblPageSpecification.Name = "lblPageSpecification";
			this.lblPageSpecification.Size = new Size(560, 15);
			this.lblPageSpecification.Text = "-";
			this.lblImageCompressionTechniqueCaption.AutoSize = true;
			this.lblImageCompressionTechniqueCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblImageCompressionTechniqueCaption.ForeColor = Color.MidnightBlue;
			this.lblImageCompressionTechniqueCaption.Location = new Point(10, 10);
			this.lblImageCompressionTechniqueCaption.Name = "lblImageCompressionTechniqueCaption";
			this.lblImageCompressionTechniqueCaption.Text = "Compression:";
			this.lblImageCompressionTechnique.ForeColor = Color.MidnightBlue;
			this.lblImageCompressionTechnique.Location = new Point(160, 10);
			this.lblImageCompressionTechnique.Name = "lblImageCompressionTechnique";
			this.lblImageCompressionTechnique.Size = new Size(400, 15);
			this.lblImageCompressionTechnique.Text = "-";
			this.lblThresholdLevel_.AutoSize = true;
			this.lblThresholdLevel_.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblThresholdLevel_.ForeColor = Color.MidnightBlue;
			this.lblThresholdLevel_.Location = new Point(10, 35);
			this.lblThresholdLevel_.Name = "lblThresholdLevel_";
			this.lblThresholdLevel_.Text = "Level:";
			this.lblThresholdLevel.ForeColor = Color.MidnightBlue;
			this.lblThresholdLevel.Location = new Point(160, 35);
			this.lblThresholdLevel.Name = "lblThresholdLevel";
			this.lblThresholdLevel.Size = new Size(400, 15);
			this.lblThresholdLevel.Text = "-";
			this.lblImagesSpecificationCaption.AutoSize = true;
			this.lblImagesSpecificationCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblImagesSpecificationCaption.ForeColor = Color.MidnightBlue;
			this.lblImagesSpecificationCaption.Location = new Point(10, 10);
			this.lblImagesSpecificationCaption.Name = "lblImagesSpecificationCaption";
			this.lblImagesSpecificationCaption.Text = "Images:";
			this.lblImagesSpecification.ForeColor = Color.MidnightBlue;
			this.lblImagesSpecification.Location = new Point(160, 10);
			this.lblImagesSpecification.Name = "lblImagesSpecification";
			this.lblImagesSpecification.Size = new Size(400, 15);
			this.lblImagesSpecification.Text = "-";
			this.lblSaveAsImageTypeCaption.AutoSize = true;
			this.lblSaveAsImageTypeCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblSaveAsImageTypeCaption.ForeColor = Color.MidnightBlue;
			this.lblSaveAsImageTypeCaption.Location = new Point(10, 35);
			this.lblSaveAsImageTypeCaption.Name = "lblSaveAsImageTypeCaption";
			this.lblSaveAsImageTypeCaption.Text = "Save As:";
			this.lblSaveAsImageType.ForeColor = Color.MidnightBlue;
			this.lblSaveAsImageType.Location = new Point(160, 35);
			this.lblSaveAsImageType.Name = "lblSaveAsImageType";
			this.lblSaveAsImageType.Size = new Size(400, 15);
			this.lblSaveAsImageType.Text = "-";
			this.lblMinimumImageSizeCaption.AutoSize = true;
			this.lblMinimumImageSizeCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMinimumImageSizeCaption.ForeColor = Color.MidnightBlue;
			this.lblMinimumImageSizeCaption.Location = new Point(10, 60);
			this.lblMinimumImageSizeCaption.Name = "lblMinimumImageSizeCaption";
			this.lblMinimumImageSizeCaption.Text = "Minimum Size:";
			this.lblMinimumImageSize.ForeColor = Color.MidnightBlue;
			this.lblMinimumImageSize.Location = new Point(160, 60);
			this.lblMinimumImageSize.Name = "lblMinimumImageSize";
			this.lblMinimumImageSize.Size = new Size(400, 15);
			this.lblMinimumImageSize.Text = "-";
			this.lblMaxImageSizeCaption.AutoSize = true;
			this.lblMaxImageSizeCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMaxImageSizeCaption.ForeColor = Color.MidnightBlue;
			this.lblMaxImageSizeCaption.Location = new Point(10, 85);
			this.lblMaxImageSizeCaption.Name = "lblMaxImageSizeCaption";
			this.lblMaxImageSizeCaption.Text = "Maximum Size:";
			this.lblMaxImageSize.ForeColor = Color.MidnightBlue;
			this.lblMaxImageSize.Location = new Point(160, 85);
			this.lblMaxImageSize.Name = "lblMaxImageSize";
			this.lblMaxImageSize.Size = new Size(400, 15);
			this.lblMaxImageSize.Text = "-";
			this.lblHeaderTextCaption.AutoSize = true;
			this.lblHeaderTextCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblHeaderTextCaption.ForeColor = Color.MidnightBlue;
			this.lblHeaderTextCaption.Location = new Point(10, 10);
			this.lblHeaderTextCaption.Name = "lblHeaderTextCaption";
			this.lblHeaderTextCaption.Text = "Header Text:";
			this.lblHeaderText.ForeColor = Color.MidnightBlue;
			this.lblHeaderText.Location = new Point(190, 10);
			this.lblHeaderText.Name = "lblHeaderText";
			this.lblHeaderText.Size = new Size(560, 15);
			this.lblHeaderText.Text = "-";
			this.lblFooterTextCaption.AutoSize = true;
			this.lblFooterTextCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblFooterTextCaption.ForeColor = Color.MidnightBlue;
			this.lblFooterTextCaption.Location = new Point(10, 35);
			this.lblFooterTextCaption.Name = "lblFooterTextCaption";
			this.lblFooterTextCaption.Text = "Footer Text:";
			this.lblFooterText.ForeColor = Color.MidnightBlue;
			this.lblFooterText.Location = new Point(190, 35);
			this.lblFooterText.Name = "lblFooterText";
			this.lblFooterText.Size = new Size(560, 15);
			this.lblFooterText.Text = "-";
			this.lblMaintainPageFormattingCaption.AutoSize = true;
			this.lblMaintainPageFormattingCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMaintainPageFormattingCaption.ForeColor = Color.MidnightBlue;
			this.lblMaintainPageFormattingCaption.Location = new Point(10, 60);
			this.lblMaintainPageFormattingCaption.Name = "lblMaintainPageFormattingCaption";
			this.lblMaintainPageFormattingCaption.Text = "Maintain Formatting:";
			this.lblMaintainPageFormatting.ForeColor = Color.MidnightBlue;
			this.lblMaintainPageFormatting.Location = new Point(190, 60);
			this.lblMaintainPageFormatting.Name = "lblMaintainPageFormatting";
			this.lblMaintainPageFormatting.Size = new Size(560, 15);
			this.lblMaintainPageFormatting.Text = "-";
			this.lblPageNumberPositionCaption.AutoSize = true;
			this.lblPageNumberPositionCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblPageNumberPositionCaption.ForeColor = Color.MidnightBlue;
			this.lblPageNumberPositionCaption.Location = new Point(10, 85);
			this.lblPageNumberPositionCaption.Name = "lblPageNumberPositionCaption";
			this.lblPageNumberPositionCaption.Text = "Page Number Position:";
			this.lblPageNumberPosition.ForeColor = Color.MidnightBlue;
			this.lblPageNumberPosition.Location = new Point(190, 85);
			this.lblPageNumberPosition.Name = "lblPageNumberPosition";
			this.lblPageNumberPosition.Size = new Size(560, 15);
			this.lblPageNumberPosition.Text = "-";
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Silver;
			base.Controls.Add(this.pnlBody);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.pnlHeader);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Margin = new Padding(0);
			base.Name = "UserControl_Summary";
			base.Size = new Size(809, 450);
			this.pnlHeader.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((ISupportInitialize)this.SummaryDataGrid).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private IContainer components;

		private Panel pnlHeader;

		private Label label2;

		private Label label1;

		private Panel panel2;

		private Button btnPrevious;

		public Button btnStart;

		private Panel pnlBody;

		public DataGridView SummaryDataGrid;

		private DataGridViewTextBoxColumn FileName;

		private DataGridViewTextBoxColumn FullFilePath;

		public SplitContainer splitContainer1;

		/// <summary>
		/// Each of these panels holds the labels for one tool's settings: compression, image
		/// extraction or text extraction.
		/// </summary>
		public Panel pnlCompressPDF;

		public Panel pnlExtractImages;

		public Panel pnlExtractText;

		public ToolTip toolTipSummary;

		private Label lblSelectedOptionCaption;

		public Label lblSelectedOption;

		private Label lblPDFFileCountCaption;

		public Label lblPDFFileCount;

		private Label lblOutputFolderNameCaption;

		public Label lblOutputFolderName;

		public Label lblPageSpecification_;

		public Label lblPageSpecification;

		private Label lblImageCompressionTechniqueCaption;

		public Label lblImageCompressionTechnique;

		public Label lblThresholdLevel_;

		public Label lblThresholdLevel;

		private Label lblImagesSpecificationCaption;

		public Label lblImagesSpecification;

		private Label lblSaveAsImageTypeCaption;

		public Label lblSaveAsImageType;

		private Label lblMinimumImageSizeCaption;

		public Label lblMinimumImageSize;

		private Label lblMaxImageSizeCaption;

		public Label lblMaxImageSize;

		private Label lblHeaderTextCaption;

		public Label lblHeaderText;

		private Label lblFooterTextCaption;

		public Label lblFooterText;

		private Label lblMaintainPageFormattingCaption;

		public Label lblMaintainPageFormatting;

		private Label lblPageNumberPositionCaption;

		public Label lblPageNumberPosition;

		public delegate void PrevBtnClick();

		public delegate void SummaryNextClick();
	}
}

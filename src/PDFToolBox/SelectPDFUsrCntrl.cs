/*
 * The second wizard page, which builds the list of PDF paths and takes the destination folder.
 * Paths are kept in m_ArrayList, with one row per path in dataGridViewPDFFiles, and every add or
 * remove updates both. DisableControls runs after each change, so the remove buttons are enabled
 * only while the list has entries. Next refuses an empty list and otherwise raises SelectPDFNxt;
 * Previous raises PreviousClickEvent. enableButtons lets the caller lock the whole page and unlock
 * it later.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SysFramework.Tools;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Step 2: the PDF files to process and the destination folder.
	/// </summary>
	public class SelectPDFUsrCntrl : UserControl
	{
		public event SelectPDFUsrCntrl.SelectPDFNextClick SelectPDFNxt;

		public event SelectPDFUsrCntrl.PreviousClick PreviousClickEvent;

		public SelectPDFUsrCntrl()
		{
			this.m_ArrayList = new ArrayList();
			this.m_destinationFolderName = "";
			this.components = null;
			try
			{
				this.InitializeComponent();
				// The list starts empty, so both remove buttons start disabled.
				this.DisableControls();
			}
			catch (Exception ex)
			{
				MainForm.LogError("SelectPDFUsrCntrl", "SelectPDFUsrCntrl", ex);
			}
		}

		/// <summary>
		/// Enables the remove buttons only while files are listed.
		/// </summary>
		public void DisableControls()
		{
			this.btnRemoveFile.Enabled = this.m_ArrayList.Count > 0;
			this.btnRemoveAll.Enabled = this.m_ArrayList.Count > 0;
		}

		/// <summary>
		/// Enables or disables every button while the files are checked in the background.
		/// </summary>
		public void enableButtons(bool enable)
		{
			this.btnAddFile.Enabled = enable;
			this.btnBrowse.Enabled = enable;
			this.btnPrevious.Enabled = enable;
			this.btnNext.Enabled = enable;
			// When the page is unlocked, the remove buttons follow the list count instead of being
			// forced on.
			if (enable)
			{
				this.DisableControls();
			}
			else
			{
				this.btnRemoveFile.Enabled = false;
				this.btnRemoveAll.Enabled = false;
			}
		}

		private void addFiles(string[] fileNames)
		{
			foreach (string fileName in fileNames)
			{
				// Contains uses string equality, so a path already listed is skipped. For example,
				// picking a.pdf in two separate dialogs yields one row.
				if (!this.m_ArrayList.Contains(fileName))
				{
					this.m_ArrayList.Add(fileName);
					// Each row holds the path in its single FullFilePath column, and
					// btnRemoveFile_Click reads it back from Cells[0].
					this.dataGridViewPDFFiles.Rows.Add(fileName);
				}
			}
			this.DisableControls();
		}

		private void btnAddFile_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.openFileDialogPDF.ShowDialog() == DialogResult.OK)
				{
					this.addFiles(this.openFileDialogPDF.FileNames);
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("SelectPDFUsrCntrl", "btnAddFile_Click", ex);
			}
		}

		private void btnRemoveFile_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in this.dataGridViewPDFFiles.SelectedRows)
				{
					// The cell holds the same string that was added to the list, so Remove drops
					// the matching list entry before the row itself goes.
					this.m_ArrayList.Remove(row.Cells[0].Value);
					this.dataGridViewPDFFiles.Rows.Remove(row);
				}
				this.DisableControls();
			}
			catch (Exception ex)
			{
				MainForm.LogError("SelectPDFUsrCntrl", "btnRemoveFile_Click", ex);
			}
		}

		private void btnRemoveAll_Click(object sender, EventArgs e)
		{
			try
			{
				// Both the grid and the list are cleared only when the user answers Yes; No leaves
				// everything as it was.
				if (SysUtil.ShowAlert(MessageClass.Caption, Common.RemoveAllFiles, Choice.YesNo, IconType.Question) == DialogResult.Yes)
				{
					this.dataGridViewPDFFiles.Rows.Clear();
					this.m_ArrayList.Clear();
					this.DisableControls();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("SelectPDFUsrCntrl", "btnRemoveAll_Click", ex);
			}
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.folderBrowserDialogDestination.ShowDialog() == DialogResult.OK)
				{
					// Setting Text raises TextChanged, which also updates m_destinationFolderName.
					this.txtDestinationFolder.Text = this.folderBrowserDialogDestination.SelectedPath;
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("SelectPDFUsrCntrl", "btnBrowse_Click", ex);
			}
		}

		private void txtDestinationFolder_TextChanged(object sender, EventArgs e)
		{
			// The folder is stored trimmed, and a blank box gives "". btnNext_Click checks only
			// the file count, not this value.
			this.m_destinationFolderName = this.txtDestinationFolder.Text.Trim();
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty list shows a warning and keeps the wizard on this page.
				if (this.m_ArrayList.Count == 0)
				{
					SysUtil.ShowAlert(MessageClass.Caption, "Please add PDF file(s).", Choice.Ok, IconType.Warning);
					return;
				}
				if (this.SelectPDFNxt != null)
				{
					this.SelectPDFNxt();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("SelectPDFUsrCntrl", "btnNext_Click", ex);
			}
		}

		private void btnPrevious_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.PreviousClickEvent != null)
				{
					this.PreviousClickEvent();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("SelectPDFUsrCntrl", "btnPrevious_Click", ex);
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
			this.dataGridViewPDFFiles = new DataGridView();
			this.FullFilePath = new DataGridViewTextBoxColumn();
			this.btnAddFile = new Button();
			this.btnRemoveFile = new Button();
			this.btnRemoveAll = new Button();
			this.lblDestinationFolder = new Label();
			this.txtDestinationFolder = new TextBox();
			this.btnBrowse = new Button();
			this.openFileDialogPDF = new OpenFileDialog();
			this.folderBrowserDialogDestination = new FolderBrowserDialog();
			this.pnlHeader.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlBody.SuspendLayout();
			((ISupportInitialize)this.dataGridViewPDFFiles).BeginInit();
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
			this.label2.Text = "2 of 5";
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(5, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(342, 22);
			this.label1.Text = "Select PDF File(s)";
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
			this.pnlBody.BackColor = Color.White;
			this.pnlBody.Controls.Add(this.dataGridViewPDFFiles);
			this.pnlBody.Controls.Add(this.btnAddFile);
			this.pnlBody.Controls.Add(this.btnRemoveFile);
			this.pnlBody.Controls.Add(this.btnRemoveAll);
			this.pnlBody.Controls.Add(this.lblDestinationFolder);
			this.pnlBody.Controls.Add(this.txtDestinationFolder);
			this.pnlBody.Controls.Add(this.btnBrowse);
			this.pnlBody.Location = new Point(20, 56);
			this.pnlBody.Margin = new Padding(0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new Size(768, 325);
			this.dataGridViewPDFFiles.AllowUserToAddRows = false;
			this.dataGridViewPDFFiles.AllowUserToDeleteRows = false;
			this.dataGridViewPDFFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridViewPDFFiles.BackgroundColor = Color.White;
			this.dataGridViewPDFFiles.Columns.AddRange(new DataGridViewColumn[] { this.FullFilePath });
			this.dataGridViewPDFFiles.Location = new Point(15, 15);
			this.dataGridViewPDFFiles.Name = "dataGridViewPDFFiles";
			this.dataGridViewPDFFiles.ReadOnly = true;
			this.dataGridViewPDFFiles.RowHeadersVisible = false;
			this.dataGridViewPDFFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewPDFFiles.Size = new Size(600, 230);
			this.dataGridViewPDFFiles.TabIndex = 1;
			this.FullFilePath.HeaderText = "PDF File(s)";
			this.FullFilePath.Name = "FullFilePath";
			this.btnAddFile.BackColor = Color.White;
			this.btnAddFile.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnAddFile.ForeColor = Color.MidnightBlue;
			this.btnAddFile.Location = new Point(630, 15);
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.Size = new Size(123, 29);
			this.btnAddFile.TabIndex = 2;
			this.btnAddFile.Text = "Add File(s)";
			this.btnAddFile.UseVisualStyleBackColor = false;
			this.btnAddFile.Click += this.btnAddFile_Click;
			this.btnRemoveFile.BackColor = Color.White;
			this.btnRemoveFile.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnRemoveFile.ForeColor = Color.MidnightBlue;
			this.btnRemoveFile.Location = new Point(630, 55);
			this.btnRemoveFile.Name = "btnRemoveFile";
			this.btnRemoveFile.Size = new Size(123, 29);
			this.btnRemoveFile.TabIndex = 3;
			this.btnRemoveFile.Text = "Remove";
			this.btnRemoveFile.UseVisualStyleBackColor = false;
			this.btnRemoveFile.Click += this.btnRemoveFile_Click;
			this.btnRemoveAll.BackColor = Color.White;
			this.btnRemoveAll.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnRemoveAll.ForeColor = Color.MidnightBlue;
			this.btnRemoveAll.Location = new Point(630, 95);
			this.btnRemoveAll.Name = "btnRemoveAll";
			this.btnRemoveAll.Size = new Size(123, 29);
			this.btnRemoveAll.TabIndex = 4;
			this.btnRemoveAll.Text = "Remove All";
			this.btnRemoveAll.UseVisualStyleBackColor = false;
			this.btnRemoveAll.Click += this.btnRemoveAll_Click;
			this.lblDestinationFolder.AutoSize = true;
			this.lblDestinationFolder.ForeColor = Color.MidnightBlue;
			this.lblDestinationFolder.Location = new Point(15, 270);
			this.lblDestinationFolder.Name = "lblDestinationFolder";
			this.lblDestinationFolder.Text = "Destination Folder:";
			this.txtDestinationFolder.Location = new Point(150, 267);
			this.txtDestinationFolder.Name = "txtDestinationFolder";
			this.txtDestinationFolder.Size = new Size(465, 21);
			this.txtDestinationFolder.TabIndex = 5;
			this.txtDestinationFolder.TextChanged += this.txtDestinationFolder_TextChanged;
			this.btnBrowse.BackColor = Color.White;
			this.btnBrowse.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnBrowse.ForeColor = Color.MidnightBlue;
			this.btnBrowse.Location = new Point(630, 263);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new Size(123, 29);
			this.btnBrowse.TabIndex = 6;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.UseVisualStyleBackColor = false;
			this.btnBrowse.Click += this.btnBrowse_Click;
			this.openFileDialogPDF.Filter = "PDF Files (*.pdf)|*.pdf";
			this.openFileDialogPDF.Multiselect = true;
			this.openFileDialogPDF.Title = "Add PDF File(s)";
			this.folderBrowserDialogDestination.Description = "Select the destination folder";
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Silver;
			base.Controls.Add(this.pnlBody);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.pnlHeader);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Margin = new Padding(0);
			base.Name = "SelectPDFUsrCntrl";
			base.Size = new Size(809, 450);
			this.pnlHeader.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((ISupportInitialize)this.dataGridViewPDFFiles).EndInit();
			this.pnlBody.ResumeLayout(false);
			this.pnlBody.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Holds the paths in the order they were added, matching the grid rows one to one.
		/// </summary>
		public ArrayList m_ArrayList;

		/// <summary>
		/// Follows the text box through txtDestinationFolder_TextChanged.
		/// </summary>
		public string m_destinationFolderName;

		private IContainer components;

		private Panel pnlHeader;

		private Label label2;

		private Label label1;

		private Panel panel2;

		private Button btnPrevious;

		private Button btnNext;

		private Panel pnlBody;

		public DataGridView dataGridViewPDFFiles;

		private DataGridViewTextBoxColumn FullFilePath;

		public Button btnAddFile;

		private Button btnRemoveFile;

		private Button btnRemoveAll;

		private Label lblDestinationFolder;

		private TextBox txtDestinationFolder;

		private Button btnBrowse;

		private OpenFileDialog openFileDialogPDF;

		private FolderBrowserDialog folderBrowserDialogDestination;

		public delegate void SelectPDFNextClick();

		public delegate void PreviousClick();
	}
}

/*
 * Runs one PDF tool over a list of input files on a background thread and reports each file's
 * status in a grid. Each Start* method builds a delegate that sets the output location on a
 * parameter object and calls its tool. startProcess copies the file and password lists, then for
 * each file checks the password, fills in the parameter and calls that delegate. Progress goes out
 * through updateEventHandler from the worker thread, and updateGridView moves such calls onto the
 * UI thread. The Start button stays disabled from the start of a run until
 * processCompleteEventHandler fires on the UI thread.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SelriVel.Migration.Tools;

namespace SelriVel.PDF.Tools
{
	/// <summary>
	/// Step 5: runs the chosen tool on every file off the UI thread and shows each file's status.
	/// </summary>
	public class UserControl_StartAction : UserControl
	{
		public event UserControl_StartAction.OnCancelBtnClick OnCancelButtonClick;

		public event UserControl_StartAction.StartButtonClick OnStartClick;

		public event UserControl_StartAction.PrevBtnClick OnPreviousBtnClick;

		/// <summary>
		/// Raised from the worker thread twice per file: first with the in-progress status, then
		/// with the file's final status.
		/// </summary>
		public event UserControl_StartAction.update_delegate updateEventHandler;

		/// <summary>
		/// Raised on the UI thread after the last file, once btnStart is enabled again.
		/// </summary>
		public event UserControl_StartAction.processComplete_delegate processCompleteEventHandler;

		public UserControl_StartAction()
		{
			this.components = null;
			try
			{
				// A failure here is logged and not rethrown, so the control can exist with some of
				// its controls unset.
				this.InitializeComponent();
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_StartAction", "UserControl_StartAction", ex);
			}
		}

		/// <summary>
		/// Each input keeps its file name in the export folder, so a.pdf is written as a.pdf under
		/// ExportPath. The one parameter object is reused for every file and keeps the last file's
		/// values after the run.
		/// </summary>
		public void StartCompressPDF(PDFCompressParameter p_objParameter, InfoClass p_objInfoClass)
		{
			this.startProcess(p_objInfoClass, p_objParameter, delegate (string fileName)
			{
				p_objParameter.OutputFileName = Path.Combine(p_objInfoClass.m_ExportPath, Path.GetFileName(fileName));
				return new PDFCompress { AppLogFile = MainForm.m_objLogFile }.CompressPDF(p_objParameter);
			});
		}

		/// <summary>
		/// A new parameter object is made for each call and shared by all files of that run.
		/// </summary>
		public void StartConvertPdfToPdfA(InfoClass p_objInfoClass)
		{
			PDFToPDFAParameter objParameter = new PDFToPDFAParameter();
			this.startProcess(p_objInfoClass, objParameter, delegate (string fileName)
			{
				objParameter.OutputFileName = Path.Combine(p_objInfoClass.m_ExportPath, Path.GetFileName(fileName));
				return new PDFToPDFA { AppLogFile = MainForm.m_objLogFile }.ConvertPDFToPDFA(objParameter);
			});
		}

		/// <summary>
		/// Images from every file go to the same export folder; the delegate ignores the file name
		/// because FileName is already set on the parameter.
		/// </summary>
		public void StartExtractImages(PDFExtractImagesParameter p_objParameter, InfoClass p_objInfoClass)
		{
			this.startProcess(p_objInfoClass, p_objParameter, delegate (string fileName)
			{
				p_objParameter.OutputFolderName = p_objInfoClass.m_ExportPath;
				return new PDFExtractImages { AppLogFile = MainForm.m_objLogFile }.ExtractImages(p_objParameter);
			});
		}

		/// <summary>
		/// The extension is dropped and .txt added, so report.pdf becomes report.txt in the export
		/// folder.
		/// </summary>
		public void StartExtractText(PDFExtractTextParameter p_objParameter, InfoClass p_objInfoClass)
		{
			this.startProcess(p_objInfoClass, p_objParameter, delegate (string fileName)
			{
				p_objParameter.OutputFileName = Path.Combine(p_objInfoClass.m_ExportPath, Path.GetFileNameWithoutExtension(fileName) + ".txt");
				return new PDFExtractText { AppLogFile = MainForm.m_objLogFile }.ExtractText(p_objParameter);
			});
		}

		/// <summary>
		/// Runs the tool on each file, in a thread of its own: the parameter gets the file, its password
		/// and the version; a protected file whose password does not open it is not run.
		/// </summary>
		private void startProcess(InfoClass p_objInfoClass, Parameter p_objParameter, Func<string, bool> p_runTool)
		{
			this.btnStart.Enabled = false;
			// The lists are copied on the calling thread, so later changes to the InfoClass lists
			// do not change the loop.
			ArrayList files = new ArrayList(p_objInfoClass.m_ArrayListImportFilePaths);
			ArrayList passwords = new ArrayList(p_objInfoClass.m_ArrayListFilePasswords);
			Thread worker = new Thread(delegate ()
			{
				int completed = 0;
				for (int index = 0; index < files.Count; index++)
				{
					string fileName = files[index].ToString();
					// A file with no matching password entry gets an empty password; with three
					// files and one password, the second and third files get "".
					string password = index < passwords.Count ? passwords[index].ToString() : "";
					// This stays the status when the tool returns false or when anything in the
					// try block throws.
					string status = Common.NotCompleted;
					this.raiseUpdate(index, Common.Inprogress, completed);
					try
					{
						// Called for every file; an existing folder is left as it is, and a
						// failure here marks the file not completed.
						Directory.CreateDirectory(p_objInfoClass.m_ExportPath);
						PDFPasswordCheck objPasswordCheck = new PDFPasswordCheck();
						objPasswordCheck.AppLogFile = MainForm.m_objLogFile;
						// A protected file runs only when the password opens it; otherwise it is
						// marked WrongPass and the tool is not called.
						if (objPasswordCheck.isFilePwdProtected(fileName) && !objPasswordCheck.validateFilePwd(fileName, password))
							status = Common.WrongPass;
						else
						{
							// These fields are set before the delegate runs because the delegate
							// passes this same object to the tool.
							p_objParameter.FileName = fileName;
							p_objParameter.Password = password;
							p_objParameter.IsFullVersion = !Common.IsDemo;
							if (p_runTool(fileName))
								status = Common.Completed;
						}
					}
					catch (Exception ex)
					{
						MainForm.LogError("UserControl_StartAction", "startProcess", ex);
					}
					// Counts every file handled, whatever its status, so after the second of three
					// files the count is 2 even if one of them failed.
					completed = completed + 1;
					this.raiseUpdate(index, status, completed);
				}
				// Posted to the UI thread because the button and the completion handlers belong to
				// it.
				this.BeginInvoke(new MethodInvoker(delegate ()
				{
					this.btnStart.Enabled = true;
					if (this.processCompleteEventHandler != null)
					{
						this.processCompleteEventHandler();
					}
				}));
			});
			// As a background thread, it does not keep the process alive if the application exits
			// during a run.
			worker.IsBackground = true;
			worker.Start();
		}

		/// <summary>
		/// Calls the handler on the current thread, which during a run is the worker thread.
		/// </summary>
		private void raiseUpdate(int p_rowIndex, string p_status, int p_completedCount)
		{
			if (this.updateEventHandler != null)
			{
				this.updateEventHandler(p_rowIndex, p_status, p_completedCount);
			}
		}

		/// <summary>
		/// Shows a file's status and the count of files done; callable from any thread.
		/// </summary>
		public void updateGridView(int p_rowIndex, string p_status, int p_completedCount)
		{
			try
			{
				// From another thread, the call re-posts itself to the UI thread with the same
				// arguments and returns; that second call finds InvokeRequired false and updates
				// the grid.
				if (this.InvokeRequired)
				{
					this.BeginInvoke(new UserControl_StartAction.update_delegate(this.updateGridView), p_rowIndex, p_status, p_completedCount);
					return;
				}
				// Cell 2 is the Status column, the third column added to the grid. A row index
				// outside the grid throws, and the error is only logged.
				this.SummaryDataGrid.Rows[p_rowIndex].Cells[2].Value = p_status;
				this.CountLbl.Text = p_completedCount.ToString() + "/" + this.SummaryDataGrid.Rows.Count.ToString();
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_StartAction", "updateGridView", ex);
			}
		}

		/// <summary>
		/// Only raises OnStartClick; starting another run is left to its handler.
		/// </summary>
		private void btnStart_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.OnStartClick != null)
				{
					this.OnStartClick();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_StartAction", "btnStart_Click", ex);
			}
		}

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
				MainForm.LogError("UserControl_StartAction", "btnPrevious_Click", ex);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.OnCancelButtonClick != null)
				{
					this.OnCancelButtonClick();
				}
			}
			catch (Exception ex)
			{
				MainForm.LogError("UserControl_StartAction", "btnCancel_Click", ex);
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
			this.pnlProgress_ = new Panel();
			this.pnlProgress = new Panel();
			this.lblProgress = new Label();
			this.progressBar = new ProgressBar();
			this.btnCancel = new Button();
			this.btnPrevious = new Button();
			this.btnStart = new Button();
			this.pnlBody = new Panel();
			this.SummaryDataGrid = new DataGridView();
			this.FileName = new DataGridViewTextBoxColumn();
			this.FullFilePath = new DataGridViewTextBoxColumn();
			this.Status = new DataGridViewTextBoxColumn();
			this.lblOutputFolderNameCaption = new Label();
			this.lblOutputFolderName = new Label();
			this.lblCountCaption = new Label();
			this.CountLbl = new Label();
			this.toolTipSummary = new ToolTip(this.components);
			this.pnlHeader.SuspendLayout();
			this.pnlProgress_.SuspendLayout();
			this.pnlProgress.SuspendLayout();
			this.pnlBody.SuspendLayout();
			((ISupportInitialize)this.SummaryDataGrid).BeginInit();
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
			this.label2.Text = "5 of 5";
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(5, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(342, 22);
			this.label1.Text = "Export Process";
			this.pnlProgress_.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlProgress_.BackColor = Color.White;
			this.pnlProgress_.Controls.Add(this.pnlProgress);
			this.pnlProgress_.Controls.Add(this.btnCancel);
			this.pnlProgress_.Controls.Add(this.btnPrevious);
			this.pnlProgress_.Controls.Add(this.btnStart);
			this.pnlProgress_.Location = new Point(20, 392);
			this.pnlProgress_.Margin = new Padding(0);
			this.pnlProgress_.Name = "pnlProgress_";
			this.pnlProgress_.Size = new Size(768, 41);
			this.pnlProgress.Controls.Add(this.lblProgress);
			this.pnlProgress.Controls.Add(this.progressBar);
			this.pnlProgress.Dock = DockStyle.Fill;
			this.pnlProgress.Name = "pnlProgress";
			this.pnlProgress.Visible = false;
			this.lblProgress.AutoSize = true;
			this.lblProgress.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblProgress.ForeColor = Color.MidnightBlue;
			this.lblProgress.Location = new Point(15, 13);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Text = "Processing, please wait...";
			this.progressBar.Location = new Point(260, 11);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new Size(490, 18);
			this.progressBar.Style = ProgressBarStyle.Marquee;
			this.btnCancel.Anchor = AnchorStyles.Right;
			this.btnCancel.BackColor = Color.White;
			this.btnCancel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnCancel.ForeColor = Color.MidnightBlue;
			this.btnCancel.Location = new Point(402, 6);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(113, 29);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Exit";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += this.btnCancel_Click;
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
			this.btnStart.Text = "Start Again";
			this.btnStart.UseVisualStyleBackColor = false;
			this.btnStart.Click += this.btnStart_Click;
			this.pnlBody.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.pnlBody.BackColor = Color.White;
			this.pnlBody.Controls.Add(this.SummaryDataGrid);
			this.pnlBody.Controls.Add(this.lblOutputFolderNameCaption);
			this.pnlBody.Controls.Add(this.lblOutputFolderName);
			this.pnlBody.Controls.Add(this.lblCountCaption);
			this.pnlBody.Controls.Add(this.CountLbl);
			this.pnlBody.Location = new Point(20, 56);
			this.pnlBody.Margin = new Padding(0);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new Size(768, 325);
			this.SummaryDataGrid.AllowUserToAddRows = false;
			this.SummaryDataGrid.AllowUserToDeleteRows = false;
			this.SummaryDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.SummaryDataGrid.BackgroundColor = Color.White;
			this.SummaryDataGrid.Columns.AddRange(new DataGridViewColumn[] { this.FileName, this.FullFilePath, this.Status });
			this.SummaryDataGrid.Location = new Point(0, 0);
			this.SummaryDataGrid.Name = "SummaryDataGrid";
			this.SummaryDataGrid.ReadOnly = true;
			this.SummaryDataGrid.RowHeadersVisible = false;
			this.SummaryDataGrid.Size = new Size(768, 260);
			this.SummaryDataGrid.TabIndex = 1;
			this.FileName.FillWeight = 25f;
			this.FileName.HeaderText = "PDF File";
			this.FileName.Name = "FileName";
			this.FullFilePath.FillWeight = 55f;
			this.FullFilePath.HeaderText = "Full File Path";
			this.FullFilePath.Name = "FullFilePath";
			this.Status.FillWeight = 20f;
			this.Status.HeaderText = "Status";
			this.Status.Name = "Status";
			this.lblOutputFolderNameCaption.AutoSize = true;
			this.lblOutputFolderNameCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblOutputFolderNameCaption.ForeColor = Color.MidnightBlue;
			this.lblOutputFolderNameCaption.Location = new Point(10, 272);
			this.lblOutputFolderNameCaption.Name = "lblOutputFolderNameCaption";
			this.lblOutputFolderNameCaption.Text = "Destination Folder:";
			this.lblOutputFolderName.ForeColor = Color.MidnightBlue;
			this.lblOutputFolderName.Location = new Point(160, 272);
			this.lblOutputFolderName.Name = "lblOutputFolderName";
			this.lblOutputFolderName.Size = new Size(600, 15);
			this.lblCountCaption.AutoSize = true;
			this.lblCountCaption.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblCountCaption.ForeColor = Color.MidnightBlue;
			this.lblCountCaption.Location = new Point(10, 297);
			this.lblCountCaption.Name = "lblCountCaption";
			this.lblCountCaption.Text = "Files Processed:";
			this.CountLbl.ForeColor = Color.MidnightBlue;
			this.CountLbl.Location = new Point(160, 297);
			this.CountLbl.Name = "CountLbl";
			this.CountLbl.Size = new Size(200, 15);
			this.CountLbl.Text = "0/0";
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Silver;
			base.Controls.Add(this.pnlBody);
			base.Controls.Add(this.pnlProgress_);
			base.Controls.Add(this.pnlHeader);
			this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Margin = new Padding(0);
			base.Name = "UserControl_StartAction";
			base.Size = new Size(809, 450);
			this.pnlHeader.ResumeLayout(false);
			this.pnlProgress.ResumeLayout(false);
			this.pnlProgress.PerformLayout();
			this.pnlProgress_.ResumeLayout(false);
			((ISupportInitialize)this.SummaryDataGrid).EndInit();
			this.pnlBody.ResumeLayout(false);
			this.pnlBody.PerformLayout();
			this.ResumeLayout(false);
		}

		private IContainer components;

		private Panel pnlHeader;

		private Label label2;

		private Label label1;

		public Panel pnlProgress_;

		public Panel pnlProgress;

		private Label lblProgress;

		private ProgressBar progressBar;

		private Button btnCancel;

		private Button btnPrevious;

		/// <summary>
		/// startProcess disables this button for the length of a run.
		/// </summary>
		public Button btnStart;

		private Panel pnlBody;

		public DataGridView SummaryDataGrid;

		private DataGridViewTextBoxColumn FileName;

		private DataGridViewTextBoxColumn FullFilePath;

		private DataGridViewTextBoxColumn Status;

		private Label lblOutputFolderNameCaption;

		public Label lblOutputFolderName;

		private Label lblCountCaption;

		public Label CountLbl;

		public ToolTip toolTipSummary;

		public delegate void OnCancelBtnClick();

		public delegate void StartButtonClick();

		public delegate void PrevBtnClick();

		public delegate void update_delegate(int p_rowIndex, string p_status, int p_completedCount);

		public delegate void processComplete_delegate();
	}
}

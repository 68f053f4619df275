/*
 * Asks the user for passwords to protected PDFs and checks them in a grid. Its columns are 0 for
 * the full path, 1 for the file name, 2 for the password and 3 for the lock/unlock image.
 * ifFileAuthenticationNeeded fills the grid from the shared InfoClass and reports whether any file
 * needs a password. The Next button runs validatePasswordForAllFiles before raising
 * ProvidePasswordNextClickEvent. saveValuesInInfoClassObj writes passwords back into
 * m_ArrayListFilePasswords at the same index as each file in m_ArrayListImportFilePaths, so both
 * lists must stay aligned.
 */
using System;
using System.Windows.Forms;

using SelriVel.Migration.Tools;
using SysFramework.Tools;

namespace SelriVel.PDF.Tools
{
    public partial class UserControl_ProvidePassword : UserControl
    {
        private void btnNextPdfPassword_Click(object sender, EventArgs e)
        {
            try
            {
                // The host is told to move on only when every row's password opens its file;
                // otherwise an alert is shown and the page stays.
                if (!validatePasswordForAllFiles())
                {
                    SysUtil.ShowAlert(MessageClass.Caption, "Please enter correct password.\n(Password should not be empty).", Choice.Ok, IconType.Error);
                    return;
                }

                if (ProvidePasswordNextClickEvent != null)
                    ProvidePasswordNextClickEvent();
            }
            catch(Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "btnNextPdfPassword_Click", ex);
            }
        }

        /// <summary>
        /// Returns true only if every grid row validates. Each row also gets its lock or unlock
        /// image, and every failing row's password cell is cleared so it must be typed again.
        /// </summary>
        private bool validatePasswordForAllFiles()
        {
            PDFPasswordCheck clsPdf = null;
            try
            {
                clsPdf = new PDFPasswordCheck();
                clsPdf.AppLogFile = MainForm.m_objLogFile;
                int gridColIndex = 0;
                // Despite its name, this starts true and is set false by any failing row. The
                // result is therefore true only when no row failed, and also true for an empty
                // grid.
                bool isError = true;
                for (int I = 0; I < dataGridViewPDFFiles.Rows.Count; I++ )
                {
                    gridColIndex = 0;
                    string passwordEntered = "";
                    // The row is matched back to the shared file list by the full path held in the
                    // hidden column 0.
                    int index = m_objInfoClass.m_ArrayListImportFilePaths.IndexOf(dataGridViewPDFFiles.Rows[I].Cells[gridColIndex].Value);
                    string filePath = m_objInfoClass.m_ArrayListImportFilePaths[index].ToString();

                    if (index >= 0)
                    {
                        if (dataGridViewPDFFiles.Rows[I].Cells[gridColIndex +2].Value != null)
                            passwordEntered = dataGridViewPDFFiles.Rows[I].Cells[gridColIndex +2].Value.ToString();
                    }
                    else
                    {
                        passwordEntered = "";
                    }

                    // A failure does not stop the loop, so every row gets its image refreshed in a
                    // single pass.
                    if(!clsPdf.validateFilePwd(filePath,passwordEntered))
                    {
                        isError = false;
                        dataGridViewPDFFiles.Rows[I].Cells[gridColIndex +3].Value = invalidImage;
                        dataGridViewPDFFiles.Rows[I].Cells[gridColIndex +2].Value = "";
                    }
                    else
                    {
                        dataGridViewPDFFiles.Rows[I].Cells[gridColIndex +3].Value = validImage;
                    }
                }
                if (isError == true)
                    return true;
                else
                    return false;
            }
            catch(Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "validatePasswordForAllFiles", ex);
                return false;
            }
        }
       
        private void btnPreviousPdfPassword_Click(object sender, EventArgs e)
        {
            try
            {
                if (ProvidePasswordPreviousClickEvent != null)
                    ProvidePasswordPreviousClickEvent();
            }
            catch(Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "btnPreviousPdfPassword_Click", ex);    
            }
        }

        #region External Interface

        /// <summary>
        /// Takes ownership of the shared InfoClass and rebuilds the grid from scratch. Only files
        /// that PDFPasswordCheck reports as protected get a row. The return value tells the caller
        /// whether this page has anything to show.
        /// </summary>
        internal bool ifFileAuthenticationNeeded(InfoClass p_objInfoClass)
        {
            m_objInfoClass = p_objInfoClass;
            PDFPasswordCheck clsPdf = null;
            dataGridViewPDFFiles.Rows.Clear();
            try
            {
                clsPdf = new PDFPasswordCheck();
                clsPdf.AppLogFile = MainForm.m_objLogFile;

                foreach (string strFilePath in m_objInfoClass.m_ArrayListImportFilePaths)
                {
                    // Each file has its own try, so a corrupt file is reported through an alert
                    // and FileExceptionEvent, and the remaining files are still checked.
                    try
                    {
                        if (clsPdf.isFilePwdProtected(strFilePath))
                        {
                            string oldPwd = "";
                            // A password saved by an earlier pass is taken from the same index as
                            // the file path, then prefilled and validated. This lets a revisit
                            // show which files already unlock.
                            if (m_objInfoClass.m_ArrayListFilePasswords.Count > 0)
                            {
                                oldPwd = m_objInfoClass.m_ArrayListFilePasswords[m_objInfoClass.m_ArrayListImportFilePaths.IndexOf(strFilePath)].ToString();
                            }
                            updateGridView(strFilePath, oldPwd, clsPdf.validateFilePwd(strFilePath, oldPwd));
                        }
                    }
                    catch (Exception ex1)
                    {
                        SysUtil.ShowAlert(MessageClass.Caption, "File \"" + strFilePath + "\" is either corrupt or malfunctioning.", Choice.Ok, IconType.Error);
                        MainForm.LogError("UserControl_ProvidePassword", "ifFileAuthenticationNeeded", ex1);
                        if (FileExceptionEvent != null)
                            FileExceptionEvent(strFilePath);
                    }
                }
                // Rows whose file-name cell is empty are dropped before counting.
                removeFromGridView();
                if (dataGridViewPDFFiles.Rows.Count > 0)
                    return true;
                else
                    return false;

            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "ifFileAuthenticationNeeded", ex);
                return false;
            }
        }

        /// <summary>
        /// Restores the display name in column 1 from the full path in column 0, for example
        /// "C:\docs\a.pdf" gives "a.pdf". This undoes the blanking done by
        /// saveValuesInInfoClassObj.
        /// </summary>
        internal void initGridView()
        {
            try
            {
                int gridColIndex = 0;
                string strFullFilePath = "";
                for (int rowIndex = 0; rowIndex < dataGridViewPDFFiles.Rows.Count; rowIndex++)
                {
                    strFullFilePath = dataGridViewPDFFiles.Rows[rowIndex].Cells[gridColIndex].Value.ToString();
                    strFullFilePath = System.IO.Path.GetFileName(strFullFilePath);
                    dataGridViewPDFFiles.Rows[rowIndex].Cells[gridColIndex + 1].Value = strFullFilePath;
                }
            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "initGridView", ex);
            }
        }

        /// <summary>
        /// Appends one row. The unlock image is set only when the password is valid; otherwise the
        /// cell keeps the column's default lock image.
        /// </summary>
        public void updateGridView(string p_FileName, string password , bool validPassword)
        {
            try
            {
                // The name starts at the last separator, and that separator is then trimmed. For
                // example, "C:\docs\a.pdf" gives "\a.pdf" and then "a.pdf". A path with no
                // separator makes Substring(-1) throw, which is logged and no row is added.
                string strTruncatedFileName = p_FileName.Substring(p_FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar)).TrimStart(new char[] { System.IO.Path.DirectorySeparatorChar });
                int gridColIndex = 0;                
                int row = dataGridViewPDFFiles.Rows.Add();
                dataGridViewPDFFiles.Rows[row].Cells[gridColIndex + 0].Value = p_FileName;
                dataGridViewPDFFiles.Rows[row].Cells[gridColIndex + 1].Value = strTruncatedFileName;
                dataGridViewPDFFiles.Rows[row].Cells[gridColIndex + 2].Value = password;
                if (validPassword == true)
                    dataGridViewPDFFiles.Rows[row].Cells[gridColIndex + 3].Value = validImage;
                
            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "updateGridView", ex);
            }
        }

        /// <summary>
        /// Removes rows whose file-name cell is an empty string, the marker that
        /// saveValuesInInfoClassObj writes.
        /// </summary>
        public void removeFromGridView()
        {
            try
            {
                int fileNameColIndex = 1;
                for (int rowIndex = 0; rowIndex < dataGridViewPDFFiles.Rows.Count; rowIndex++)
                {
                    if (dataGridViewPDFFiles.Rows[rowIndex].Cells[fileNameColIndex].Value.ToString() == "")
                    {
                        dataGridViewPDFFiles.Rows.RemoveAt(rowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "removeFromGridView", ex);
            }
        }

        /// <summary>
        /// Copies each row's password into m_ArrayListFilePasswords at the index of its file path.
        /// The row's display name is blanked as it is saved.
        /// </summary>
        public bool saveValuesInInfoClassObj()
        {
            try
            {
                int gridColIndex = 0;
                for (int i = 0; i < dataGridViewPDFFiles.Rows.Count; i++)
                {
                    gridColIndex = 0;
                    string strPwdEntered = "";
                    int iIndex = m_objInfoClass.m_ArrayListImportFilePaths.IndexOf(dataGridViewPDFFiles.Rows[i].Cells[gridColIndex].Value);
                    if (iIndex >= 0)
                    {
                        dataGridViewPDFFiles.Rows[i].Cells[gridColIndex + 1].Value = "";
                        if(dataGridViewPDFFiles.Rows[i].Cells[gridColIndex+2].Value != null)
                            strPwdEntered = dataGridViewPDFFiles.Rows[i].Cells[gridColIndex+2].Value.ToString();
                    }
                    else
                    {
                        strPwdEntered = "";
                    }
                    //If resubmit happens
                    if (m_objInfoClass.m_ArrayListFilePasswords.Count > iIndex)
                        m_objInfoClass.m_ArrayListFilePasswords.RemoveAt(iIndex);

                    m_objInfoClass.m_ArrayListFilePasswords.Insert(iIndex, strPwdEntered);
                }
                return true;
            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "saveValuesInInfoClassObj", ex);
                return false;
            }
        }

        #endregion

        #region PdfPassword Page Events

        private void dataGridViewPDFFiles_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only the password column gets a masked editor, so typed characters show as '*'.
                if (dataGridViewPDFFiles.CurrentCell.ColumnIndex == 2) //Desired Column
                {
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.PasswordChar = '*';
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "dataGridViewPDFFiles_EditingControlShowing", ex);
            }
        }

        private void dataGridViewPDFFiles_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Masks the stored password for display only: "abc" is drawn as "***" while the
                // cell value keeps the real text that validation reads.
                if (e.ColumnIndex == 2)
                {
                    if (e.Value != null)
                    {
                        e.Value = new string('*', e.Value.ToString().Length);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "dataGridViewPDFFiles_CellFormatting", ex);
            }
        }

        private void dataGridViewPDFFiles_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Clears any error text on the cell as soon as the user starts editing it.
        /// </summary>
        private void dataGridViewPDFFiles_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                dataGridViewPDFFiles.CurrentCell.ErrorText = "";
            }
            catch (Exception ex)
            {
                MainForm.LogError("UserControl_ProvidePassword", "dataGridViewPDFFiles_CellBeginEdit", ex);
            }
        }
        #endregion
    }
}

using System;
using System.Collections;

namespace SelriVel.PDF.Tools
{
    /// <summary>
    /// What the user chose in the wizard: the tool, the PDF files with their passwords and the destination folder.
    /// </summary>
    public class InfoClass
    {
        /// <summary>
        /// Compared with the int values of MainForm.PDFToolsOptions, where 0 is COMPRESS_PDF.
        /// </summary>
        public int m_SelectedOption = 0;
        public String m_ExportPath = "";
        /// <summary>
        /// Parallel lists: the password at index i belongs to the path at index i, and "" means no
        /// password.
        /// </summary>
        public ArrayList m_ArrayListImportFilePaths = new ArrayList();
        public ArrayList m_ArrayListFilePasswords = new ArrayList();
    }
}

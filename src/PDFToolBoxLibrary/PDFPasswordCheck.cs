using System;
using BitMiracle.Docotic.Pdf;

namespace SelriVel.Migration.Tools
{
    public class PDFPasswordCheck : PDFToolBoxObject
    {
        /// <summary>
        /// Checks whether the PDF can be opened only with a password.
        /// Throws for a file that is not a readable PDF.
        /// </summary>
        public bool isFilePwdProtected(string fileName)
        {
            initiateLicense();
            try
            {
                // An empty password opens any file that has no user password. Only
                // IncorrectPasswordException counts as protected; other errors reach the caller.
                using (new PdfDocument(fileName, ""))
                {
                    return false;
                }
            }
            catch (IncorrectPasswordException)
            {
                return true;
            }
        }//end isFilePwdProtected.

        /// <summary>
        /// Checks whether the password opens the PDF.
        /// </summary>
        public bool validateFilePwd(string fileName, string password)
        {
            initiateLicense();
            // Any failure to open gives false, not only a wrong password.
            PdfDocument pdfDoc = OpenPDFDocument(fileName, password);
            if (pdfDoc == null)
            {
                return false;
            }
            pdfDoc.Dispose();
            return true;
        }//end validateFilePwd.
    }
}

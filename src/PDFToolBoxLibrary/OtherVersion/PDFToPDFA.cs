/*
 * Converts one PDF into a PDF/A copy with the Docotic library. It registers the licence, opens the
 * source with its password, turns on PDF/A output and saves. When the caller is not on the full
 * version, it first saves to a temporary name. The base class then writes a watermarked copy to
 * the requested path, and the temporary file is deleted.
 */
using System;

using BitMiracle.Docotic.Pdf;
using System.IO;

namespace SelriVel.Migration.Tools
{
#pragma warning disable CS0169 // The field 'PDFToPDFAParameter.OutputFileName' is never used
    public class PDFToPDFAParameter : Parameter
    {
        public string OutputFileName;
    }
#pragma warning restore CS0169 // The field 'PDFToPDFAParameter.OutputFileName' is never used
    public class PDFToPDFA : PDFToolBoxObject
    {
        /// <summary>
        /// Returns false, after logging, when the source can't be opened or any step throws;
        /// otherwise true.
        /// </summary>
        public bool ConvertPDFToPDFA(PDFToPDFAParameter objParameter)
        {
            var fileName = "";
            var password = "";
            var outputFileFullPath = "";
            PdfDocument pdfDocument = null;
            try
            {
                initiateLicense();
                
                fileName = objParameter.FileName;
                password = objParameter.Password;
                outputFileFullPath = objParameter.OutputFileName;
                pdfDocument = OpenPDFDocument(fileName, password);
                if (pdfDocument == null)
                    return false;

                pdfDocument.SaveOptions.ProducePdfA = true;
                if (objParameter.IsFullVersion == false)
                {
                    // For example, C:\out\a.pdf becomes C:\out\a~.pdf. Removing the tilde below
                    // gives back the requested path for the watermarked copy.
                    outputFileFullPath = outputFileFullPath.Replace(".pdf", "~.pdf");
                }
                
                pdfDocument.Save(outputFileFullPath);
                // The document is disposed before the watermark step reopens the saved file.
                pdfDocument.Dispose();

                if (objParameter.IsFullVersion == false)
                {
                    String oldFileNewMetaData = outputFileFullPath.Replace("~", "");
                    addDemoWatermarkToPDF(outputFileFullPath, oldFileNewMetaData, password);
                    if (File.Exists(outputFileFullPath))
                        File.Delete(outputFileFullPath);
                }

            }
            catch (Exception ex)
            {
                LogError("ConvertPDFToPDFA", ex);
                return false;
            }
            return true;
        }
    }
}

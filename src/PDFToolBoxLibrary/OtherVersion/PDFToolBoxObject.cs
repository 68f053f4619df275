/*
 * Base class for the toolbox operations, holding the logger, the Docotic licence data and the demo
 * watermark text, plus helpers that subclasses combine. An operation registers the licence, opens
 * its source through OpenPDFDocument, works on it and, in demo runs, stamps the watermark through
 * addDemoWatermarkToPDF, which registers the licence again and reopens a saved file. Most helpers
 * catch their own exceptions, log them through LogError and return false or null instead of
 * throwing, so callers must check results.
 */
using System;
using System.Collections.Generic;
using BitMiracle.Docotic;
using BitMiracle.Docotic.Pdf;
using System.Drawing;
using System.IO;
using log4net;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    ///      This is the Base Object of PDF Toolbox. Contains On set of Properties and Methods.
    /// </summary>       
    public class PDFToolBoxObject
    {
        /// <summary>
        /// Left null by the constructor; it must be assigned before any failure is logged, because
        /// LogError calls it without a check.
        /// </summary>
        public ILog AppLogFile;

        /// <summary>
        ///   Requirement for License
        /// </summary>
        internal String LicenseCode;

        public enum PageSpecification
        {
            ALL = 0,
            ODD = 1,
            EVEN = 2
        } ;

        protected String m_textDemoWatermark;

        public PDFToolBoxObject()
        {
            AppLogFile = null;
            LicenseCode = "YOUR-DOCOTIC-LICENSE-KEY";
            m_textDemoWatermark = "Sample PDF ToolBox Demo Version. \nFor Full Version Visit: http://www.pdftoolbox.example/pdf-tool-box \n";
        }

        /// <summary>
        /// The drive is the text before the first backslash, so D:\out\x.pdf gives D:. A path with
        /// no backslash makes Substring throw, which is logged and returns false. Returns true only
        /// when the file is strictly smaller than the free space, so a 10 MB file with exactly 10
        /// MB free gives false.
        /// </summary>
        internal bool chkDiskSpace(String currentfileName, String destinationPath)
        {
            try
            {
                String refercedDrive = destinationPath.Substring(0, destinationPath.IndexOf('\\'));
                DriveInfo driveInfo = null;
                Int64 destinationPathFreeSpace = 0;
                FileInfo fileInfo = null;
                fileInfo = new FileInfo(currentfileName);
                driveInfo = new DriveInfo(refercedDrive);
                Int64 currentFileSize = fileInfo.Length;
                destinationPathFreeSpace = driveInfo.AvailableFreeSpace;
                if (currentFileSize >= destinationPathFreeSpace)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                LogError("chkDiskSpace", ex);
                return false;
            }
        }

        /// <summary>
        /// Failures are logged and swallowed, so the caller continues as though registration
        /// succeeded.
        /// </summary>
        internal void initiateLicense()
        {
            try
            {
                LicenseManager.AddLicenseData(LicenseCode);
            }
            catch (Exception ex)
            {
                LogError("initiateLicense", ex);
            }

        }

        /// <summary>
        /// The folder is joined by plain concatenation, so it must end with a separator. When the
        /// target exists, the attempt number is appended and the method recurses: report.pdf, then
        /// report1.pdf, then report12.pdf, since each retry appends to the already suffixed name.
        /// Returns null on any exception.
        /// </summary>
        internal string generateOutputFileName(string sourceFile, string outputFolderName, string outputFileExtention, int generationAattempt)
        {
            try
            {
                if (!Directory.Exists(outputFolderName))
                    Directory.CreateDirectory(outputFolderName);
                String outputFileName = System.IO.Path.GetFileNameWithoutExtension(sourceFile);
                outputFileName = outputFolderName + outputFileName + outputFileExtention;
                if (System.IO.File.Exists(outputFileName))
                {
                    generationAattempt++;
                    sourceFile = System.IO.Path.GetFileNameWithoutExtension(sourceFile);
                    sourceFile = sourceFile + generationAattempt.ToString() +".pdf";
                    return generateOutputFileName(sourceFile, outputFolderName, outputFileExtention, generationAattempt);
                }

                return outputFileName;
            }
            catch (Exception exception)
            {
                LogError("generateOutputFileName", exception);
                return null;
            }

        }

        internal List<int> stringToIntegerList(string strPageSpecification, int pdfPageCount)
        {
            try
            {
                var listPageNumbers = new List<int>();

                // For comma lists, pieces that parse are kept in order and others are dropped,
                // with no page-count check and duplicates kept, so "1,3,x,3,99" gives [1,3,3,99].
                if (strPageSpecification.Contains(","))
                {
                    int i = 0;
                    Array.ForEach(strPageSpecification.Split(",".ToCharArray()), s =>
                    {
                        if (int.TryParse(s, out i))
                            listPageNumbers.Add(i);
                    });

                    return listPageNumbers;
                }
                int pageSpecification = 0;
                // Keywords walk pages 1 to pdfPageCount, matched case-insensitively; ODD on five
                // pages gives 1,3,5. With a page count of zero, the result is always empty.
                for (int i = 1; i <= pdfPageCount; i++)
                {
                    switch (strPageSpecification.ToUpper())
                    {
                        case "ALL":
                            listPageNumbers.Add(i);
                            break;
                        case "ODD":
                            if (i % 2 != 0)
                                listPageNumbers.Add(i);
                            break;
                        case "EVEN":
                            if (i % 2 == 0)
                                listPageNumbers.Add(i);
                            break;
                        default:
                            if (int.TryParse(strPageSpecification, out pageSpecification)) 
                            {
                                listPageNumbers.Add(pageSpecification);
                                // A single number is added once, unchecked against the page count;
                                // setting i ends the loop. Text that is neither a keyword nor a
                                // number yields an empty list.
                                i = pdfPageCount;
                            }
                            break;
                    }
                }
                return listPageNumbers;
            }
            catch (Exception exception)
            {
                // A null specification ends here with null rather than an empty list.
                LogError("stringToIntegerList", exception);
                return null;
            }
        }

        public void LogError(string functionName, Exception ex)
        {

            AppLogFile.Error("Function:: " + this.GetType().Name + " -> " + functionName + "()");
            AppLogFile.Error("Message: " + ex.Message);
            AppLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
        }

        internal PdfDocument OpenPDFDocument(string sourceFile, string password)
        {
            PdfDocument pdfDocument = null;
            try
            {
                pdfDocument = new PdfDocument(sourceFile, password);
            }
            catch (PdfException)
            {
                return null;
            }
            catch (Exception ex)
            {
                LogError("OpenPDFDocument", ex);
                return null;
            }
            return pdfDocument;
        }

        /// <summary>
        /// Opens p_oldfileName, stamps every page and saves to p_newFile, leaving the source file
        /// in place. Returns false when opening fails or any step throws.
        /// </summary>
        public bool addDemoWatermarkToPDF(String p_oldfileName, String p_newFile, String p_pdfOwnerPassword)
        {
            PdfDocument pdfDocument = null;
            try
            {
                initiateLicense();
                pdfDocument = OpenPDFDocument(p_oldfileName, p_pdfOwnerPassword);
                if (pdfDocument == null)
                    return false;
                PdfRectangle rect = new RectangleF(0, 0, 300, 30);
                foreach (PdfPage p in pdfDocument.Pages)
                {
                    PdfCanvas c = p.Canvas;

                    // On each page a 300 by 30 box is filled white at opacity 40, then the
                    // watermark text is drawn over it in blue at full opacity, size 10.
                    c.Brush.Color = new PdfRgbColor(Color.White);
                    c.Brush.Opacity = 40;
                    c.DrawRectangle(rect, PdfDrawMode.Fill);

                    c.Brush.Color = new PdfRgbColor(Color.Blue);
                    c.Brush.Opacity = 100;
                    c.FontSize = 10;
                    c.DrawText(m_textDemoWatermark, rect, PdfTextAlign.Left, PdfVerticalAlign.Middle);
                }
                pdfDocument.Save(p_newFile);
                pdfDocument.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                LogError("addDemoWatermarkToPDF", ex);
                return false;
            }
            finally
            {

            }

        }  
    }
}

/*
 * Converts PDF files to PDF/A and stamps a demo banner on them, with shared helpers for licensing,
 * opening documents, naming output files, checking free disk space, parsing page selections and
 * logging. PDFToPDFA.ConvertPDFToPDFA registers the license, opens the source through
 * OpenPDFDocument, saves it as PDF/A and, when the request is not full version, passes the result
 * through addDemoWatermarkToPDF. Helpers signal failure by returning false or null after logging
 * through the shared AppLogFile. That logger must be assigned before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using BitMiracle.Docotic;
using BitMiracle.Docotic.Pdf;
using log4net;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Common inputs for a toolbox operation; derived parameter classes add the output settings for
    /// their own task.
    /// </summary>
    public class Parameter
    {
        public string FileName;
        public string Password;
        public string PageSpecification;
        public string ErrorMessage;
        /// <summary>
        /// When false, the PDF/A conversion adds the demo banner to its output.
        /// </summary>
        public bool IsFullVersion;
    }
    public class PDFToPDFAParameter : Parameter
    {
        public string OutputFileName;
    }

    public class PDFToPDFA : PDFToolBoxObject
    {
        /// <summary>
        /// Returns true only when the PDF/A file, and in demo mode its watermarked copy, were
        /// written. Open failures, watermark failures and exceptions all yield false.
        /// </summary>
        public bool ConvertPDFToPDFA(PDFToPDFAParameter objParameter)
        {
            string SourceFileName = "";
            string SourceFilePassword = "";
            string OutputFileName = "";
            PdfDocument PDFDoc = null;
            try
            {
                initiateLicense();
                SourceFileName = objParameter.FileName;
                SourceFilePassword = objParameter.Password;
                OutputFileName = objParameter.OutputFileName;

                PDFDoc = OpenPDFDocument(SourceFileName, SourceFilePassword);

                if (PDFDoc == null)
                {
                    return false;
                }

                // The PDF/A flag must be set before Save, because Save is the step that applies
                // it.
                PDFDoc.SaveOptions.ProducePdfA = true;
                if (objParameter.IsFullVersion == false)
                {
                    // In demo mode the unmarked PDF/A goes to an intermediate name, for example
                    // C:\out\doc.pdf becomes C:\out\doc~.pdf. Removing the tilde later restores
                    // the requested name for the watermarked copy.
                    OutputFileName = OutputFileName.Replace(".pdf", "~.pdf");
                }
                PDFDoc.Save(OutputFileName);
                // The document is released before the saved file is reopened for watermarking.
                PDFDoc.Dispose();
                if (objParameter.IsFullVersion == false)
                {
                    string strNewFileName = OutputFileName.Replace("~","");
                    bool watermarked = addDemoWatermarkToPDF(OutputFileName, strNewFileName,SourceFilePassword);
                    // The intermediate file is deleted whether or not watermarking succeeded, so a
                    // failed demo run leaves no unmarked PDF/A behind.
                    if (File.Exists(OutputFileName))
                    {
                        File.Delete(OutputFileName);
                    }
                    if (!watermarked)
                    {
                        return false;
                    }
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

    public class PDFToolBoxObject
    {
        /// <summary>
        /// Log file to check the Error and generate the error report
        /// </summary>
        public log4net.ILog AppLogFile;
        /// <summary>
        /// Mirrors the ALL, ODD and EVEN words that stringToIntegerList accepts.
        /// </summary>
        public enum PageSpecification
        {
            ALL, ODD, EVEN
        }
        internal string LicenseCode = "YOUR-DOCOTIC-LICENSE-KEY";
        protected string m_textDemoWatermark = "PrinoVex PDF ToolBox Demo Version. \nFor Full Version Visit: http://www.pdf-vendor.example/pdf-tool-box \n";

        /// <summary>
        /// Returns true only when the destination drive has more free space than the current file's
        /// size; equal sizes and any exception return false.
        /// </summary>
        internal bool chkDiskSpace(string currentfileName, string destinationPath)
        {

            try
            {


                // The drive name is the text before the first backslash, for example "D:" from
                // "D:\out\a.pdf".
                string destinationDriveName = destinationPath.Substring(0, destinationPath.IndexOf('\\'));

                DriveInfo updateDrive = null;
                long updateDriveFreeSpace = 0;


                FileInfo updateFileInfo = null;
                updateFileInfo = new FileInfo(currentfileName);
                updateDrive = new DriveInfo(destinationDriveName);

                Int64 fileSizes = updateFileInfo.Length;
                updateDriveFreeSpace = updateDrive.AvailableFreeSpace;

                if (fileSizes >= updateDriveFreeSpace)
                {
                    return false;

                }
                else
                {

                    return true;
                }

            }
            catch (Exception ex)
            {
                LogError("chkDiskSpace", ex);
                return false;

            }

        }//chkDiskSpace

        /// <summary>
        /// Registration errors are logged and swallowed, so the later library call is where an
        /// unlicensed run would show.
        /// </summary>
        internal void initiateLicense()
        {
            try
            {
                BitMiracle.Docotic.LicenseManager.AddLicenseData(LicenseCode);

            }
            catch (Exception ex)
            {
                LogError("initiateLicense", ex);

            }
        }//end initiatePDFLicense.

        /// <summary>
        /// Builds folder + source base name + extension, creating the folder if needed. The folder
        /// is joined by plain concatenation, so it must end in a separator. On a name clash it
        /// recurses with a counter: a.pdf gives out\a.pdf, then out\a1.pdf, then out\a12.pdf,
        /// because each retry appends the new count to the previous name. Returns null on error.
        /// </summary>
        internal string generateOutputFileName(string sourceFile,
            string outputFolderName, string outputFileExtension, int generationAattempt)
        {
            try
            {
                if (!(Directory.Exists(outputFolderName)))
                {
                    Directory.CreateDirectory(outputFolderName);
                }
                string outputFileName = Path.GetFileNameWithoutExtension(sourceFile);

                outputFileName = outputFolderName + outputFileName + outputFileExtension;
                if (File.Exists(outputFileName))
                {
                    //file allready exists, so go for generating newFile Name
                    generationAattempt++;

                    sourceFile = Path.GetFileNameWithoutExtension(sourceFile);
                    sourceFile += (generationAattempt.ToString() + ".pdf");
                    //try for another time
                    outputFileName = generateOutputFileName(sourceFile, outputFolderName, outputFileExtension, generationAattempt);
                }
                return outputFileName;
            }
            catch (Exception ex)
            {
                LogError("generateOutputFileName", ex);
                return null;
            }
        }//end generateOutputFileName.


        /// <summary>
        /// converts the given strings to integer list
        /// </summary>
        /// <param name="strPageSpecification">string specification i.e; 1,2,3 / odd / even</param>
        /// <returns>List of integers that represents the pages to be selected</returns>
        internal List<int> stringToIntegerList(string strPageSpecification, int pdfPageCount)
        {
            try
            {
                List<int> listPageNumbers = new List<int>();
                AppLogFile.Info("Start >> stringToIntegerList");
                // A comma list is taken literally: tokens that fail to parse are dropped, and page
                // numbers are not checked against pdfPageCount. For example, "1,x,9" gives [1, 9].
                if (strPageSpecification.Contains(","))
                {
                    string[] pagesString = strPageSpecification.Split(",".ToCharArray());
                    Array.ForEach(pagesString, s =>
                    {
                        int intPageSpecification;
                        if (int.TryParse(s, out intPageSpecification))
                        {
                            listPageNumbers.Add(intPageSpecification);
                        }
                    }
                    );

                    return listPageNumbers;
                }
                // The word forms walk pages 1..pdfPageCount, so a page count of zero returns an
                // empty list even for "ALL". With five pages, "odd" gives [1, 3, 5] and "even"
                // gives [2, 4].
                for (int i = 1; i <= pdfPageCount; i++)
                {
                    switch (strPageSpecification.ToUpper())
                    {
                        case "ALL":
                            listPageNumbers.Add(i);
                            break;
                        case "ODD":

                            if (i % 2 != 0)
                            {
                                listPageNumbers.Add(i);
                            }
                            break;
                        case "EVEN":
                            if (i % 2 == 0)
                            {
                                listPageNumbers.Add(i);
                            }
                            break;
                        // A single number is added once, and i is set to pdfPageCount to end the
                        // loop. Any other unknown word gives an empty list.
                        default:
                            int intPageSpecification;
                            bool isInt = int.TryParse(strPageSpecification, out intPageSpecification);
                            if (isInt)
                            {
                                listPageNumbers.Add(intPageSpecification);
                                i = pdfPageCount;
                            }
                            break;
                    }
                }
                AppLogFile.Info("End >> stringToIntegerList");
                return listPageNumbers;
            }
            catch (Exception ex)
            {
                // A null specification throws on Contains and ends up here, so callers must handle
                // a null result.
                LogError("stringToIntegerList", ex);
                return null;
            }
        }//end stringToIntegerList.
        /// <summary>
        /// The runtime type name is logged, so a call from the converter shows "PDFToPDFA -&gt;
        /// ConvertPDFToPDFA()". Unlike the other helpers, this method has no catch of its own, so
        /// an unset AppLogFile throws from here.
        /// </summary>
        public void LogError(string functionName, Exception ex)
        {
            AppLogFile.Error("Function:: " + this.GetType().Name + " -> " + functionName + "()");
            AppLogFile.Error("Message: " + ex.Message);
            AppLogFile.Error("StackTrace : " + Environment.NewLine + ex.StackTrace);
        }//end LogError

        /// <summary>
        /// Returns null when the file cannot be opened. Library PdfExceptions, such as a wrong
        /// password or a damaged file, get only a short info line. Any other exception is logged in
        /// full.
        /// </summary>
        internal PdfDocument OpenPDFDocument(string sourceFile, string password)
        {
            PdfDocument pdfDoc = null;
            try
            {
                AppLogFile.Info("Start >> OpenPDFDocument");
                pdfDoc = new PdfDocument(sourceFile, password);
                if (null != pdfDoc)
                {
                    AppLogFile.Info("Successfully Opened PDF Document");
                }
                else
                {
                    AppLogFile.Info("Error in Opening PDF Document");
                }
            }
            catch (PdfException)
            {
                AppLogFile.Info("Error >> OpenPDFDocument");
                return null;
            }
            catch (Exception ex)
            {
                AppLogFile.Info("Error >> OpenPDFDocument");
                LogError("OpenPDFDocument", ex);
                return null;
            }
            AppLogFile.Info("End >> OpenPDFDocument");
            return pdfDoc;
        }//end OpenPDFDocument.
        /// <summary>
        /// Reopens p_oldfileName with the given password, draws the banner on every page and saves
        /// to p_newFile. Returns false if the open fails or anything throws.
        /// </summary>
        public bool addDemoWatermarkToPDF(string p_oldfileName, string p_newFile,string p_pdfOwnerPassword)
        {
            PdfDocument pdfdoc = null;
            try
            {
                initiateLicense();
                pdfdoc = OpenPDFDocument(p_oldfileName, p_pdfOwnerPassword);

                if (pdfdoc == null)
                {
                    return false;
                }
                // The banner box is 300 by 30 units at the page origin, and every page reuses it.
                PdfRectangle rect = new System.Drawing.RectangleF(0, 0, 300, 30);

                foreach (PdfPage page in pdfdoc.Pages)
                {
                    PdfCanvas canvas = page.Canvas;
                    // A white fill is drawn first so the blue text stays readable over page
                    // content. The brush opacity is then raised for the text itself.
                    canvas.Brush.Color = new PdfRgbColor(Color.White);
                    canvas.Brush.Opacity = 40;
                    canvas.DrawRectangle(rect, PdfDrawMode.Fill);

                    //Text
                    canvas.Brush.Color = new PdfRgbColor(Color.Blue);
                    canvas.Brush.Opacity = 100;
                    canvas.FontSize = 10;
                    canvas.DrawText(m_textDemoWatermark, rect, PdfTextAlign.Left, PdfVerticalAlign.Middle);

                }

                pdfdoc.Save(p_newFile);
                pdfdoc.Dispose();
                return true
                    ;
            }
            catch (Exception ex)
            {
                LogError("addDemoWatermarkToPDF", ex);
                return false;
            }
        }//addDemoWatermarkToPDF

    }//end class PDFToolBoxObject.

    /// <summary>
    /// Width and height pair used as size limits for extracted images.
    /// </summary>
    public class ImageSize
    {
        private int m_height;

        public int Height
        {
            get { return m_height; }
            set { m_height = value; }
        }
        private int m_width;

        public int Width
        {
            get { return m_width; }
            set { m_width = value; }
        }
    }
    /// <summary>
    /// Settings for image extraction: the target folder, the image format and save option, and the
    /// minimum and maximum image sizes.
    /// </summary>
    public class PDFExtractImagesParameter : Parameter
    {
        public string OutputFolderName;
        private ImageTypes m_saveAsImageType;
        private ImageSize m_minimumImageSize;
        private ImageSize m_maximumImageSize;
        private ImageSaveOption m_imageSaveOption;
        public ImageSaveOption ImageSaveOption
        {
            get { return m_imageSaveOption; }
            set { m_imageSaveOption = value; }
        }
        public ImageTypes SaveAsImageType
        {
            get { return m_saveAsImageType; }
            set { m_saveAsImageType = value; }
        }
        public ImageSize MinimumImageSize
        {
            get { return m_minimumImageSize; }
            set { m_minimumImageSize = value; }
        }
        public ImageSize MaximumImageSize
        {
            get { return m_maximumImageSize; }
            set { m_maximumImageSize = value; }
        }
    }

}

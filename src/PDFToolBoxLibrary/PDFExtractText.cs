/*
 * Builds one plain-text file from the chosen pages of a PDF, each page wrapped in optional
 * page-number, header and footer lines. ExtractText opens the document and filters pages by the
 * page specification and, outside the full version, by a half-document limit. It appends each
 * page's block to a StringBuilder and writes nothing to OutputFileName until every page has been
 * read. Exceptions are logged and returned as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BitMiracle.Docotic.Pdf;

namespace SelriVel.Migration.Tools
{
    /// <summary>
    /// Options for ExtractText; the source file, password, page specification and version flag are
    /// also read from this object.
    /// </summary>
    public class PDFExtractTextParameter : Parameter
    {
        public string OutputFileName;
        public string PageHeader;
        public string PageFooter;
        public bool MaintainPageFormatting;
        public TextFilePageNumberPosition PageNumberPosition;
    }

    public class PDFExtractText : PDFToolBoxObject
    {
        /// <summary>
        /// Writes the text of the pages that PageSpecification names to one text file, OutputFileName.
        /// The demo version extracts only the first half of the pages, each with the demo watermark text.
        /// </summary>
        public bool ExtractText(PDFExtractTextParameter objParameter)
        {
            PdfDocument PDFDoc = null;
            try
            {
                AppLogFile.Info("Start >> ExtractText");
                initiateLicense();

                PDFDoc = OpenPDFDocument(objParameter.FileName, objParameter.Password);

                if (PDFDoc == null)
                {
                    return false;
                }

                List<int> listPageNumbers = stringToIntegerList(objParameter.PageSpecification, PDFDoc.PageCount);
                // The demo limit rounds up: 5 pages give 3, 4 pages give 2; pages past it are
                // skipped even when the specification names them.
                int lastPageNumber = objParameter.IsFullVersion ? PDFDoc.PageCount : (PDFDoc.PageCount + 1) / 2;
                StringBuilder text = new StringBuilder();
                int currentPageNumber = 0;
                foreach (PdfPage page in PDFDoc.Pages)
                {
                    currentPageNumber = currentPageNumber + 1;
                    if (currentPageNumber > lastPageNumber || !listPageNumbers.Contains(currentPageNumber))
                    {
                        continue;
                    }
                    // Each page's block runs: page number at TOP, header, demo watermark, page
                    // text, footer, page number at BOTTOM, then a blank line; any other
                    // PageNumberPosition adds no number.
                    if (objParameter.PageNumberPosition == TextFilePageNumberPosition.TOP)
                    {
                        text.AppendLine("Page " + currentPageNumber);
                    }
                    if (!String.IsNullOrEmpty(objParameter.PageHeader))
                    {
                        text.AppendLine(objParameter.PageHeader);
                    }
                    if (!objParameter.IsFullVersion)
                    {
                        // The watermark's \n breaks become the platform line ending and trailing
                        // whitespace is cut, so AppendLine leaves exactly one break after it.
                        text.AppendLine(m_textDemoWatermark.Replace("\n", Environment.NewLine).TrimEnd());
                    }
                    // GetText joins the page's words with single spaces into one line;
                    // GetTextWithFormatting keeps the content's line layout. Both read through a
                    // text document opened on first use with the same password.
                    text.AppendLine(objParameter.MaintainPageFormatting ? page.GetTextWithFormatting() : page.GetText());
                    if (!String.IsNullOrEmpty(objParameter.PageFooter))
                    {
                        text.AppendLine(objParameter.PageFooter);
                    }
                    if (objParameter.PageNumberPosition == TextFilePageNumberPosition.BOTTOM)
                    {
                        text.AppendLine("Page " + currentPageNumber);
                    }
                    text.AppendLine();
                }
                // Disposing also closes the text document that reading page text opened.
                PDFDoc.Dispose();

                // WriteAllText replaces any existing file of this name.
                File.WriteAllText(objParameter.OutputFileName, text.ToString());
                AppLogFile.Info("End >> ExtractText");
            }
            catch (Exception ex)
            {
                LogError("ExtractText", ex);
                return false;
            }

            return true;
        }//end ExtractText.
    }
}

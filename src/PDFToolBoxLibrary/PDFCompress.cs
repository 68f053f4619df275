/*
 * Recompresses the images on the chosen pages of a PDF and saves a copy, adding a demo watermark
 * in a second pass when the caller lacks the full version. CompressPDF opens the document and
 * turns the page specification into page numbers. It hands each image of every chosen page to
 * recompressImage, then saves; a demo run saves to a temporary name, which addDemoWatermarkToPDF
 * reads and which is then deleted. Any exception is logged and returned as false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BitMiracle.Docotic.Pdf;

namespace SelriVel.Migration.Tools
{
    public class PDFCompress : PDFToolBoxObject
    {
        /// <summary>
        /// Recompresses the images of the pages that PageSpecification names as Algorithm says,
        /// with ThresholdLevel as its level, and writes the result to OutputFileName.
        /// </summary>
        public bool CompressPDF(PDFCompressParameter objParameter)
        {
            string OutputFileName = "";
            PdfDocument PDFDoc = null;
            try
            {
                initiateLicense();
                OutputFileName = objParameter.OutputFileName;

                PDFDoc = OpenPDFDocument(objParameter.FileName, objParameter.Password);

                if (PDFDoc == null)
                {
                    return false;
                }

                // Page numbers are 1-based: currentPageNumber is raised before the check, so the
                // first page is compared as 1.
                List<int> listPageNumbers = stringToIntegerList(objParameter.PageSpecification, PDFDoc.PageCount);
                int currentPageNumber = 0;
                foreach (PdfPage page in PDFDoc.Pages)
                {
                    currentPageNumber = currentPageNumber + 1;
                    if (listPageNumbers.Contains(currentPageNumber))
                    {
                        // Images lists every image in the page's /XObject resources, painted or
                        // not, so images the page never draws are recompressed too.
                        foreach (PdfImage image in page.Images)
                        {
                            recompressImage(image, objParameter.Algorithm, objParameter.ThresholdLevel);
                        }
                    }
                }

                if (objParameter.IsFullVersion == false)
                {
                    // Demo output first goes to a name with a tilde before the extension, e.g.
                    // out.pdf becomes out~.pdf; the watermark step strips the tilde to write
                    // out.pdf.
                    OutputFileName = OutputFileName.Replace(".pdf", "~.pdf");
                }
                // Unless it is saved as PDF/A, a source that needs a password to open is saved
                // protected with the password that opened it, so the watermark step can reopen it
                // with the same Password.
                PDFDoc.Save(OutputFileName);
                PDFDoc.Dispose();
                if (objParameter.IsFullVersion == false)
                {
                    bool watermarked = addDemoWatermarkToPDF(OutputFileName, OutputFileName.Replace("~", ""), objParameter.Password);
                    // The temporary copy is deleted whether or not watermarking succeeded.
                    File.Delete(OutputFileName);
                    if (!watermarked)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError("CompressPDF", ex);
                return false;
            }

            return true;
        }//end CompressPDF.

        private void recompressImage(PdfImage image, ImageCompressionTechnique algorithm, int thresholdLevel)
        {
            // Every algorithm passes thresholdLevel to its PdfImage call except NONE, which
            // ignores it; a value outside these five cases leaves the image unchanged.
            switch (algorithm)
            {
                case ImageCompressionTechnique.GROUP4FAX:
                    image.RecompressWithGroup4Fax(thresholdLevel);
                    break;
                case ImageCompressionTechnique.GROUP3FAX:
                    image.RecompressWithGroup3Fax(thresholdLevel);
                    break;
                case ImageCompressionTechnique.FLATE:
                    image.RecompressWithFlate(thresholdLevel);
                    break;
                case ImageCompressionTechnique.JPEG:
                    image.RecompressWithJpeg(thresholdLevel);
                    break;
                case ImageCompressionTechnique.NONE:
                    image.Uncompress();
                    break;
            }
        }//end recompressImage.
    }
}

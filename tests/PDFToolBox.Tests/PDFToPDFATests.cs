using System.IO;
using System.Linq;
using SelriVel.Migration.Tools;
using UglyToad.PdfPig;
using Xunit;

namespace PDFToolBox.Tests
{
    public class PDFToPDFATests
    {
        private readonly string m_folder = TestPdfs.NewFolder();

        private bool Convert(string source, string password, bool full, string output)
        {
            var parameter = new PDFToPDFAParameter { FileName = source, Password = password, OutputFileName = output, IsFullVersion = full };
            return new PDFToPDFA { AppLogFile = TestPdfs.Log }.ConvertPDFToPDFA(parameter);
        }

        [Fact]
        public void FullVersionWritesPdfAOfProtectedFile()
        {
            string source = TestPdfs.Make(m_folder, "locked.pdf", 2, TestPdfs.Password);
            string output = Path.Combine(m_folder, "locked_pdfa.pdf");

            Assert.True(Convert(source, TestPdfs.Password, true, output));

            // The PDF/A copy of a protected file opens without a password.
            using (PdfDocument pdf = PdfDocument.Open(output))
            {
                Assert.True(pdf.TryGetXmpMetadata(out var xmp));
                // The pdfaid:part entry in the XMP metadata is what marks the file as PDF/A.
                Assert.Contains("pdfaid:part", xmp.GetXDocument().ToString());
                Assert.Equal(2, pdf.NumberOfPages);
            }
        }

        [Fact]
        public void DemoWritesWatermarkOnEveryPage()
        {
            string output = Path.Combine(m_folder, "demo.pdf");

            Assert.True(Convert(TestPdfs.Make(m_folder, "plain.pdf", 3), "", false, output));

            // No file named with a trailing ~ may remain after the demo watermark is written.
            Assert.False(File.Exists(Path.Combine(m_folder, "demo~.pdf")));
            using (PdfDocument pdf = PdfDocument.Open(output))
            {
                Assert.All(pdf.GetPages(), page => Assert.Contains("PrinoVex PDF ToolBox Demo Version.",
                    string.Join(" ", page.GetWords().Select(w => w.Text))));
                Assert.True(pdf.TryGetXmpMetadata(out var xmp));
                // The demo output is still PDF/A, part 1.
                Assert.Contains("<pdfaid:part>1</pdfaid:part>", xmp.GetXDocument().ToString());
            }
        }

        [Fact]
        public void WrongPasswordFails()
        {
            string source = TestPdfs.Make(m_folder, "locked.pdf", 1, TestPdfs.Password);

            Assert.False(Convert(source, "wrong", true, Path.Combine(m_folder, "out.pdf")));
            // A failed conversion must not leave an output file.
            Assert.False(File.Exists(Path.Combine(m_folder, "out.pdf")));
        }
    }
}

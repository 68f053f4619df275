using System;
using System.IO;
using System.Linq;
using SelriVel.Migration.Tools;
using UglyToad.PdfPig;
using Xunit;

namespace PDFToolBox.Tests
{
    public class PDFCompressTests
    {
        private readonly string m_folder = TestPdfs.NewFolder();

        private bool Compress(string source, string password, ImageCompressionTechnique algorithm, int level, string pages, bool full, string output)
        {
            var parameter = new PDFCompressParameter
            {
                FileName = source, Password = password, OutputFileName = output, PageSpecification = pages,
                Algorithm = algorithm, ThresholdLevel = level, IsFullVersion = full
            };
            return new PDFCompress { AppLogFile = TestPdfs.Log }.CompressPDF(parameter);
        }

        [Fact]
        public void Group4FaxShrinksScannedImage()
        {
            string source = TestPdfs.MakeScan(m_folder);
            string output = Path.Combine(m_folder, "scan_small.pdf");

            Assert.True(Compress(source, "", ImageCompressionTechnique.GROUP4FAX, 128, "ALL", true, output));

            string before = TestPdfs.Images(source)[0][0], after = TestPdfs.Images(output)[0][0];
            Assert.StartsWith("/CCITTFaxDecode:", after);
            Assert.True(int.Parse(after.Split(':')[1]) * 10 < int.Parse(before.Split(':')[1]), before + " -> " + after);
            Assert.True(new FileInfo(output).Length < new FileInfo(source).Length);
        }

        [Theory]
        [InlineData(ImageCompressionTechnique.GROUP3FAX, 128, "/CCITTFaxDecode")]
        [InlineData(ImageCompressionTechnique.FLATE, 9, "/FlateDecode")]
        [InlineData(ImageCompressionTechnique.JPEG, 30, "/DCTDecode")]
        [InlineData(ImageCompressionTechnique.NONE, 0, "none")]
        public void EachAlgorithmLeavesItsFormatOnChosenPagesOnly(ImageCompressionTechnique algorithm, int level, string filter)
        {
            string source = TestPdfs.Make(m_folder, "three.pdf", 3, TestPdfs.Password);
            string output = Path.Combine(m_folder, "three_small.pdf");

            Assert.True(Compress(source, TestPdfs.Password, algorithm, level, "2", true, output));

            string[][] before = TestPdfs.Images(source, TestPdfs.Password), after = TestPdfs.Images(output, TestPdfs.Password);
            Assert.All(after[1], image => Assert.StartsWith(filter + ":", image));
            Assert.Equal(before[0], after[0]);
            Assert.Equal(before[2], after[2]);
            // the compressed file still renders: its images decode again
            var extract = new PDFExtractImagesParameter { FileName = output, Password = TestPdfs.Password, OutputFolderName = m_folder,
                PageSpecification = "2", ImageSaveOption = ImageSaveOption.VISIBLE, IsFullVersion = true };
            Assert.True(new PDFExtractImages { AppLogFile = TestPdfs.Log }.ExtractImages(extract));
        }

        [Fact]
        public void DemoWatermarksEveryPageKeepsProtectionAndWrongPasswordFails()
        {
            string source = TestPdfs.Make(m_folder, "two.pdf", 2, TestPdfs.Password);
            string output = Path.Combine(m_folder, "two_small.pdf");

            Assert.False(Compress(source, "wrong", ImageCompressionTechnique.JPEG, 50, "ALL", false, output));
            Assert.True(Compress(source, TestPdfs.Password, ImageCompressionTechnique.JPEG, 50, "ALL", false, output));

            Assert.False(File.Exists(Path.Combine(m_folder, "two_small~.pdf")));
            Assert.ThrowsAny<Exception>(() => PdfDocument.Open(output).Dispose());
            using (PdfDocument pdf = PdfDocument.Open(output, new ParsingOptions { Password = TestPdfs.Password }))
                Assert.All(pdf.GetPages(), page => Assert.Contains("Demo Version.", string.Join(" ", page.GetWords().Select(w => w.Text))));
        }
    }

    public class PDFExtractTextTests
    {
        private readonly string m_folder = TestPdfs.NewFolder();

        private string[] Extract(PDFExtractTextParameter parameter)
        {
            parameter.OutputFileName = Path.Combine(m_folder, "text.txt");
            Assert.True(new PDFExtractText { AppLogFile = TestPdfs.Log }.ExtractText(parameter));
            return File.ReadAllLines(parameter.OutputFileName).Where(line => line.Trim().Length > 0).Select(line => line.Trim()).ToArray();
        }

        [Fact]
        public void FullVersionWritesChosenPagesWithHeaderFooterAndNumbersOnTop()
        {
            string source = TestPdfs.Make(m_folder, "three.pdf", 3, TestPdfs.Password);

            string[] lines = Extract(new PDFExtractTextParameter
            {
                FileName = source, Password = TestPdfs.Password, PageSpecification = "1,3", IsFullVersion = true,
                PageHeader = "HEADER", PageFooter = "FOOTER", PageNumberPosition = TextFilePageNumberPosition.TOP
            });

            Assert.Equal(new[]
            {
                "Page 1", "HEADER", "Page 1 first line second line of page 1", "FOOTER",
                "Page 3", "HEADER", "Page 3 first line second line of page 3", "FOOTER"
            }, lines);
        }

        [Fact]
        public void PageFormattingKeepsLinesAndNumbersGoToBottom()
        {
            string[] lines = Extract(new PDFExtractTextParameter
            {
                FileName = TestPdfs.Make(m_folder, "one.pdf", 1), Password = "", PageSpecification = "ALL", IsFullVersion = true,
                MaintainPageFormatting = true, PageNumberPosition = TextFilePageNumberPosition.BOTTOM
            });

            Assert.Equal(new[] { "Page 1 first line", "second line of page 1", "Page 1" }, lines);
        }

        [Fact]
        public void DemoExtractsFirstHalfWithWatermark()
        {
            string text = string.Join("\n", Extract(new PDFExtractTextParameter
            {
                FileName = TestPdfs.Make(m_folder, "four.pdf", 4), Password = "", PageSpecification = "ALL", IsFullVersion = false
            }));

            Assert.Contains("of page 2", text);
            Assert.DoesNotContain("of page 3", text);
            Assert.Equal(2, text.Split(new[] { "PrinoVex PDF ToolBox Demo Version." }, StringSplitOptions.None).Length - 1);
        }
    }

    public class PDFPasswordCheckTests
    {
        [Fact]
        public void TellsProtectedFilesAndTheirPasswords()
        {
            string folder = TestPdfs.NewFolder();
            string open = TestPdfs.Make(folder, "open.pdf", 1);
            string locked = TestPdfs.Make(folder, "locked.pdf", 1, TestPdfs.Password);
            string notPdf = Path.Combine(folder, "notes.pdf");
            File.WriteAllText(notPdf, "this is not a PDF");
            var check = new PDFPasswordCheck { AppLogFile = TestPdfs.Log };

            Assert.False(check.isFilePwdProtected(open));
            Assert.True(check.isFilePwdProtected(locked));
            Assert.True(check.validateFilePwd(locked, TestPdfs.Password));
            Assert.False(check.validateFilePwd(locked, "wrong"));
            Assert.ThrowsAny<Exception>(() => check.isFilePwdProtected(notPdf));
        }

        [Fact]
        public void EncryptionWrittenInTheTrailerNeedsItsPasswordAndIsDecrypted()
        {
            // made with mutool clean -E aes-256 -U secret -O secret, which writes /Encrypt<<...>> in the trailer itself
            string sealedPdf = Path.Combine(Path.GetDirectoryName(typeof(TestPdfs).Assembly.Location), "sealed.pdf");
            string folder = TestPdfs.NewFolder();
            var check = new PDFPasswordCheck { AppLogFile = TestPdfs.Log };

            Assert.True(check.isFilePwdProtected(sealedPdf));
            Assert.False(check.validateFilePwd(sealedPdf, "wrong"));
            Assert.True(check.validateFilePwd(sealedPdf, TestPdfs.Password));
            Assert.True(new PDFExtractImages { AppLogFile = TestPdfs.Log }.ExtractImages(new PDFExtractImagesParameter
            {
                FileName = sealedPdf, Password = TestPdfs.Password, OutputFolderName = folder, PageSpecification = "ALL",
                ImageSaveOption = ImageSaveOption.ALL, SaveAsImageType = ImageTypes.DEFAULT, IsFullVersion = true
            }));

            byte[] jpeg = File.ReadAllBytes(Path.Combine(folder, "sealed", "page_1_image_1.jpg"));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            Assert.Equal(new byte[] { 0xFF, 0xD9 }, jpeg.Skip(jpeg.Length - 2));
        }
    }
}

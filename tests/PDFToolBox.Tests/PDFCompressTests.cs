using System;
using System.IO;
using System.Linq;
using PdfSharp.Pdf.IO;
using SelriVel.Migration.Tools;
using UglyToad.PdfPig;
using Xunit;

namespace PDFToolBox.Tests
{
    public class PDFCompressTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test writes into a folder of its
        /// own.
        /// </summary>
        private readonly string m_folder = TestPdfs.NewFolder();

        /// <summary>
        /// Wraps one CompressPDF run. The result is the boolean success flag, and the output file
        /// is named by the caller.
        /// </summary>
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

            // Each image is described as "filter:number". Here [0][0] is the first image on the
            // first page.
            string before = TestPdfs.Images(source)[0][0], after = TestPdfs.Images(output)[0][0];
            Assert.StartsWith("/CCITTFaxDecode:", after);
            // The number after the colon must drop below a tenth of the original's, e.g. 50000 to
            // under 5000. Any plain smaller result is not enough.
            Assert.True(int.Parse(after.Split(':')[1]) * 10 < int.Parse(before.Split(':')[1]), before + " -> " + after);
            // The whole file must shrink as well, not just the image.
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

            // Only page 2 is chosen, so pages 1 and 3 must come out with exactly their original
            // image descriptions.
            Assert.True(Compress(source, TestPdfs.Password, algorithm, level, "2", true, output));

            string[][] before = TestPdfs.Images(source, TestPdfs.Password), after = TestPdfs.Images(output, TestPdfs.Password);
            // With NONE the images on the chosen page must carry the "none" label instead of a
            // decode filter.
            Assert.All(after[1], image => Assert.StartsWith(filter + ":", image));
            Assert.Equal(before[0], after[0]);
            Assert.Equal(before[2], after[2]);
            // the compressed file still renders: its images decode again
            var extract = new PDFExtractImagesParameter { FileName = output, Password = TestPdfs.Password, OutputFolderName = m_folder,
                PageSpecification = "2", ImageSaveOption = ImageSaveOption.VISIBLE, IsFullVersion = true };
            Assert.True(new PDFExtractImages { AppLogFile = TestPdfs.Log }.ExtractImages(extract));
        }

        [Fact]
        public void OwnerPasswordOnlyNeedsNoPasswordInOrOut()
        {
            string source = Path.Combine(m_folder, "permissions.pdf");
            // The file is encrypted with only an owner password, so it opens without any password.
            using (PdfSharp.Pdf.PdfDocument document = PdfReader.Open(TestPdfs.Make(m_folder, "open.pdf", 2), PdfDocumentOpenMode.Modify))
            {
                document.SecuritySettings.OwnerPassword = "owner";
                document.SecurityHandler.SetEncryptionToV5();
                document.Save(source);
            }
            string output = Path.Combine(m_folder, "permissions_small.pdf");

            // An empty password must still succeed, because no user password guards the file.
            Assert.True(Compress(source, "", ImageCompressionTechnique.FLATE, 9, "ALL", true, output));
            Assert.All(TestPdfs.Images(output).SelectMany(page => page), image => Assert.StartsWith("/FlateDecode:", image));
            // the owner password opens it too, and its copy still opens without one
            Assert.True(Compress(source, "owner", ImageCompressionTechnique.FLATE, 9, "ALL", true, output));
            // PdfPig must open the copy without a password. Otherwise this throws and the test
            // fails.
            PdfDocument.Open(output).Dispose();
        }

        [Fact]
        public void DemoWatermarksEveryPageKeepsProtectionAndWrongPasswordFails()
        {
            string source = TestPdfs.Make(m_folder, "two.pdf", 2, TestPdfs.Password);
            string output = Path.Combine(m_folder, "two_small.pdf");

            // The wrong password is tried first and must fail before the right one succeeds on the
            // same output path.
            Assert.False(Compress(source, "wrong", ImageCompressionTechnique.JPEG, 50, "ALL", false, output));
            Assert.True(Compress(source, TestPdfs.Password, ImageCompressionTechnique.JPEG, 50, "ALL", false, output));

            // A file named with a trailing ~ must not be left next to the output.
            Assert.False(File.Exists(Path.Combine(m_folder, "two_small~.pdf")));
            // The demo copy keeps its protection, so opening it without the password must throw.
            Assert.ThrowsAny<Exception>(() => PdfDocument.Open(output).Dispose());
            using (PdfDocument pdf = PdfDocument.Open(output, new ParsingOptions { Password = TestPdfs.Password }))
                Assert.All(pdf.GetPages(), page => Assert.Contains("Demo Version.", string.Join(" ", page.GetWords().Select(w => w.Text))));
        }
    }
}

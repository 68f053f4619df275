using System;
using System.IO;
using System.Linq;
using SelriVel.Migration.Tools;
using Xunit;

namespace PDFToolBox.Tests
{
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
            // A file that is not a PDF makes the check throw rather than return false.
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

            // FF D8 opens and FF D9 ends every JPEG. Both are present only when the whole image
            // stream was decrypted.
            byte[] jpeg = File.ReadAllBytes(Path.Combine(folder, "sealed", "page_1_image_1.jpg"));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            Assert.Equal(new byte[] { 0xFF, 0xD9 }, jpeg.Skip(jpeg.Length - 2));
        }
    }
}

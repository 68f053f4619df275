using System.Drawing;
using System.IO;
using System.Linq;
using SelriVel.Migration.Tools;
using Xunit;

namespace PDFToolBox.Tests
{
    public class PDFExtractImagesTests
    {
        private readonly string m_folder = TestPdfs.NewFolder();

        /// <summary>
        /// Output lands in out/&lt;source name without extension&gt;. Success must equal succeeds,
        /// and names are returned sorted.
        /// </summary>
        private string[] Extract(string source, string password, ImageSaveOption option, string pages,
            ImageTypes type = ImageTypes.DEFAULT, ImageSize min = null, ImageSize max = null, bool full = true, bool succeeds = true)
        {
            var parameter = new PDFExtractImagesParameter
            {
                FileName = source, Password = password, OutputFolderName = Path.Combine(m_folder, "out"), PageSpecification = pages,
                ImageSaveOption = option, SaveAsImageType = type, MinimumImageSize = min, MaximumImageSize = max, IsFullVersion = full
            };
            Assert.Equal(succeeds, new PDFExtractImages { AppLogFile = TestPdfs.Log }.ExtractImages(parameter));
            string folder = Path.Combine(m_folder, "out", Path.GetFileNameWithoutExtension(source));
            // GetFiles throws when the folder is missing, so even a failed run must leave the
            // folder behind.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void VisibleImagesAreEachPaintingAndAllImagesEachResource()
        {
            string source = TestPdfs.Make(m_folder, "locked.pdf", 1, TestPdfs.Password);

            // VISIBLE gives one file per painting of an image, three here. ALL below gives one per
            // image resource, two here.
            Assert.Equal(new[] { "page_1_image_1.jpg", "page_1_image_2.jpg", "page_1_image_3.png" },
                Extract(source, TestPdfs.Password, ImageSaveOption.VISIBLE, "ALL"));
            // Both runs share the same output folder, so it is cleared to count only the second
            // run's files.
            Directory.Delete(Path.Combine(m_folder, "out"), true);
            Assert.Equal(2, Extract(source, TestPdfs.Password, ImageSaveOption.ALL, "ALL").Length);
        }

        [Theory]
        [InlineData("2", "page_2_")]
        [InlineData("1,3", "page_1_ page_3_")]
        [InlineData("ODD", "page_1_ page_3_")]
        public void PageSpecificationChoosesPages(string pages, string expectedPrefixes)
        {
            string[] files = Extract(TestPdfs.Make(m_folder, "three.pdf", 3), "", ImageSaveOption.ALL, pages);

            // The first seven characters are "page_N_", which holds only for single-digit page
            // numbers.
            Assert.Equal(expectedPrefixes.Split(' '), files.Select(f => f.Substring(0, 7)).Distinct().ToArray());
        }

        [Fact]
        public void SaveAsTypeConvertsThroughFreeImage()
        {
            string[] files = Extract(TestPdfs.Make(m_folder, "one.pdf", 1), "", ImageSaveOption.VISIBLE, "ALL", ImageTypes.BMP);

            Assert.Equal(new[] { "page_1_image_1.BMP", "page_1_image_2.BMP", "page_1_image_3.BMP" }, files);
            // The BMP conversion must keep the image's 120 by 80 pixels.
            using (var image = Image.FromFile(Path.Combine(m_folder, "out", "one", files[0])))
                Assert.Equal(new Size(120, 80), image.Size);
            // FreeImage writes no PCX: the file fails instead of leaving empty images behind as done
            Extract(TestPdfs.Make(m_folder, "two.pdf", 1), "", ImageSaveOption.VISIBLE, "ALL", ImageTypes.PCX, succeeds: false);
        }

        [Fact]
        public void MinimumAndMaximumSizeFilterImages()
        {
            string source = TestPdfs.Make(m_folder, "one.pdf", 1);

            // A minimum of 100 by 50 must leave only the JPEG images.
            Assert.All(Extract(source, "", ImageSaveOption.ALL, "ALL", min: new ImageSize { Width = 100, Height = 50 }),
                f => Assert.EndsWith(".jpg", f));
            Directory.Delete(Path.Combine(m_folder, "out"), true);
            Assert.Equal(new[] { "page_1_image_1.png" },
                Extract(source, "", ImageSaveOption.VISIBLE, "ALL", max: new ImageSize { Width = 50, Height = 50 }));
        }

        [Fact]
        public void DemoWatermarksImagesInOutputFolder()
        {
            string[] files = Extract(TestPdfs.Make(m_folder, "one.pdf", 1), "", ImageSaveOption.ALL, "ALL", full: false);

            Assert.Equal(2, files.Length);
            using (var image = new Bitmap(Path.Combine(m_folder, "out", "one", files.First(f => f.EndsWith(".jpg")))))
            {
                // Both points lie inside the 120 by 80 image: (110,70) below the watermark band,
                // (110,40) inside it.
                Color original = image.GetPixel(110, 70);
                Color band = image.GetPixel(110, 40);
                Assert.True(original.R > 200 && original.B < 60, "the gradient stays red at the right edge below the band");
                Assert.True(band.G > 200 || (band.B > 150 && band.R < 100), "the watermark band is white or blue text");
            }
            // System.Drawing cannot read a TGA to watermark it: the file fails instead of ending with no images
            Assert.Empty(Extract(TestPdfs.Make(m_folder, "two.pdf", 1), "", ImageSaveOption.ALL, "ALL", ImageTypes.TGA, full: false, succeeds: false));
        }
    }
}

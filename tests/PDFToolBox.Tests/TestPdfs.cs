using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using log4net;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace PDFToolBox.Tests
{
    /// <summary>Makes the input PDFs of the tests: each page paints a 120x80 JPEG twice and a 40x30 Flate image once.</summary>
    internal static class TestPdfs
    {
        public const string Password = "secret";
        public static readonly ILog Log = LogManager.GetLogger("tests");

        static TestPdfs()
        {
            // the stand-in sets PDFsharp's font resolver for Linux when its document type is first used
            RuntimeHelpers.RunClassConstructor(typeof(BitMiracle.Docotic.Pdf.PdfDocument).TypeHandle);
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pdftoolbox-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public static string Make(string folder, string name, int pages, string password = null)
        {
            string jpeg = SaveImage(folder, "photo.jpg", 120, 80, ImageFormat.Jpeg);
            string flate = SaveImage(folder, "chart.png", 40, 30, ImageFormat.Png);
            var document = new PdfDocument();
            using (XImage photo = XImage.FromFile(jpeg))
            using (XImage chart = XImage.FromFile(flate))
                for (int n = 1; n <= pages; n++)
                    using (XGraphics gfx = XGraphics.FromPdfPage(document.AddPage()))
                    {
                        var font = new XFont("DejaVu Sans", 12);
                        gfx.DrawString("Page " + n + " first line", font, XBrushes.Black, 40, 60);
                        gfx.DrawString("second line of page " + n, font, XBrushes.Black, 40, 80);
                        gfx.DrawImage(photo, 40, 120, 120, 80);
                        gfx.DrawImage(photo, 40, 220, 120, 80);
                        gfx.DrawImage(chart, 200, 120, 40, 30);
                    }
            if (password != null)
            {
                document.SecuritySettings.UserPassword = password;
                document.SecuritySettings.OwnerPassword = password;
            }
            string path = Path.Combine(folder, name);
            document.Save(path);
            return path;
        }

        /// <summary>A red-to-blue gradient with a white band across the top.</summary>
        public static string SaveImage(string folder, string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(folder, name);
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        bitmap.SetPixel(x, y, y < 4 ? Color.White : Color.FromArgb(255 * x / width, 40, 255 - 255 * x / width));
                bitmap.Save(path, format);
            }
            return path;
        }
    }
}

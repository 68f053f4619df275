/*
 * Builds throwaway PDFs and bitmaps in a fresh temp folder and reads image XObjects back out of
 * saved PDFs. Make writes two text lines and images from SaveImage onto each page, and can encrypt
 * the file. MakeScan paints one page of noisy dark bars. Images reopens a file in import mode and
 * lists each page's image filter and stream length, so tests can compare a file before and after
 * processing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using log4net;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace PDFToolBox.Tests
{
    /// <summary>Makes the input PDFs of the tests: each page paints a 120x80 JPEG twice and a 40x30 Flate image once.</summary>
    internal static class TestPdfs
    {
        public const string Password = "secret";
        public static readonly ILog Log = LogManager.GetLogger("tests");

        /// <summary>
        /// Running it from this static constructor makes it happen before any member of this class
        /// is first used, so Make can draw with the DejaVu Sans font.
        /// </summary>
        static TestPdfs()
        {
            // the stand-in sets PDFsharp's font resolver for Linux when its document type is first used
            RuntimeHelpers.RunClassConstructor(typeof(BitMiracle.Docotic.Pdf.PdfDocument).TypeHandle);
        }

        public static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so every call creates a new
            // folder and returns its absolute path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pdftoolbox-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public static string Make(string folder, string name, int pages, string password = null)
        {
            var document = new PdfDocument();
            // n starts at 1, so files are named photo1, chart1 and so on, and green starts at 40.
            for (int n = 1; n <= pages; n++)
                // each page has images of its own, with another green
                using (XImage photo = XImage.FromFile(SaveImage(folder, "photo" + n + ".jpg", 120, 80, ImageFormat.Jpeg, n)))
                using (XImage chart = XImage.FromFile(SaveImage(folder, "chart" + n + ".png", 40, 30, ImageFormat.Png, n)))
                using (XGraphics gfx = XGraphics.FromPdfPage(document.AddPage()))
                {
                    var font = new XFont("DejaVu Sans", 12);
                    gfx.DrawString("Page " + n + " first line", font, XBrushes.Black, 40, 60);
                    gfx.DrawString("second line of page " + n, font, XBrushes.Black, 40, 80);
                    // The photo is drawn twice at its native 120x80 size, 100 points apart, and
                    // the chart once at its native 40x30 beside them.
                    gfx.DrawImage(photo, 40, 120, 120, 80);
                    gfx.DrawImage(photo, 40, 220, 120, 80);
                    gfx.DrawImage(chart, 200, 120, 40, 30);
                }
            // With no password the file is left unencrypted. Both passwords get the same value, so
            // Images can open the file with it.
            if (password != null)
            {
                document.SecuritySettings.UserPassword = password;
                document.SecuritySettings.OwnerPassword = password;
            }
            string path = Path.Combine(folder, name);
            document.Save(path);
            return path;
        }

        /// <summary>One page with a 600x400 scan-like image: black bars on light gray noise, stored with Flate.</summary>
        public static string MakeScan(string folder)
        {
            string png = Path.Combine(folder, "scan.png");
            // The fixed seed gives the same pixels on every run, so the sizes of the results stay
            // comparable.
            var random = new Random(7);
            using (var bitmap = new Bitmap(600, 400, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < 400; y++)
                    for (int x = 0; x < 600; x++)
                    {
                        // A pixel is dark (0 to 39) when y%40 < 12 and x%90 < 70. This gives bars
                        // 12 rows high every 40 rows and 70 pixels wide every 90 columns. For
                        // example (50,5) is dark, but (80,5) is light because 80%90 is 80. The
                        // upper bound of Next is exclusive, so light pixels range from 215 to 255.
                        int gray = (y % 40 < 12 && x % 90 < 70) ? random.Next(0, 40) : random.Next(215, 256);
                        bitmap.SetPixel(x, y, Color.FromArgb(gray, gray, gray));
                    }
                bitmap.Save(png, ImageFormat.Png);
            }
            var document = new PdfDocument();
            using (XImage scan = XImage.FromFile(png))
            using (XGraphics gfx = XGraphics.FromPdfPage(document.AddPage()))
                gfx.DrawImage(scan, 0, 0, 595, 400);
            string path = Path.Combine(folder, "scan.pdf");
            document.Save(path);
            return path;
        }

        /// <summary>Each page's image XObjects as "filter:bytes", in resource order.</summary>
        public static string[][] Images(string path, string password = "")
        {
            using (PdfDocument document = PdfReader.Open(path, password, PdfDocumentOpenMode.Import))
                return document.Pages.Cast<PdfPage>().Select(page =>
                {
                    PdfDictionary xObjects = page.Resources.Elements.GetDictionary("/XObject");
                    // Keys are taken in dictionary order. Only entries whose /Subtype is /Image
                    // are kept.
                    return xObjects.Elements.Keys.Select(key => xObjects.Elements.GetDictionary(key))
                        .Where(image => image.Elements.GetName("/Subtype") == "/Image")
                        .Select(image => (image.Elements["/Filter"]?.ToString() ?? "none") + ":" + image.Stream.Length).ToArray();
                }).ToArray();
        }

        /// <summary>A red-to-blue gradient with a white band across the top.</summary>
        public static string SaveImage(string folder, string name, int width, int height, ImageFormat format, int green = 1)
        {
            string path = Path.Combine(folder, name);
            using (var bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        bitmap.SetPixel(x, y, y < 4 ? Color.White : Color.FromArgb(255 * x / width, (40 * green) % 256, 255 - 255 * x / width));
                bitmap.Save(path, format);
            }
            return path;
        }
    }
}

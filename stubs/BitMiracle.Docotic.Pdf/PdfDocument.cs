// Stand-in for BitMiracle.Docotic.Pdf, a commercial PDF library that no registry serves.
// Only the members that the PDF ToolBox library calls, written from those callers. It hands on to
// PDFsharp (open with a password, draw, save, PDF/A) and PdfPig (read text); PdfImage.cs holds the
// images. LicenseManager refuses every key.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.CrossReference;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;
using UglyToad.PdfPig.Exceptions;
using UglyToad.PdfPig.Tokens;
using UglyToad.PdfPig.Writer;
using SharpPdfDocument = PdfSharp.Pdf.PdfDocument;
using SharpPdfPage = PdfSharp.Pdf.PdfPage;

namespace BitMiracle.Docotic
{
    public static class LicenseManager
    {
        /// <summary>The licence check stays in force: this stand-in accepts no key.</summary>
        public static void AddLicenseData(string licenseKey)
        {
            // Every key throws in this stub, so initiateLicense logs an error on each call.
            // Docotic.Pdf itself accepts a valid key.
            throw new UnauthorizedAccessException("This stand-in of Docotic.Pdf accepts no licence key.");
        }
    }
}

namespace BitMiracle.Docotic.Pdf
{
    public class PdfException : Exception
    {
        public PdfException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>The document needs a password, and the one given does not open it.</summary>
    public class IncorrectPasswordException : PdfException
    {
        public IncorrectPasswordException(string message, Exception inner) : base(message, inner) { }
    }

    public class PdfCollection<T> : ReadOnlyCollection<T>
    {
        public PdfCollection(IList<T> items) : base(items) { }
    }

    public class PdfSaveOptions
    {
        public bool ProducePdfA { get; set; }
    }

    public class PdfDocument : IDisposable
    {
        private readonly SharpPdfDocument m_document;
        private readonly string m_fileName;
        private readonly string m_password;
        private PdfCollection<PdfPage> m_pages;
        private UglyToad.PdfPig.PdfDocument m_textDocument;
        private readonly bool m_encrypted;

        static PdfDocument()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        public PdfDocument(string fileName, string password)
        {
            m_fileName = fileName;
            m_password = password ?? "";
            try
            {
                try
                {
                    m_document = PdfReader.Open(fileName, m_password, PdfDocumentOpenMode.Modify);
                    m_encrypted = m_document.SecurityHandler.Elements.ContainsKey("/Filter");
                }
                catch (PdfReaderException ex) when (ex.Message.StartsWith("To modify the document the owner password"))
                {
                    // PDFsharp modifies a document only with its owner password; PdfPig decrypts it with the user password
                    m_encrypted = true;
                }
                if (m_encrypted && (m_document == null || !m_document.SecurityHandler.IsIndirect))
                {
                    m_document?.Dispose();
                    m_document = PdfReader.Open(new MemoryStream(DecryptedCopy(fileName, m_password)), PdfDocumentOpenMode.Modify);
                }
            }
            catch (Exception ex) when (ex is PdfDocumentEncryptedException || ex.Message.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                throw new IncorrectPasswordException(ex.Message, ex);
            }
            catch (Exception ex)
            {
                throw new PdfException("Cannot open PDF document '" + fileName + "': " + ex.Message, ex);
            }
            SaveOptions = new PdfSaveOptions();
        }

        public PdfSaveOptions SaveOptions { get; private set; }

        public int PageCount
        {
            get { return m_document.PageCount; }
        }

        public PdfCollection<PdfPage> Pages
        {
            get
            {
                if (m_pages == null)
                    m_pages = new PdfCollection<PdfPage>(Enumerable.Range(0, m_document.PageCount)
                        .Select(i => new PdfPage(this, m_document.Pages[i], i)).ToList());
                return m_pages;
            }
        }

        public void Save(string fileName)
        {
            if (m_pages != null)
                foreach (PdfPage page in m_pages)
                    page.CloseCanvas();
            // the document's own XMP still stands here: PDFsharp writes its own only while saving
            PdfSharp.Pdf.PdfDictionary metadata = m_document.Internals.Catalog.Elements.GetDictionary("/Metadata");
            if (SaveOptions.ProducePdfA || metadata?.Stream != null && Encoding.UTF8.GetString(metadata.Stream.UnfilteredValue).Contains("pdfaid:part"))
            {
                // PDF/A forbids encryption: the archive copy is written without it. A document that was PDF/A
                // stays PDF/A: PDFsharp writes its output intent and viewer preferences anew.
                m_document.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
                m_document.Internals.Catalog.Elements.Remove("/ViewerPreferences");
                m_document.Internals.Catalog.Elements.Remove("/OutputIntents");
                m_document.SetPdfA();
            }
            else if (m_encrypted && !OpensWithoutPassword(m_fileName))
            {
                // a protected document stays protected, with the password that opened it; one with only an owner
                // password opens without one, and so does its copy
                m_document.SecuritySettings.UserPassword = m_password;
                m_document.SecuritySettings.OwnerPassword = m_password;
            }
            m_document.Save(fileName);
        }

        public void Dispose()
        {
            if (m_textDocument != null)
                m_textDocument.Dispose();
            m_document.Dispose();
        }

        /// <summary>
        /// PDFsharp checks the password and decrypts only when the trailer refers to the /Encrypt dictionary, not
        /// when the dictionary is written in the trailer itself. PdfPig reads both: for such a document it checks
        /// the password, and every object is copied decrypted, each stream with the length of its decrypted data.
        /// </summary>
        private static byte[] DecryptedCopy(string fileName, string password)
        {
            using (var document = UglyToad.PdfPig.PdfDocument.Open(fileName, new UglyToad.PdfPig.ParsingOptions { Password = password }))
            using (var output = new MemoryStream())
            {
                var writer = new TokenWriter();
                var offsets = new Dictionary<IndirectReference, long>();
                byte[] header = Encoding.ASCII.GetBytes("%PDF-" + document.Version.ToString("0.0", CultureInfo.InvariantCulture) + "\n");
                output.Write(header, 0, header.Length);
                foreach (IndirectReference reference in document.Structure.CrossReferenceTable.ObjectOffsets.Keys)
                {
                    IToken data = document.Structure.GetObject(reference).Data;
                    if (data is StreamToken stream)
                    {
                        // the objects that these streams hold are copied one by one
                        if (stream.StreamDictionary.TryGet(NameToken.Type, out NameToken type) && (type == NameToken.Xref || type == NameToken.ObjStm))
                            continue;
                        data = new StreamToken(stream.StreamDictionary.With(NameToken.Length, new NumericToken(stream.Data.Length)), stream.Data);
                    }
                    var bytes = new MemoryStream();
                    writer.WriteToken(data, bytes);
                    offsets[reference] = output.Position;
                    writer.WriteObject(reference.ObjectNumber, reference.Generation, bytes.ToArray(), output);
                }
                TrailerDictionary trailer = document.Structure.CrossReferenceTable.Trailer;
                writer.WriteCrossReferenceTable(offsets, trailer.Root, output, (trailer.Info as IndirectReferenceToken)?.Data, null);
                return output.ToArray();
            }
        }

        private static bool OpensWithoutPassword(string fileName)
        {
            try
            {
                using (UglyToad.PdfPig.PdfDocument.Open(fileName, new UglyToad.PdfPig.ParsingOptions { Password = "" }))
                {
                    return true;
                }
            }
            catch (PdfDocumentEncryptedException)
            {
                return false;
            }
        }

        internal UglyToad.PdfPig.Content.Page GetTextPage(int index)
        {
            if (m_textDocument == null)
                m_textDocument = UglyToad.PdfPig.PdfDocument.Open(m_fileName,
                    new UglyToad.PdfPig.ParsingOptions { Password = m_password });
            return m_textDocument.GetPage(index + 1);
        }
    }

    public class PdfPage
    {
        private readonly PdfDocument m_owner;
        private readonly SharpPdfPage m_page;
        private readonly int m_index;
        private PdfCanvas m_canvas;

        internal PdfPage(PdfDocument owner, SharpPdfPage page, int index)
        {
            m_owner = owner;
            m_page = page;
            m_index = index;
        }

        /// <summary>Every image in the page's resources, painted or not.</summary>
        public PdfCollection<PdfImage> Images
        {
            get
            {
                var images = new List<PdfImage>();
                var xObjects = m_page.Resources.Elements.GetDictionary("/XObject");
                if (xObjects != null)
                    foreach (string name in xObjects.Elements.Keys)
                    {
                        PdfImage image = PdfImage.FromXObject(xObjects.Elements.GetDictionary(name));
                        if (image != null)
                            images.Add(image);
                    }
                return new PdfCollection<PdfImage>(images);
            }
        }

        /// <summary>The images that the page's content really paints, once for each time it paints one.</summary>
        public PdfCollection<PdfPaintedImage> GetPaintedImages()
        {
            var painted = new List<PdfPaintedImage>();
            var xObjects = m_page.Resources.Elements.GetDictionary("/XObject");
            if (xObjects != null)
                foreach (COperator op in ContentReader.ReadContent(m_page).OfType<COperator>())
                {
                    if (op.OpCode.Name != "Do" || op.Operands.Count == 0)
                        continue;
                    PdfImage image = PdfImage.FromXObject(xObjects.Elements.GetDictionary(((CName)op.Operands[0]).Name));
                    if (image != null)
                        painted.Add(new PdfPaintedImage(image));
                }
            return new PdfCollection<PdfPaintedImage>(painted);
        }

        public PdfCanvas Canvas
        {
            get
            {
                if (m_canvas == null)
                    m_canvas = new PdfCanvas(XGraphics.FromPdfPage(m_page, XGraphicsPdfPageOptions.Append));
                return m_canvas;
            }
        }

        /// <summary>The page's text in reading order.</summary>
        public string GetText()
        {
            return string.Join(" ", m_owner.GetTextPage(m_index).GetWords().Select(w => w.Text));
        }

        /// <summary>The page's text with its line layout kept.</summary>
        public string GetTextWithFormatting()
        {
            return ContentOrderTextExtractor.GetText(m_owner.GetTextPage(m_index));
        }

        internal void CloseCanvas()
        {
            if (m_canvas != null)
                m_canvas.Graphics.Dispose();
            m_canvas = null;
        }
    }

    public class PdfRgbColor
    {
        public PdfRgbColor(Color color)
        {
            Color = color;
        }

        internal Color Color { get; private set; }
    }

    public class PdfBrush
    {
        public PdfBrush()
        {
            Color = new PdfRgbColor(System.Drawing.Color.Black);
            Opacity = 100;
        }

        public PdfRgbColor Color { get; set; }

        /// <summary>0 (transparent) to 100 (opaque).</summary>
        public int Opacity { get; set; }

        internal XBrush ToXBrush()
        {
            Color c = Color.Color;
            return new XSolidBrush(XColor.FromArgb(Math.Max(0, Math.Min(100, Opacity)) * 255 / 100, c.R, c.G, c.B));
        }
    }

    public struct PdfRectangle
    {
        public PdfRectangle(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }

        public static implicit operator PdfRectangle(RectangleF rect)
        {
            return new PdfRectangle(rect.X, rect.Y, rect.Width, rect.Height);
        }

        internal XRect ToXRect()
        {
            return new XRect(X, Y, Width, Height);
        }
    }

    public enum PdfDrawMode { Fill }

    public enum PdfTextAlign { Left }

    public enum PdfVerticalAlign { Middle }

    /// <summary>Draws on a page, with the page's top left corner as origin, in points.</summary>
    public class PdfCanvas
    {
        internal PdfCanvas(XGraphics graphics)
        {
            Graphics = graphics;
            Brush = new PdfBrush();
            FontSize = 12;
        }

        internal XGraphics Graphics { get; private set; }

        public PdfBrush Brush { get; private set; }

        public double FontSize { get; set; }

        public void DrawRectangle(PdfRectangle rect, PdfDrawMode mode)
        {
            Graphics.DrawRectangle(Brush.ToXBrush(), rect.ToXRect());
        }

        /// <summary>Each line of the text from the left edge of rect, the block centred on its height.</summary>
        public void DrawText(string text, PdfRectangle rect, PdfTextAlign align, PdfVerticalAlign verticalAlign)
        {
            var font = new XFont(DejaVuFontResolver.FamilyName, FontSize);
            string[] lines = text.TrimEnd('\n').Split('\n');
            double lineHeight = font.GetHeight();
            double top = rect.Y + (rect.Height - lines.Length * lineHeight) / 2;
            for (int i = 0; i < lines.Length; i++)
                Graphics.DrawString(lines[i].Trim(), font, Brush.ToXBrush(), rect.X, top + i * lineHeight, XStringFormats.TopLeft);
        }
    }

    /// <summary>PDFsharp finds no system fonts on Linux: every face is drawn with Debian's DejaVu Sans.</summary>
    internal class DejaVuFontResolver : IFontResolver
    {
        internal const string FamilyName = "DejaVu Sans";
        private const string FontFolder = "/usr/share/fonts/truetype/dejavu/";

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FontFolder + faceName + ".ttf");
        }
    }
}

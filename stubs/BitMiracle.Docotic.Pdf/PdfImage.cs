// Stand-in for BitMiracle.Docotic.Pdf (see PdfDocument.cs): the images of a page. An image is saved in
// the form that fits its data: JPEG data as .jpg, CCITT fax data as .tiff, anything else decoded to .png.
// Decoding and recompressing hand on to PDFsharp (stream filters), LibTiff.NET (CCITT fax),
// SharpZipLib (Flate at a chosen level) and System.Drawing (PNG, JPEG).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using BitMiracle.LibTiff.Classic;
using ICSharpCode.SharpZipLib.Zip.Compression;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace BitMiracle.Docotic.Pdf
{
    public class PdfImage
    {
        private readonly PdfDictionary m_xObject;

        private PdfImage(PdfDictionary xObject)
        {
            m_xObject = xObject;
        }

        internal static PdfImage FromXObject(PdfDictionary xObject)
        {
            return xObject != null && xObject.Elements.GetName("/Subtype") == "/Image" ? new PdfImage(xObject) : null;
        }

        public int Width
        {
            get { return m_xObject.Elements.GetInteger("/Width"); }
        }

        public int Height
        {
            get { return m_xObject.Elements.GetInteger("/Height"); }
        }

        /// <summary>Writes the image to fileName plus the extension that fits its data; returns the path written.</summary>
        public string Save(string fileName)
        {
            string extension;
            byte[] data = Encode(out extension);
            File.WriteAllBytes(fileName + extension, data);
            return fileName + extension;
        }

        public void Save(Stream stream)
        {
            string extension;
            byte[] data = Encode(out extension);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>Black and white at threshold (0-255), CCITT Group 4 fax.</summary>
        public void RecompressWithGroup4Fax(int threshold)
        {
            RecompressWithFax(threshold, true);
        }

        /// <summary>Black and white at threshold (0-255), CCITT Group 3 (one-dimensional) fax.</summary>
        public void RecompressWithGroup3Fax(int threshold)
        {
            RecompressWithFax(threshold, false);
        }

        /// <summary>RGB samples, Flate at level 0-9.</summary>
        public void RecompressWithFlate(int level)
        {
            byte[] rgb = ReadRgb();
            var output = new MemoryStream();
            using (var deflater = new DeflaterOutputStream(output, new Deflater(level)))
                deflater.Write(rgb, 0, rgb.Length);
            Replace(output.ToArray(), "/FlateDecode", "/DeviceRGB", 8, null);
        }

        /// <summary>JPEG at quality 1-100.</summary>
        public void RecompressWithJpeg(int quality)
        {
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
            var parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            using (Bitmap bitmap = ToBitmap())
            using (var output = new MemoryStream())
            {
                bitmap.Save(output, jpeg, parameters);
                Replace(output.ToArray(), "/DCTDecode", "/DeviceRGB", 8, null);
            }
        }

        /// <summary>RGB samples with no compression.</summary>
        public void Uncompress()
        {
            Replace(ReadRgb(), null, "/DeviceRGB", 8, null);
        }

        private void RecompressWithFax(int threshold, bool group4)
        {
            int width = Width, height = Height, rowLength = (width + 7) / 8;
            byte[] rgb = ReadRgb();
            var bits = new byte[rowLength * height];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int i = (y * width + x) * 3;
                    if ((rgb[i] * 299 + rgb[i + 1] * 587 + rgb[i + 2] * 114) / 1000 < threshold)
                        bits[y * rowLength + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            var tiffFile = new MemoryStream();
            using (Tiff tiff = Tiff.ClientOpen("fax", "w", tiffFile, new TiffStream()))
            {
                SetFaxFields(tiff, width, height, group4);
                tiff.WriteEncodedStrip(0, bits, bits.Length);
            }
            byte[] data;
            using (Tiff tiff = Tiff.ClientOpen("fax", "r", new MemoryStream(tiffFile.ToArray()), new TiffStream()))
            {
                data = new byte[tiff.RawStripSize(0)];
                tiff.ReadRawStrip(0, data, 0, data.Length);
            }
            var parms = new PdfDictionary();
            parms.Elements.SetInteger("/K", group4 ? -1 : 0);
            parms.Elements.SetInteger("/Columns", width);
            parms.Elements.SetInteger("/Rows", height);
            Replace(data, "/CCITTFaxDecode", "/DeviceGray", 1, parms);
        }

        private void Replace(byte[] data, string filter, string colorSpace, int bitsPerComponent, PdfDictionary decodeParms)
        {
            m_xObject.Stream.Value = data;
            if (filter == null)
                m_xObject.Elements.Remove("/Filter");
            else
                m_xObject.Elements.SetName("/Filter", filter);
            m_xObject.Elements.Remove("/DecodeParms");
            if (decodeParms != null)
                m_xObject.Elements["/DecodeParms"] = decodeParms;
            m_xObject.Elements.Remove("/Decode");
            m_xObject.Elements.SetName("/ColorSpace", colorSpace);
            m_xObject.Elements.SetInteger("/BitsPerComponent", bitsPerComponent);
        }

        private Bitmap ToBitmap()
        {
            string extension;
            using (var stream = new MemoryStream(Encode(out extension)))
            using (Image image = Image.FromStream(stream))
                return new Bitmap(image);
        }

        /// <summary>The decoded image as RGB samples, 8 bits each, row by row.</summary>
        private byte[] ReadRgb()
        {
            using (Bitmap bitmap = ToBitmap())
            {
                int width = bitmap.Width, height = bitmap.Height;
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                var argb = new byte[width * 4];
                var rgb = new byte[width * height * 3];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, argb, 0, argb.Length);
                    for (int x = 0; x < width; x++)
                    {
                        rgb[(y * width + x) * 3] = argb[x * 4 + 2];
                        rgb[(y * width + x) * 3 + 1] = argb[x * 4 + 1];
                        rgb[(y * width + x) * 3 + 2] = argb[x * 4];
                    }
                }
                bitmap.UnlockBits(data);
                return rgb;
            }
        }

        private string Filter
        {
            get
            {
                PdfItem filter = m_xObject.Elements["/Filter"];
                PdfArray filters = filter as PdfArray;
                if (filters != null && filters.Elements.Count == 1)
                    filter = filters.Elements[0];
                return filter is PdfName ? filter.ToString() : null;
            }
        }

        private byte[] Encode(out string extension)
        {
            switch (Filter)
            {
                case "/DCTDecode":
                    extension = ".jpg";
                    return m_xObject.Stream.Value;
                case "/CCITTFaxDecode":
                    extension = ".tiff";
                    return FaxToTiff();
                default:
                    extension = ".png";
                    using (Bitmap bitmap = DecodeSamples())
                    using (var stream = new MemoryStream())
                    {
                        bitmap.Save(stream, ImageFormat.Png);
                        return stream.ToArray();
                    }
            }
        }

        private int ComponentCount()
        {
            PdfItem colorSpace = m_xObject.Elements["/ColorSpace"];
            if (colorSpace is PdfReference)
                colorSpace = ((PdfReference)colorSpace).Value;
            PdfArray array = colorSpace as PdfArray;
            if (array != null && array.Elements.GetName(0) == "/ICCBased")
                return array.Elements.GetDictionary(1).Elements.GetInteger("/N");
            // Only DeviceGray, DeviceRGB and ICCBased colour spaces get a component count in this
            // stub, and any other colour space, such as Indexed or DeviceCMYK, throws a
            // PdfException, so saving or recompressing such an image fails here. Docotic.Pdf
            // itself saves images in those colour spaces.
            switch (colorSpace == null ? "/DeviceGray" : colorSpace.ToString())
            {
                case "/DeviceGray": return 1;
                case "/DeviceRGB": return 3;
                default: throw new PdfException("Unsupported image colour space " + colorSpace);
            }
        }

        /// <summary>Gray or RGB samples of 1 or 8 bits, after PDFsharp has undone the stream's filters.</summary>
        private Bitmap DecodeSamples()
        {
            int width = Width, height = Height;
            int components = ComponentCount();
            int bits = m_xObject.Elements.GetInteger("/BitsPerComponent");
            if ((bits != 8 && bits != 1) || (components != 1 && components != 3))
                throw new PdfException("Unsupported image format: " + components + " components of " + bits + " bits");
            byte[] samples = m_xObject.Stream.UnfilteredValue;
            int rowLength = (width * components * bits + 7) / 8;
            var argb = new byte[width * height * 4];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    int o = (y * width + x) * 4;
                    if (bits == 1)
                        argb[o] = argb[o + 1] = argb[o + 2] = (byte)(((samples[y * rowLength + x / 8] >> (7 - x % 8)) & 1) * 255);
                    else
                    {
                        int s = y * rowLength + x * components;
                        argb[o + 2] = samples[s];
                        argb[o + 1] = samples[s + components / 3];
                        argb[o] = samples[s + 2 * (components / 3)];
                    }
                    argb[o + 3] = 255;
                }
            return FromArgb(argb, width, height);
        }

        /// <summary>The CCITT data in a TIFF file of its own, as LibTiff.NET writes it.</summary>
        private byte[] FaxToTiff()
        {
            PdfDictionary parms = m_xObject.Elements.GetDictionary("/DecodeParms");
            int k = parms == null ? 0 : parms.Elements.GetInteger("/K");
            byte[] data = m_xObject.Stream.Value;
            var stream = new MemoryStream();
            using (Tiff tiff = Tiff.ClientOpen("image", "w", stream, new TiffStream()))
            {
                SetFaxFields(tiff, Width, Height, k < 0);
                if (k > 0)
                    tiff.SetField(TiffTag.GROUP3OPTIONS, Group3Opt.ENCODING2D);
                tiff.WriteRawStrip(0, data, data.Length);
            }
            return stream.ToArray();
        }

        private static void SetFaxFields(Tiff tiff, int width, int height, bool group4)
        {
            tiff.SetField(TiffTag.IMAGEWIDTH, width);
            tiff.SetField(TiffTag.IMAGELENGTH, height);
            tiff.SetField(TiffTag.BITSPERSAMPLE, 1);
            tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
            tiff.SetField(TiffTag.ROWSPERSTRIP, height);
            tiff.SetField(TiffTag.COMPRESSION, group4 ? Compression.CCITTFAX4 : Compression.CCITTFAX3);
            tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISWHITE);
            tiff.SetField(TiffTag.FILLORDER, FillOrder.MSB2LSB);
        }

        private static Bitmap FromArgb(byte[] argb, int width, int height)
        {
            var bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
                Marshal.Copy(argb, y * width * 4, data.Scan0 + y * data.Stride, width * 4);
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }

    public class PdfPaintedImage
    {
        internal PdfPaintedImage(PdfImage image)
        {
            Image = image;
        }

        public PdfImage Image { get; private set; }

        /// <summary>Writes the painted image as PdfImage.Save does; returns the path written.</summary>
        public string SaveAsPainted(string fileName)
        {
            return Image.Save(fileName);
        }
    }
}

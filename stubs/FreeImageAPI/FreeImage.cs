// Stand-in for the FreeImage .NET wrapper (FreeImageAPI, not served by any registry).
// Only the members PDFExtractImages calls; each is a P/Invoke of Debian's libfreeimage3
// (libfreeimage.so.3), which does the real loading, conversion and saving.
using System;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    /// <summary>Image formats, with FreeImage's own numbers.</summary>
    public enum FREE_IMAGE_FORMAT
    {
        FIF_UNKNOWN = -1,
        FIF_BMP = 0,
        FIF_ICO = 1,
        FIF_JPEG = 2,
        FIF_PCX = 10,
        FIF_PNG = 13,
        FIF_TARGA = 17,
        FIF_TIFF = 18,
        FIF_GIF = 25,
        FIF_RAW = 34
    }

    public enum FREE_IMAGE_LOAD_FLAGS
    {
        DEFAULT = 0
    }

    public enum FREE_IMAGE_SAVE_FLAGS
    {
        DEFAULT = 0
    }

    /// <summary>Handle of a bitmap held by libfreeimage.</summary>
    public struct FIBITMAP
    {
        internal IntPtr data;

        internal bool IsNull
        {
            get { return data == IntPtr.Zero; }
        }
    }

    public static class FreeImage
    {
        private const string LibraryName = "libfreeimage.so.3";

        [DllImport(LibraryName, EntryPoint = "FreeImage_Load")]
        private static extern IntPtr NativeLoad(FREE_IMAGE_FORMAT fif, string filename, int flags);

        [DllImport(LibraryName, EntryPoint = "FreeImage_Save")]
        private static extern bool NativeSave(FREE_IMAGE_FORMAT fif, IntPtr dib, string filename, int flags);

        [DllImport(LibraryName, EntryPoint = "FreeImage_Unload")]
        private static extern void NativeUnload(IntPtr dib);

        public static FIBITMAP Load(FREE_IMAGE_FORMAT fif, string filename, FREE_IMAGE_LOAD_FLAGS flags)
        {
            return new FIBITMAP { data = NativeLoad(fif, filename, (int)flags) };
        }

        public static bool Save(FREE_IMAGE_FORMAT fif, FIBITMAP dib, string filename, FREE_IMAGE_SAVE_FLAGS flags)
        {
            return !dib.IsNull && NativeSave(fif, dib.data, filename, (int)flags);
        }

        public static void Unload(FIBITMAP dib)
        {
            if (!dib.IsNull)
            {
                NativeUnload(dib.data);
            }
        }
    }
}

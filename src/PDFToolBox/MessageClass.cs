/*
 * Supplies the application's display text: a static constructor reads product name and version
 * from app settings to build caption and title strings, and the other fields hold fixed
 * input-error and demo-limit messages.
 */
using System;
using System.Linq;

namespace SelriVel.PDF.Tools
{
    class MessageClass
    {
        internal static string CompanyName;
        internal static string ProductName;
        internal static string ProductVersion;
        internal static string Caption;
        internal static string strAppTitle;
                
        /// <summary>
        /// Runs once before first use of any static member; a missing "Product" or "Version"
        /// setting gives null, which concatenation treats as empty text.
        /// </summary>
        static MessageClass()
        {
            CompanyName = "PrinoVex";
            ProductName = System.Configuration.ConfigurationManager.AppSettings["Product"];
            ProductVersion = System.Configuration.ConfigurationManager.AppSettings["Version"];
            Caption = CompanyName + " " + ProductName;
            // With Product "Tools" and Version "2.0", this yields the company name, "Tools" and
            // "2.0" joined by single spaces.
            strAppTitle = CompanyName + " " + ProductName + " " + ProductVersion;
        }
        internal static string CustomPageNumberFormatErrorMsg = "Please enter comma separated numeric values only. Duplicate/ negative/ empty page numbers are not allowed.";
        internal static string ProductWebSite = "";

        internal static string  DemoLimit_ExtractImage = "The demo version adds a copyright watermark on all extracted images.";
        internal static string DemoLimit_ExtractText = "The demo version extracts text from only the first half of the document pages and adds a copyright watermark on all extracted pages.";
        internal static string DemoLimit_Convert = "The demo version adds a copyright watermark on all pages of converted PDF/A documents.";
        internal static string DemoLimit_Compress = "The demo version adds a copyright watermark on all pages of compressed PDF files.";

    }
}

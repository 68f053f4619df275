/*
 * Carries the inputs shared by the toolbox operations as public fields; subclasses such as
 * PDFToPDFAParameter add operation-specific ones.
 */
using System;

namespace SelriVel.Migration.Tools
{
#pragma warning disable CS0169 // The field 'Parameter.ErrorMessage' is never used
#pragma warning disable CS0169 // The field 'Parameter.FileName' is never used
#pragma warning disable CS0169 // The field 'Parameter.PageSpecification' is never used
#pragma warning disable CS0169 // The field 'Parameter.Password' is never used
#pragma warning disable CS0169 // The field 'Parameter.IsFullVersion' is never used
    public class Parameter
    {
        public String FileName;
        /// <summary>
        /// Used both to open the source and, in PDFToPDFA, to reopen the saved copy for
        /// watermarking.
        /// </summary>
        public String Password;
        public String PageSpecification;
        public String ErrorMessage;
        /// <summary>
        /// Defaults to false, so PDFToPDFA treats a caller that never sets it as a demo user and
        /// watermarks the output.
        /// </summary>
        public bool IsFullVersion;
    }
#pragma warning restore CS0169 // The field 'Parameter.IsFullVersion' is never used
#pragma warning restore CS0169 // The field 'Parameter.Password' is never used
#pragma warning restore CS0169 // The field 'Parameter.PageSpecification' is never used
#pragma warning restore CS0169 // The field 'Parameter.FileName' is never used
#pragma warning restore CS0169 // The field 'Parameter.ErrorMessage' is never used
}

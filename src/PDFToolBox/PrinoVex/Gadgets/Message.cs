/*
 * Holds fixed text labels as internal constants, usable only within this assembly, for the code
 * that checks and reports prerequisites.
 */
using System;

namespace PrinoVex.Gadgets
{
    class Message
    {
        /// <summary>
        /// Four column labels; the numeral in each name is the only order the code gives them.
        /// </summary>
        internal const string PrerequisiteCol1 = "Component";
        internal const string PrerequisiteCol2 = "Status";
        internal const string PrerequisiteCol3 = "isStatus";
        internal const string PrerequisiteCol4 = "Reason";

        /// <summary>
        /// Component labels as compile-time constants, so code using them embeds the literal text
        /// and must be rebuilt if a value changes.
        /// </summary>
        internal const string PrerequisiteOutlook = "Outlook";
        internal const string PrerequisiteLotusNotes = "Lotus Notes";
        internal const string PrerequisiteOutlookComponent = "Outlook Component";
        internal const string PrerequisiteLotusNotesComponent = "Lotus Notes Component";
        internal const string PrerequisiteOutlookConfigured = "Outlook Profile Configured";
        internal const string PrerequisiteNovellInstalled = "Novell Installed";
        internal const string PrerequisiteAccessToFS = "Access To File System";
        internal const string PrerequisiteOSType = "32 Bit Operating SysTem";
        internal const string PrerequisiteNetFramworkType = ".Net Framework 3.5";
        internal const string PrerequisiteOfficeUpGrade = "Microsoft Office 2007 or Above Version";
    }
}

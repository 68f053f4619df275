/*
 * Static helpers that show message boxes, end processes by name, show an about box and turn Base64
 * setting values back into text. ShowAlert maps its two small enums onto MessageBox buttons and
 * icons.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    public enum Choice
    {
        Ok,
        YesNo
    }

    public enum IconType
    {
        Warning,
        Error,
        Question
    }

    public static class SysUtil
    {
        public static DialogResult ShowAlert(string caption, string message, Choice choice, IconType iconType)
        {
            // Any choice other than YesNo gives a single OK button.
            MessageBoxButtons buttons = choice == Choice.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            // Warning is the default, so IconType.Warning and any value not tested below both show
            // the warning icon.
            MessageBoxIcon icon = MessageBoxIcon.Warning;
            if (iconType == IconType.Error)
                icon = MessageBoxIcon.Error;
            else if (iconType == IconType.Question)
                icon = MessageBoxIcon.Question;
            // Returns the button the user pressed, for example DialogResult.No for a YesNo alert.
            return MessageBox.Show(message, caption, buttons, icon);
        }

        public static void FindAndKillProcess(string processName)
        {
            // If no process matches, the loop does nothing. An exception from Kill is not caught
            // here, so it stops the loop and reaches the caller.
            foreach (Process process in Process.GetProcessesByName(processName))
            {
                process.Kill();
            }
        }

        public static void ShowAboutUs(string appName, string version, string website, int year)
        {
            MessageBox.Show(appName + " " + version + Environment.NewLine + website + Environment.NewLine
                + "Copyright © " + year + " PrinoVex", "About " + appName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public static class Util
    {
        /// <summary>
        /// Decodes a setting that the configuration file holds encoded (Base64 of its UTF-8 text);
        /// a setting that is not encoded comes back as it is.
        /// </summary>
        public static string Decrypt(string settingValue, bool isEncoded)
        {
            if (!isEncoded)
                return settingValue;
            // Example: "aGk=" gives the bytes 0x68 0x69, which read as "hi". Text that is not
            // valid Base64 makes Convert.FromBase64String throw FormatException.
            return Encoding.UTF8.GetString(Convert.FromBase64String(settingValue));
        }
    }
}

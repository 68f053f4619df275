/*
 * Starts the PDF tool's Windows Forms window from two command-line arguments. It first configures
 * logging. When a "Product Id" setting exists, it replaces the first argument with the result of
 * validating it as a JWT against that id, and a validation exception ends the program. With
 * exactly two arguments it checks for another instance by process name and warns and exits if one
 * is found; otherwise it initializes and runs MainForm with both arguments.
 */
using Initialization;
using log4net;
using SysFramework.Tools;
using SysStartUpHelper;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
namespace SelriVel.PDF.Tools
{
    /// <summary>
    /// Program Class
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Assigned at the start of Main and shared with CheckIfAppRunning for error logging.
        /// </summary>
        private static ILog m_objLogFile;
        /// <summary>
        /// This is program main method
        /// </summary>
        [STAThread]
        static void Main(string[] args)

        {
            string functionName = "Main";
            try
            {
                // Logging is configured before the logger is fetched, so later Error calls use the
                // configured appenders.
                log4net.Config.XmlConfigurator.Configure();
                m_objLogFile = log4net.LogManager.GetLogger("Program");
                try
                {
                    if (!String.IsNullOrEmpty(Common.GetSettingValue("Product Id")))
                    {
                        // The validated value replaces args[0], so the path later passed to
                        // MainForm is ValidateJwtToken's result, not the raw argument.
                        args[0] = ValidateParameters.ValidateJwtToken(args[0], Common.GetSettingValue("Product Id"));
                        m_objLogFile.Error(args[0]);
                    }
                    else
                        m_objLogFile.Error("Function Name" + functionName + "Product Id key is not present in config file");
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + functionName + ex);
                    // Any validation failure ends the program before the window starts.
                    return;
                }
                // With any other argument count, Main returns without showing a window.
                if (args.Length == 2)
                {
                    var sFilePath = args[0];
                    var sAdvOpt = args[1];
                    if (CheckIfAppRunning())
                    {
                        SysUtil.ShowAlert(MessageClass.Caption, "An instance of the application is already running. Please close the previous instance and re-launch the application.", Choice.Ok, IconType.Warning);
                        return;
                    }
                    ConfigurationManager.AppSettings.Get("Options");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Bootstrapper.Initialize();
                    Application.Run(new MainForm(sFilePath, sAdvOpt));
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
        }
        /// <summary>
        /// This method check if app is running or not.
        /// </summary>
        private static bool CheckIfAppRunning()
        {
            string functionName = "CheckIfAppRunning";
            bool bAlreadyRunning = false;
            try
            {
                string m_sProcName = Process.GetCurrentProcess().ProcessName;
                Process[] ps = Process.GetProcessesByName(m_sProcName);
                // The count includes this process, so two processes with the same name give true.
                if (ps.Length > 1) bAlreadyRunning = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + functionName + ex);
            }
            // Stays false if process enumeration throws, so startup continues.
            return bAlreadyRunning;
        }
    }
}

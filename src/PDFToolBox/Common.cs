/*
 * Holds process-wide shared state for the application's forms: message and status texts, run
 * flags, a file-name list, a temp folder path and a cached appSettings collection. Reading a
 * setting goes through GetSettingValue. It first protects the appSettings section of the
 * executable's config file with the DPAPI provider, then unprotects it in memory and caches its
 * settings in m_keyValueCollection, and finally looks the key up in that cache. Failures in these
 * steps come back as false or null rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;

namespace SelriVel.PDF.Tools
{
    /// <summary>
    /// Every member is static, so any change made by one form is seen by every other caller in the
    /// process.
    /// </summary>
    class Common
    {
        //: Creating a collection object
        public static KeyValueConfigurationCollection m_keyValueCollection = new KeyValueConfigurationCollection();

        /// <summary>
        /// COMPANY name 
        /// </summary>
        ///
        public static string COMPANY = "PrinoVex ";

        /// <summary>
        /// Product Name 
        /// </summary>
        ///
        public static string ProductName = "PDF Toolbox";

        /// <summary>
        /// Application Name 
        /// </summary>
        ///
        public static string AppName = "PrinoVex PDF Toolbox";

        /// <summary>
        /// Version of Current Application
        /// </summary>
        public static string APPVERSION = "v4.0.0.0";
        public static string VERSION = "v4.0";
        public static string Camcel_Previous = "Are you sure, you want to close the application?";
        // website for software
        public static string website = "http://www.prinovexgroup.example/pdf-toolbox.html";
        public static string Completed = "Completed";
        public static string Inprogress = "InProgress";
        public static string Enabled = "Enabled";
        public static string Disabled = "Disabled";
        public static string NotCompleted = "Failed";
        public static string WrongPass = "Wrong Password";
        public static string Stop = "Are you sure you want to stop the PDF Watermark process?";
        public static string AttachmentExtract = "Watermark process completed successfully.";
        public static string EmptyFolder = "The current folder does not contain any PDF files.";
        public static string PreviousSettings = "Do you want to save the files list and watermark setting?";
        public static string RemoveAllFiles = "Do you want to remove all files?";
        public static string HomeClick = "Are you sure that you want to go home";
        /// <summary>
        /// All flags start false and are shared by every caller, so a flag set in one place stays
        /// set until code resets it.
        /// </summary>
        public static bool skip = false, stop = false, IsDemo = false, merge = false, IsDublicate = false, IsRemove = false, IsBack = false, IsEmpty = false, IsPreview = false;
        /// <summary>
        /// Static initializers run in textual order and AppName is declared above, so it is already
        /// set when this path is built.
        /// </summary>
        internal static String TempPath = (Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)) + "\\" + "BRASATRO" + "\\" + Common.AppName;
        /// <summary>
        /// Listing the multiple file names
        /// </summary>
        ///
        public static List<string> f_lstFileName = new List<string>();
        /// <summary>
        /// Returns true if the section was already protected or was protected and saved; any
        /// exception, including a missing section, gives false.
        /// </summary>
        public static bool encryptConfigSection(string p_strSectName)
        {
            bool bRetVal = false;
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection section = config.GetSection(p_strSectName);
                if (!section.SectionInformation.IsProtected)
                {
                    // DPAPI protection ties the encrypted section to the machine or user that
                    // wrote it.
                    section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                    // ForceSave makes Save write the section even when the configuration sees no
                    // other change.
                    section.SectionInformation.ForceSave = true;
                    // Mono has no DPAPI provider and fails half way through the save: the file is put back whole
                    string strConfigText = System.IO.File.ReadAllText(config.FilePath);
                    try
                    {
                        config.Save(ConfigurationSaveMode.Full);
                    }
                    catch (Exception)
                    {
                        // Restores the text read before the save, then rethrows so the outer catch
                        // reports false.
                        System.IO.File.WriteAllText(config.FilePath, strConfigText);
                        throw;
                    }
                }
                bRetVal = true;
            }
            catch (Exception)
            {
                return false;
            }
            return bRetVal;
        }

        // function for decrypt configuration section in application configuration file.
        public static bool decryptConfigSection(string p_strSectName)
        {
            // Unprotecting happens only on this in-memory Configuration and Save is not called, so
            // the file on disk stays encrypted.
            bool bRetVal = false;
            try
            {
                // executable configuration file reference
                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);

                // appsetting configuration section reference
                ConfigurationSection section = config.GetSection(p_strSectName);

                // check for configuration section is protected
                if (section.SectionInformation.IsProtected)
                    section.SectionInformation.UnprotectSection();

                //: Set the settings collection
                m_keyValueCollection = config.AppSettings.Settings;
                // True here also means m_keyValueCollection now points at this configuration's
                // settings.
                bRetVal = true;
            }
            catch (Exception)
            {
                return false;
            }
            return bRetVal;
        }
        /// <summary>
        /// Returns null when the cache is empty, the key is absent or any step throws; the results
        /// of the protect and unprotect calls are not checked.
        /// </summary>
        public static string GetSettingValue(string keyName)
        {
            string strValue = null;
            try
            {
                encryptConfigSection("appSettings");
                decryptConfigSection("appSettings");

                Configuration config = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                ConfigurationSection section = config.GetSection("appSettings");
                if (m_keyValueCollection.Count > 0)
                {
                    // check for configuration section is protected
                    if (section.SectionInformation.IsProtected)
                        section.SectionInformation.UnprotectSection();

                    // A key missing from the collection leads into the empty catch, so the caller
                    // gets null.
                    strValue = m_keyValueCollection[keyName].Value;
                }
            }
            catch (Exception)
            {
            }
            return strValue;
        }
    }
}

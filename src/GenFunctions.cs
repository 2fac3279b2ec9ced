/*
 * Keeps per-user counters as text values under one registry subkey of the current user's hive, and
 * opens URLs. GetDetailFromRegistry reads a named value or yields an empty string, and
 * SetDetailInRegistry reuses it to increment that value and write it back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Win32;

namespace PhotoSurferUpload
{
    public class GenFunctions
    {
        private static string strRegPath = "Software\\PhotoSurfer\\";

        public static string GetDetailFromRegistry(string KeyType)
        {
            string value = "";
            RegistryKey currentUser = Registry.CurrentUser;
            RegistryKey subKey = currentUser.OpenSubKey(strRegPath + "\\Application\\");
            if (subKey != null)
            {
                // Checking the value names first means an absent value leaves the result empty
                // instead of calling ToString on a missing value.
                foreach (string valueName in subKey.GetValueNames())
                {
                    if (valueName == KeyType)
                    {
                        value = subKey.GetValue(KeyType).ToString();
                        break;
                    }
                }
                subKey.Close();
            }
            if (value == null)
                value = "";
            currentUser.Close();
            return value;
        }

        public static void SetDetailInRegistry(string KeyType)
        {
            string detailFromRegistry = GetDetailFromRegistry(KeyType);
            int count = 0;
            // An absent or empty value counts as zero, so the first call stores "1"; a stored "4"
            // becomes "5". Non-numeric text makes Convert.ToInt32 throw.
            if (detailFromRegistry != "")
                count = Convert.ToInt32(detailFromRegistry);
            RegistryKey currentUser = Registry.CurrentUser;
            // CreateSubKey opens the subkey or creates it, so the write works before any value
            // exists.
            using (RegistryKey subKey = currentUser.CreateSubKey(strRegPath + "\\Application\\"))
                subKey.SetValue(KeyType, (count + 1).ToString());
            currentUser.Close();
        }

        /// <summary>
        /// Hands the URL to the browser; where the system can't start it (Mono), xdg-open does.
        /// </summary>
        public static void OpenUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                Process.Start("xdg-open", url);
            }
        }
    }
}

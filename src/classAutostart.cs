/*
 * Keeps an autostart entry under the current user's Run registry key, named by the product name
 * and holding the executable path.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace win10settings
{
    internal class ClassAutostart
    {
        /// <summary>
        /// Returns true only when the entry exists and exactly equals the current executable path;
        /// an entry with any other path is deleted and false is returned.
        /// </summary>
        public static bool getAutostartInit()
        {
            bool autostartStatus = false;
            using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                object regKeyValue = regKey.GetValue(Application.ProductName);
                if (regKeyValue != null)
                {
                    if (Application.ExecutablePath == (string)regKeyValue) autostartStatus = true;
                    else
                    {
                        // Passing false makes DeleteValue silent when the value is already absent,
                        // so disabling autostart twice does not throw.
                        regKey.DeleteValue(Application.ProductName, false);
                        autostartStatus = false;
                    }
                }
            }
            return autostartStatus;
        }

        public static void setAutostartRegistry(bool isAutostart)
        {
            using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true))
            {
                if (isAutostart) regKey.SetValue(Application.ProductName, Application.ExecutablePath);
                else regKey.DeleteValue(Application.ProductName, false);
            }
        }
    }
}

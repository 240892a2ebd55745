/*
 * Reads the application's lockdown switches from its registry settings key and turns each into a
 * yes/no answer. A missing key or missing value always yields false. Each integer flag counts as
 * on only when it equals 1, or the modern-UI constant for the launcher type. Most switches live
 * under the current user's hive; the logoff/shutdown and fast-user-switching switches are read
 * from the machine-wide hive. Every key is opened read-only and closed after the read.
 */
using System;
using Microsoft.Win32;

namespace SecureLockdown
{

    internal partial class Functions
    {

        public bool IsDisableBlockKeys()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
            if (rk == null)
            {
                return false;
            }
            bool KeyExist = rk.GetValue("DisableBlockKeys") != null;
            int iValue = 0;
            // The unboxing cast needs the value stored as a 32-bit integer (a DWORD); a stored 0
            // or 2 reads as off, the same as a missing value.
            if (KeyExist)
                iValue = (int)rk.GetValue("DisableBlockKeys");
            rk.Close();
            if (iValue == 1)
                return true;
            else
                return false;

        }

        public bool IsDisableSLHotkey()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
            if (rk == null)
            {
                return false;
            }
            bool KeyExist = rk.GetValue("DisableSLHotkey") != null;
            int iValue = 0;
            if (KeyExist)
                iValue = (int)rk.GetValue("DisableSLHotkey");
            rk.Close();
            if (iValue == 1)
                return true;
            else
                return false;
        }

        public bool IsUSBDongleSecurityEnabled()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
            if (rk == null)
            {
                return false;
            }
            bool KeyExist = rk.GetValue("EnableUSBDongleSecurity") != null;
            int iValue = 0;
            if (KeyExist)
                iValue = (int)rk.GetValue("EnableUSBDongleSecurity");
            rk.Close();
            if (iValue == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// This checks only whether the value is present, so a stored 0 returns true here while
        /// IsUSBDongleSecurityEnabled returns false.
        /// </summary>
        public bool IsUSBDongleSecurityRegKeyExist()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
            if (rk == null)
            {
                return false;
            }
            else if (rk.GetValue("EnableUSBDongleSecurity") != null)
            {
                rk.Close(); return true;
            }
            else
            {
                rk.Close(); return false;
            }
            
        }

        public bool IsNoLoggoffShutdown()
        {
            // This reads from HKEY_LOCAL_MACHINE rather than the current user, so the setting is
            // shared by every account and must have been written to the machine hive.
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
            if (rk == null)
            {
                return false;
            }
            bool KeyExist = rk.GetValue("LogoffShutdown") != null;
            int iValue = 0;
            if (KeyExist)
                iValue = (int)rk.GetValue("LogoffShutdown");
            rk.Close();
            if (iValue == 1)
                return true;
            else
                return false;
        }

        public bool IsNoFastUserSwitching()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
            if (rk == null)
            {
                return false;
            }
            bool KeyExist = rk.GetValue("NoFastUserSwitching") != null;
            int iValue = 0;
            if (KeyExist)
                iValue = (int)rk.GetValue("NoFastUserSwitching");
            rk.Close();
            if (iValue == 1)
                return true;
            else
                return false;
        }

        public bool IsModernUI()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName, false);
            if (rk == null)
            {
                return false;
            }
            bool KeyExist = rk.GetValue("AppLauncherType") != null;
            int iValue = 0;
            if (KeyExist)
                iValue = (int)rk.GetValue("AppLauncherType");
            rk.Close();
            // Any other launcher type, including a missing value read as 0, counts as not modern
            // UI.
            if (iValue == APP_LAUNCH_TYPE_MODERN_UI)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Because this method is static, _AppName must be a static member for the key path to
        /// resolve.
        /// </summary>
        private static bool isNetworkAndSharingAllowed()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Alnenix\\" + _AppName);
            if (rk == null) return false;

            // The cast expects a multi-string value; a value of any other type would fail here,
            // before the key is closed.
            var stringArray = (string[])rk.GetValue("ControlPanelOptions");
            rk.Close();

            if (stringArray == null)
            {
                return false;
            }

            string item = "Microsoft.NetworkAndSharingCenter";
            // Array.IndexOf uses exact, case-sensitive equality, so the entry must match this name
            // verbatim to count.
            int i = Array.IndexOf(stringArray, item);
            if (i > -1)
            {
                return true;
            }

            return false;
        }

        public void EnableSecureLockdown()
        {
            // Passes empty strings for both arguments of the two-argument overload.
            EnableSecureLockdown(string.Empty, string.Empty);
        }

    }
}

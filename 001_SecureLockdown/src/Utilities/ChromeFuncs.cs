namespace Alnenix.SecureLockdown.Utilities
{
    /// <summary>Chrome's lockdown options (ChromeLockdownOpts) and the work on the browser.</summary>
    public class ChromeFuncs
    {
        internal static string _OptsKey => SecureLockdownUtils._SettingsKey + "\\ChromeLockdownOpts";

        /// <summary>The "Reset Chrome" option: the browser is closed when it is reset.</summary>
        public static bool IsChromeBrowserResetClose()
        {
            return General.GetRegVal<bool>(_OptsKey, "ResetChrome");
        }

        /// <summary>The "Delete Cache" option.</summary>
        public static bool IsChromeDeleteCache()
        {
            return General.GetRegVal<bool>(_OptsKey, "DeleteCache");
        }
    }
}

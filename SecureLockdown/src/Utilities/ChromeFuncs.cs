/*
 * Supplies Chrome's values to the shared browser lockdown work. These are its options key nested
 * under the settings key, its per-user policy key, the executable looked up under App Paths, its
 * cache folder and its table from options to policies. WritePolicies walks that table,
 * GetArguments reads the switches value and ResetIfInactive uses the restart, reset and cache
 * options. The two static methods read single options straight from the same key.
 */
using System;
using System.IO;

namespace Alnenix.SecureLockdown.Utilities
{
    /// <summary>Chrome's lockdown options (ChromeLockdownOpts) and the work on the browser.</summary>
    public class ChromeFuncs : BrowserFuncs
    {
        internal static string _OptsKey => SecureLockdownUtils._SettingsKey + "\\ChromeLockdownOpts";

        protected override string OptsKey => _OptsKey;
        protected override string PolicyKey => "Software\\Policies\\Google\\Chrome";
        protected override string ExeName => "chrome.exe";
        protected override string Switches => "ChromeSwitches";
        protected override string RestartOption => "RestartChrome";
        protected override string ResetOption => "ResetChrome";
        /// <summary>
        /// On an inactivity reset with DeleteCache on, this folder is deleted along with everything
        /// under it.
        /// </summary>
        protected override string CacheFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "User Data", "Default", "Cache");

        /// <summary>
        /// An entry is written only when its option is on, and entries are written in this order.
        /// NoAutoFill writes two policies. "ExtensionInstallBlocklist\\1" becomes the value "1"
        /// under the subkey ExtensionInstallBlocklist. With Incognito and IncognitoMode both on,
        /// IncognitoModeAvailability ends as 2, the later entry's value.
        /// </summary>
        protected override Tuple<string, string, object>[] OptionPolicies => new[] {
            Tuple.Create("NoPrinting", "PrintingEnabled", (object)0),
            Tuple.Create("NoDownloads", "DownloadRestrictions", (object)3),
            Tuple.Create("NoOpenDialog", "AllowFileSelectionDialogs", (object)0),
            Tuple.Create("NoChromeLogin", "BrowserSignin", (object)0),
            Tuple.Create("SafeBrowsing", "SafeBrowsingProtectionLevel", (object)1),
            Tuple.Create("Incognito", "IncognitoModeAvailability", (object)1),
            Tuple.Create("IncognitoMode", "IncognitoModeAvailability", (object)2),
            Tuple.Create("NoAutoFill", "AutofillAddressEnabled", (object)0),
            Tuple.Create("NoAutoFill", "AutofillCreditCardEnabled", (object)0),
            Tuple.Create("NoWebStore", "HideWebStoreIcon", (object)1),
            Tuple.Create("NoExtensions", "ExtensionInstallBlocklist\\1", (object)"*"),
            Tuple.Create("NoHomeButton", "ShowHomeButton", (object)0),
            Tuple.Create("NoBookmarkBar", "BookmarkBarEnabled", (object)0),
            Tuple.Create("NoEditBookmark", "EditBookmarksEnabled", (object)0),
            Tuple.Create("NoFullscreen", "FullscreenAllowed", (object)0),
            Tuple.Create("NoHistory", "SavingBrowserHistoryDisabled", (object)1),
            Tuple.Create("NoAddressBarSearch", "SearchSuggestEnabled", (object)0),
        };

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

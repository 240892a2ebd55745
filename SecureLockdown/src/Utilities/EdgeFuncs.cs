/*
 * Supplies Edge's values to the shared browser lockdown work, in the same way as Chrome's. These
 * are its options key under the settings key, its policy key, executable and cache folder, and its
 * table from options to policies, where the bookmark options map to the favorites policies.
 */
using System;
using System.IO;

namespace Alnenix.SecureLockdown.Utilities
{
    /// <summary>Edge's lockdown options (EdgeLockdownOpts) and the work on the browser.</summary>
    public class EdgeFuncs : BrowserFuncs
    {
        internal static string _OptsKey => SecureLockdownUtils._SettingsKey + "\\EdgeLockdownOpts";

        protected override string OptsKey => _OptsKey;
        protected override string PolicyKey => "Software\\Policies\\Microsoft\\Edge";
        protected override string ExeName => "msedge.exe";
        /// <summary>
        /// Edge's switches and reset values have the plain names "Switches" and "Reset", while
        /// Chrome's carry the browser's name.
        /// </summary>
        protected override string Switches => "Switches";
        protected override string RestartOption => "RestartEdge";
        protected override string ResetOption => "Reset";
        /// <summary>
        /// On a reset with DeleteCache on, this folder is deleted with all its contents.
        /// </summary>
        protected override string CacheFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Edge", "User Data", "Default", "Cache");

        /// <summary>
        /// An entry is written only when its option is on, in this order. With NoInPrivate and
        /// InPrivateMode both on, InPrivateModeAvailability ends as 2. Unlike Chrome's table, no
        /// entry here hides a web store.
        /// </summary>
        protected override Tuple<string, string, object>[] OptionPolicies => new[] {
            Tuple.Create("NoPrinting", "PrintingEnabled", (object)0),
            Tuple.Create("NoDownloads", "DownloadRestrictions", (object)3),
            Tuple.Create("NoOpenDialog", "AllowFileSelectionDialogs", (object)0),
            Tuple.Create("NoEdgeLogin", "BrowserSignin", (object)0),
            Tuple.Create("SafeBrowsing", "SmartScreenEnabled", (object)1),
            Tuple.Create("NoInPrivate", "InPrivateModeAvailability", (object)1),
            Tuple.Create("InPrivateMode", "InPrivateModeAvailability", (object)2),
            Tuple.Create("NoAutoFill", "AutofillAddressEnabled", (object)0),
            Tuple.Create("NoAutoFill", "AutofillCreditCardEnabled", (object)0),
            Tuple.Create("NoExtensions", "ExtensionInstallBlocklist\\1", (object)"*"),
            Tuple.Create("NoHomeButton", "ShowHomeButton", (object)0),
            Tuple.Create("NoBookmarkBar", "FavoritesBarEnabled", (object)0),
            Tuple.Create("NoEditBookmark", "EditFavoritesEnabled", (object)0),
            Tuple.Create("NoFullscreen", "FullscreenAllowed", (object)0),
            Tuple.Create("NoHistory", "SavingBrowserHistoryDisabled", (object)1),
            Tuple.Create("NoSearch", "SearchSuggestEnabled", (object)0),
        };
    }
}

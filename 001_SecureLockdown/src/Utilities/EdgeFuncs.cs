namespace Alnenix.SecureLockdown.Utilities
{
    /// <summary>Edge's lockdown options (EdgeLockdownOpts) and the work on the browser.</summary>
    public class EdgeFuncs
    {
        internal static string _OptsKey => SecureLockdownUtils._SettingsKey + "\\EdgeLockdownOpts";
    }
}

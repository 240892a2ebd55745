namespace SecureLockdown
{
    /// <summary>The Special Keys options: which system keys stay usable during lockdown.</summary>
    public class frmSpecialKeys : OptionsDialog
    {
        internal static readonly string[] _Options = { "DisableBlockKeys", "DisableSLHotkey", "DisableKeyMapping", "InternationalKB", "EnableTaskManager", "DisableLockWorkstation", "AllowLogOff", "EnableChangePassword" };

        public frmSpecialKeys() : base("Special Keys", _Options)
        {
        }
    }
}

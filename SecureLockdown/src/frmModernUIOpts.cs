namespace SecureLockdown
{
    /// <summary>The app launcher's options: which tools it still offers during lockdown.</summary>
    public class frmModernUIOpts : OptionsDialog
    {
        public frmModernUIOpts() : base("App Launcher", "EnableControlPanel", "EnableCommandPrompt", "EnableRegEdit", "EnableManagementConsole", "EnableOneDrive", "EnableMultiTaskSnap", "EnableExplorerRibbon", "EnableExplorerCommandBar")
        {
        }
    }
}

/*
 * Adds a server address box below the single SLAgentEnabled check box. The address is loaded and
 * saved as the SLAgentServer string, next to the base dialog's option.
 */
using System.Windows.Forms;
using Alnenix.SecureLockdown.Utilities;

namespace SecureLockdown
{
    /// <summary>The remote management server's address, and whether remote management is enabled.</summary>
    public class frmRemoteSvcInfo : OptionsDialog
    {
        internal readonly TextBox txtServer = new TextBox { Name = "txtServer", Width = 290 };

        public frmRemoteSvcInfo() : base("Remote Management Service", "SLAgentEnabled")
        {
            pnlOptions.Controls.Add(new Label { Text = "Management server address:", AutoSize = true });
            pnlOptions.Controls.Add(txtServer);
        }

        protected override void LoadOptions()
        {
            base.LoadOptions();
            txtServer.Text = General.GetRegVal<string>(SecureLockdownUtils._SettingsKey, "SLAgentServer");
        }

        protected override void SaveOptions()
        {
            base.SaveOptions();
            // The address is trimmed before it is stored, so spaces around it never reach the
            // stored value or the status text built from it.
            General.SetRegVal(SecureLockdownUtils._SettingsKey, "SLAgentServer", txtServer.Text.Trim());
        }
    }
}

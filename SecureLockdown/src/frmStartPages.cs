using System.Linq;
using System.Windows.Forms;
using Alnenix.SecureLockdown.Utilities;

namespace SecureLockdown
{
    /// <summary>The start page URLs of one browser, one a line, stored as StartPages under OptsKey.</summary>
    public class frmStartPages : OptionsDialog
    {
        internal readonly TextBox txtStartPages = new TextBox { Name = "txtStartPages", Multiline = true, Width = 290, Height = 100, ScrollBars = ScrollBars.Vertical };

        /// <summary>The browser's options key (ChromeLockdownOpts or EdgeLockdownOpts).</summary>
        public string OptsKey { get; set; }

        public frmStartPages() : base("Startup Pages")
        {
            pnlOptions.Controls.Add(new Label { Text = "Start page URLs, one per line:", AutoSize = true });
            pnlOptions.Controls.Add(txtStartPages);
        }

        protected override void LoadOptions()
        {
            txtStartPages.Lines = General.GetRegVal<string[]>(OptsKey, "StartPages") ?? new string[0];
        }

        protected override void SaveOptions()
        {
            General.SetRegVal(OptsKey, "StartPages", txtStartPages.Lines.Select(l => l.Trim()).Where(l => l != "").ToArray());
        }
    }
}

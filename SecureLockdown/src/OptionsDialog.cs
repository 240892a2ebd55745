/*
 * Builds a fixed-size dialog with one check box per option name, stacked above right-aligned OK
 * and Cancel buttons. Each box is named "chk" plus its option name. LoadOptions and SaveOptions
 * find the box by that name, and the option name is also the registry value it maps to. Subclasses
 * add controls and extend both methods.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alnenix.SecureLockdown.Utilities;

namespace SecureLockdown
{
    /// <summary>
    /// A dialog of on/off options stored as DWORD 1/0 under the settings key: showing it reads the
    /// stored values, OK saves them and Cancel drops the changes.
    /// </summary>
    public class OptionsDialog : Form
    {
        protected readonly Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
        protected readonly Button btnDlgCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
        protected readonly FlowLayoutPanel pnlOptions = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
        readonly string[] _names;

        protected OptionsDialog(string title, params string[] names)
        {
            _names = names;
            Text = title;
            Name = GetType().Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // Each row is 24 pixels and there is room for at least three: five names give 60 + 24
            // * 5 = 180, and one name still gives 132.
            ClientSize = new Size(320, 60 + 24 * Math.Max(names.Length, 3));
            AcceptButton = btnOK;
            CancelButton = btnDlgCancel;

            // The label puts a space before each capital that follows a lower-case letter, so
            // "EnableControlPanel" shows as "Enable Control Panel".
            foreach (string name in names)
                pnlOptions.Controls.Add(new CheckBox { Name = "chk" + name, Text = Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " "), AutoSize = true });

            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            pnlButtons.Controls.Add(btnDlgCancel);
            pnlButtons.Controls.Add(btnOK);
            Controls.Add(pnlOptions);
            Controls.Add(pnlButtons);
            btnOK.Click += (s, e) => SaveOptions();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Reading again on every showing drops whatever a Cancel left in the boxes.
            if (Visible) LoadOptions();
            base.OnVisibleChanged(e);
        }

        protected virtual void LoadOptions()
        {
            foreach (string name in _names)
                ((CheckBox)pnlOptions.Controls["chk" + name]).Checked = General.GetRegVal<bool>(SecureLockdownUtils._SettingsKey, name);
        }

        protected virtual void SaveOptions()
        {
            foreach (string name in _names)
                General.SetRegVal(SecureLockdownUtils._SettingsKey, name, ((CheckBox)pnlOptions.Controls["chk" + name]).Checked);
        }
    }
}

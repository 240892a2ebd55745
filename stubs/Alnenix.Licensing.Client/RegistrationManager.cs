// Stand-in for the licence client and its licence server, which can't be had here. The server
// always refuses: every registration is unactivated (no organisation, no serial number), and a
// deactivation is refused. Nothing may pass this.
using System;

namespace Alnenix.Licensing.Client
{
    public class Registration
    {
        internal Registration(string appName)
        {
            AppName = appName;
            MachineID = Environment.MachineName;
        }

        public string AppName { get; }
        public string MachineID { get; }
        public string OrganizationName => string.Empty;
        public string SerialNumber => string.Empty;
        public bool IsActivated => false;

        /// <summary>Asks the licence server to release this machine's licence: always refused.</summary>
        public bool Deactivate()
        {
            return false;
        }
    }

    public static class RegistrationManager
    {
        public static Registration GetCurrentRegistration(string appName)
        {
            return new Registration(appName);
        }
    }
}

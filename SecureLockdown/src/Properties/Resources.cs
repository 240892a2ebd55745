/*
 * Reads the logo bitmap from the assembly's embedded resources through one shared resource
 * manager, looking it up on each access.
 */
using System.Drawing;
using System.Resources;

namespace SecureLockdown.Properties
{
    internal static class Resources
    {
        static readonly ResourceManager _resourceManager = new ResourceManager("SecureLockdown.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap VMCAlnenixLogo => (Bitmap)_resourceManager.GetObject("VMCAlnenixLogo");
    }
}

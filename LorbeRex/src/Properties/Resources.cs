// Written for a gap of this part: the window icons of the configuration tool (Resources.resx,
// blank placeholders), one per device family and one for vendor 2.
using System.Drawing;
using System.Resources;

namespace LorbeRex.Properties
{
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("LorbeRex.Properties.Resources", typeof(Resources).Assembly);

        internal static Icon Icon { get { return (Icon)resourceMan.GetObject("Icon"); } }
        internal static Icon Icon100 { get { return (Icon)resourceMan.GetObject("Icon100"); } }
        internal static Icon IconSEW { get { return (Icon)resourceMan.GetObject("IconSEW"); } }
    }
}

/*
 * Supplies the shared base for PLC objects: the id type is fixed to "PLC", and the constant "IPLC"
 * serves both as the reported name and as the resource key for the icon. Subclasses must supply
 * the executable path and the option list.
 */
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Abstrakte Basisklasse für PLC Objekte
    /// </summary>
    public abstract class APLC : ADmObject, IPLC
    {
        public APLC() : base() { }
        public APLC(string Text) : base(Text) { }

        protected override string TypeOfId
        {
            get { return "PLC"; }
        }
        private static System.Drawing.Image icon
        {
            get
            {
                // The image is fetched from the resource manager on every access, using the same
                // "IPLC" key that Name returns.
                return (System.Drawing.Image)Resource1.ResourceManager.GetObject(name);
            }
        }
        private static string name
        {
            get { return "IPLC"; }
        }

        public override string Name
        {
            get { return name; }
        }

        [XmlIgnore]
        public override System.Drawing.Image Icon
        {
            get { return icon; }
        }

        public abstract string ExecutablePath { get; }

        public abstract string[] OptionList { get; }
    }
}

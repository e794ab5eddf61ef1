using System.Drawing;
#if !ALVERO_COMPACT
using System.ComponentModel;
#endif
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;


namespace Vendor.DriveServiceTool.LO.Kernel
{
    /// <summary>
    /// This is a CaldeVel device of type CaldeVel Magnetic bearings' electronic,
    /// combined with a belsaBex device
    /// </summary>
    public class CaldeVel_M : LeviLineDevice
    {
        public new const int CaldeVelDeviceType = 20011;

        public const int CompliantID = CaldeVelDeviceType;


		#region IDmModifier Member

#if !ALVERO_COMPACT
		[Browsable(false)]
#endif 
		public override int Compliant
		{
			get { return CompliantID; }
		}

		#endregion

        [XmlIgnore]
        public override string ImplicitDeviceName
        {
            get { return "muss.noch.definiert.werden"; }
        }


		public override string GeneralOemDeviceName
		{
			get { return "CaldeVel M"; }
		}

		public override string introduction
		{
			get { return string.Format("Magnetic bearings' electronic {0}", PowerStageName); }
		}


		#region ctor
		public CaldeVel_M() : base() { }
		public CaldeVel_M(uint ID) : base(ID) { }
		public CaldeVel_M(ACom detectCom) :base(detectCom) { }
		public CaldeVel_M(IDeviceIdentification ident) : base(ident) { }
		public CaldeVel_M(uint Id, IDeviceIdentification ident) : base(Id, ident) { }
		#endregion

		public override System.Drawing.Image LargeIcon
		{
			get { return LargeIcon_static; }
		}


		public static System.Drawing.Image LargeIcon_static
        {
			get { return LeviResources.CaldeVel64x64; }
		}


		public override System.Drawing.Image Icon
		{
			get { return LeviResources.CaldeVel16x16; }
		}

		public override Image GetDeviceImage(DeviceImageViewDirection view, ICachedDeviceTypeSignature sig)
		{
			if (view == DeviceImageViewDirection.FRONT)
				return LeviResources.CaldeVel_Front;
			return base.GetDeviceImage(view, sig);
		}
    }
}

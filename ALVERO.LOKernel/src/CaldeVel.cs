/*
 * CaldeVel is a LeviLineDevice that overrides the OEM device name, the small and large icons and
 * the front view image. All five constructors pass their arguments straight to the base class.
 */
using System.Drawing;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.belsabex;


namespace Vendor.DriveServiceTool.LO.Kernel
{
    /// <summary>
    /// CaldeVel device combined with a belsaBex device
    /// </summary>
    public class CaldeVel : LeviLineDevice
    {
		public override string GeneralOemDeviceName
		{
			get { return "CaldeVel"; }
		}


		#region ctor
		public CaldeVel() : base() { }
		public CaldeVel(uint ID) : base(ID) { }
		public CaldeVel(ACom detectCom) : base(detectCom) { }
		public CaldeVel(IDeviceIdentification ident) : base(ident) { }
		public CaldeVel(uint Id, IDeviceIdentification ident) : base(Id, ident) { }
		#endregion

		public override System.Drawing.Image LargeIcon
		{
			get { return LargeIcon_static; }
		}


		/// <summary>
		/// Static so the 64x64 icon can be read without an instance. LargeIcon returns this same
		/// image.
		/// </summary>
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
			// Other views fall back to LeviLineDevice, which returns the OEM "not available" image
			// for any view.
			if (view == DeviceImageViewDirection.FRONT)
				return LeviResources.CaldeVel_Front;
			return base.GetDeviceImage(view, sig);
		}
    }
}

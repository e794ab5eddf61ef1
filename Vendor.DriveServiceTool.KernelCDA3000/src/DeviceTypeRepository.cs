/*
 * Supplies the type signature that binds device type 3000 to the CDA3000, CDAchannel and CDArs232
 * classes and to this assembly.
 */
namespace Vendor.DriveServiceTool.KernelCDA3000
{
	using System.Collections.Generic;

	using System.Reflection;
	using Vendor.DriveServiceTool.Abstracts;
	using Vendor.DriveServiceTool.Interfaces;


	public class DeviceTypeRepository
	: IDeviceTypeRepository
	{


		public IDeviceTypeSignature[] TypeSignature
		{
			get
			{
				return typeSignature;
			}
		}

		/// <summary>
		/// Each access builds a new one-element array, so no two callers share an array.
		/// </summary>
		public static IDeviceTypeSignature[] typeSignature
		{
			get
			{
				List<IDeviceTypeSignature> result = new List<IDeviceTypeSignature>();

				Assembly _OEM_Resources = Assembly.GetAssembly( typeof( DeviceTypeRepository ) );

				// cline rev 2 CDA3000
				result.Add( new ADeviceTypeSignature(
						   3000,
						   typeof( CDA3000 ).AssemblyQualifiedName,
						   OEM.DeviceIntro_CDA3000,
						   typeof( CDAchannel).AssemblyQualifiedName,
						   typeof( CDArs232 ).AssemblyQualifiedName,
						   _OEM_Resources) );
				return result.ToArray();
			}
		}

	}
}

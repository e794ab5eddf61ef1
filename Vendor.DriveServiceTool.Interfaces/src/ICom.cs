/*
 * Contract of a communication channel to one device, which as an IDmObject sits in the object
 * tree. Its events report the progress of creating the device's parameter model and changes to the
 * device or to sub-parameter values. Its members cover identification, timeouts, overload checks,
 * change detection, and reads and writes of single sub-parameters. Five CreateParaDevice overloads
 * differ by a silent flag, an extended compatibility mode and an optional cache signature.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// A communication channel to one connected device; its child is the device it found.
	/// </summary>
	public interface ICom : IDmObject
	{
		event ComStartSequence StartCreate;
		event ComEndSequence EndCreate;
		event ComProgressSequence ProgressCreate;
		event DeviceChangedHandler DeviceChanged;
		event DeviceHandler DeviceIdentificationComplete;
		event subParaChangedEvent SubParameterValueChanged;

		string ConnectionName { get; }
		string DeviceInfo { get; }
		InterfaceType InterfaceHardware { get; }
		IDeviceIdentification DeviceIdentification { get; }
		uint[] DeviceMessageParameterID { get; }
		string[] DeviceNameExtension { get; }
		Exception LastCommunicationClosedException { get; }
		int ServiceBufferSize { get; }
		Guid SessionID { get; }
		bool IsDeviceFrame { get; }
		bool IsOptional { get; set; }
		bool[] IsOverload { get; }
		TimeSpan OverloadCheckCycle { get; set; }
		int ParaAccess_TimeOut { get; set; }
		bool LogAnyWriteAccess { get; set; }
		bool ParameterChangesDetectionEnabled { get; set; }
		StaticParameterChangesDetectionStatus StaticDetectionStatus { get; set; }

		IParaDevice CreateParaDevice();
		IParaDevice CreateParaDevice(bool silent);
		IParaDevice CreateParaDevice(bool silent, ICachedDeviceTypeSignature sig);
		IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode);
		IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig);
		/// <summary>
		/// Read returns object, so callers cast the result to the sub-parameter's value type.
		/// </summary>
		object Read(ISubPara subPara);
		void Write(ISubPara subPara, object newValue);
		ICom Reopen();
		void ResetOverloadCheck();
		void ResetParameterCache();
		void UpdateDeviceIdentification();
	}
}

using Vendor.VisualTools.Interface_DataManager;


namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	///  repräsentiert einerseits das reine Signal, aber auch andere extrapolierte Objekte
	/// </summary>
	public interface ISignalObject : IDmObject
	{
		/// <summary>
		/// The underlying signal.
		/// </summary>
		ISignal Signal { get; }
		/// <summary>
		/// True for the raw signal, false for objects derived from it.
		/// </summary>
		bool IsCrudeData { get; }
	}
}

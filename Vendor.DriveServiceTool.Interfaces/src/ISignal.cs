using System;
using Vendor.VisualTools.Interface_DataManager;
using Vendor.VisualTools.Interface_ConfigurableSetting;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	///  Objektstruktur in die man Signale reinspeichert um vom alveroInterface zu erzeugen
	/// </summary>
	public interface ISignal
	{
		/// <summary>
		/// Declared on the interface so that signals can serve as hash keys.
		/// </summary>
		int GetHashCode();
		/// <summary>
		/// Parameter id of the signal; together with SubId and Axis it identifies the signal.
		/// </summary>
		int Id { get; }
		int SubId { get; }
		string Name { get; }
		string Unit { get; }
		string Description { get; }
		/// <summary>
		/// Value type of the signal.
		/// </summary>
		DsSignalValueTypes ValueType{ get; }
		/// <summary>
		/// Kind of the signal.
		/// </summary>
		DsSignalTypes Type { get; }
		
		/// <summary>
		/// Tree branch that groups this signal.
		/// </summary>
		IObjectTreeNode GroupBranch { get; }
		/// <summary>
		/// Separator used between the parts of Path.
		/// </summary>
		string PathSeperator { get; }
		string Path { get; }
		/// <summary>
		/// Axis this signal belongs to.
		/// </summary>
		int Axis { get; }
	}
}

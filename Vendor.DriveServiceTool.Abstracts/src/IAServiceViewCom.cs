/*
 * Declares an internal contract that adds view building to the communication channel. It loads a
 * parameter view from a path for a multiaxis view device, derives keys for signals and searches
 * for them, and turns parameter-view group rows into group and axis nodes under a parameter set.
 */
using Vendor.DriveServiceTool.Exceptions;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Tools;
using INWK_Handle;
using System.Windows.Forms;
using Vendor.OEM_Resources;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Declared without an access modifier, so it is internal to this assembly.
	/// </summary>
	interface IAServiceViewCom : IACom
	{
		IParaSet InstantiateView(string viewPath, IAParaMultiAxisViewDevice device);
		IParaSet InstantiateView(string viewPath, IAParaMultiAxisViewDevice device, bool safeMode);
		/// <summary>
		/// The two overloads derive a ulong key either from a signal or from an id and sub-id pair.
		/// </summary>
		ulong SignalToKey(ISignal sig);
		ulong SignalToKey(uint Id, uint SubId);
		void PreSortSignals(IDsSignals list);
		ISignal SearchSignal(uint id, uint subId, DsSignalTypes type);
		/// <summary>
		/// Group path lookups take the separator as a string argument instead of fixing one.
		/// </summary>
		ADmObject SearchGroupNode(ADmObject node, string ParentGroupPath, string seperator);
		IAParaAxis CreateAxisPath(AParaSet set, TB_ParameterView.TB_GroupRow groupRow, string pathSeperator, TB_ParameterView.TB_GroupRow[] AllGroups);
		TB_ParameterView.TB_GroupRow SearchGroupRow(IParaGroup group, string seperator, TB_ParameterView.TB_GroupRow[] GroupRows);
		BParaGroup CreateGroupPath(AParaSet set, TB_ParameterView.TB_GroupRow groupRow, string pathSeperator, TB_ParameterView.TB_GroupRow[] AllGroups);
		BParaGroup CreateGroup(string groupName, ADmObject Parent, string pathSeperator, TB_ParameterView.TB_GroupRow[] AllGroups);
		void SetGroupProperties(TB_ParameterView.TB_GroupRow gRow, BParaGroup group);
		void SetAxisProperties(TB_ParameterView.TB_GroupRow gRow, IAParaAxis axis);
	}
}

using Vendor.DriveServiceTool.Devices;
using Vendor.DriveServiceTool.DmcEnums;
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Exceptions;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// This class may be used by plugin developers to provide user interface files for user interface element dialogues.
	/// This may be parameter sets specific for a type of device
	/// </summary>
	public interface IAParaAxis : IAParaGroup, IParaAxis
	{
		/// <summary>Updates an element freshly.</summary>
		void ActualError_UpdateCache();
		/// <summary>
		/// Each UpdateDueTime controls when the matching UpdateCache is next triggered for this
		/// axis.
		/// </summary>
		TimeSpan ActualError_UpdateDueTime { get; set; }
		/// <summary>Updates an element freshly.</summary>
		void AxisActive_UpdateCache();
		/// <summary>
		/// Due time for the next axis-active refresh.
		/// </summary>
		TimeSpan AxisActive_UpdateDueTime { get; set; }
		/// <summary>Updates an element freshly.</summary>
		void AxisState_UpdateCache();
		/// <summary>
		/// Due time for the next axis-state refresh.
		/// </summary>
		TimeSpan AxisState_UpdateDueTime { get; set; }
		/// <summary>
		/// Begin an error reset.
		/// </summary>
		void BeginReset();
		/// <summary>
		/// Creates a copy of this axis under the axis id axId. CloneAxisContent copies the content
		/// into an axis that already exists.
		/// </summary>
		IAParaAxis CloneAxis(uint axId);
		/// <summary>
		/// Copies this axis's content into newAxis, which must already exist.
		/// </summary>
		void CloneAxisContent(IAParaAxis newAxis);
		/// <summary>
		/// Name used when no explicit axis name is given.
		/// </summary>
		string DefaultAxisName { get; }
		/// <summary>
		/// End an error reset.
		/// </summary>
		/// <returns>True: No error detected.</returns>
		bool EndReset();
		/// <summary>
		/// Updates an element freshly.
		/// </summary>
		void ErrorHistory_UpdateCache();
		/// <summary>
		/// Due time for the next error-history refresh.
		/// </summary>
		TimeSpan ErrorHistory_UpdateDueTime { get; set; }
		/// <summary>Updates an element freshly.</summary>
		void ErrorState_UpdateCache();
		/// <summary>
		/// Due time for the next error-state refresh.
		/// </summary>
		TimeSpan ErrorState_UpdateDueTime { get; set; }
	}
}

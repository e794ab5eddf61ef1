using System;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// interface to handle one para change, undo or redo
	/// </summary>
	public interface IParaChange : IDisposable
	{
		event Vendor.DriveServiceTool.Interfaces.SubParaChange AfterUndone;
		event Vendor.DriveServiceTool.Interfaces.SubParaChange AfterRedone;

		Vendor.DriveServiceTool.Interfaces.ISubPara SubPara
		{
			get;
			set;
		}

		/// <summary>
		/// Values are held as text so one undo entry works for any sub parameter type.
		/// </summary>
		string OldValue
		{
			get;
			set;
		}

		string NewValue
		{
			get;
			set;
		}

		DateTime Time
		{
			get;
			set;
		}

        /// <summary>
        /// Check if undo is done once
        /// </summary>
		bool Done
		{
			get;
			set;
		}

		/// <summary>
		/// Undo writes OldValue back and Redo writes NewValue; each raises its After event.
		/// </summary>
		void Undo();
		void Redo();
        /// <summary>
        /// The history that owns this change.
        /// </summary>
        object HistoryStack { get; set; }
    }
}

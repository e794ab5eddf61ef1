/*
 * Declares the running program's service: main form, cyclic update factor and the shared halt
 * states for communication and timers. Halts and restarts are asked for through Propose methods
 * keyed by a guid. Visualization timers are wrapped by ITimerController so that they follow the
 * timer halt.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	/// <summary>
	/// The service of the running program: the base service plus its windows, timers and the halting
	/// of communication and timers.
	/// </summary>
	public interface IService : IBaseService, IScopeService
	{
		Form MainForm { get; }
		double CylicUpdateFactor { get; }
		bool HaltCommunication { get; }
		bool HaltTimers { get; }
		bool PlugInVisuSupport { get; }
		void DoBeforeProjectClose();
		ITimerController GetTimerController(Timer timer, Control obj);
		ITimerController GetTimerController(Timer timer, Control obj, bool ignoreVisibility);
		/// <summary>
		/// Passes the halt state back through the ref argument, and the bool result is separate
		/// from that state.
		/// </summary>
		bool TryGetHaltCommunication(ref bool status);
		/// <summary>
		/// Callers pass only the guid. The CallerMemberName, CallerFilePath and CallerLineNumber
		/// attributes then supply the calling member, file and line, which an explicit argument
		/// would override.
		/// </summary>
		bool ProposeHaltTimer(Guid guid, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		bool ProposeStartTimer(Guid guid, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		bool ProposeHaltCommunication(Guid guid, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
		bool ProposeStartCommunication(Guid guid, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0);
	}
}

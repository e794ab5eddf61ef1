using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interface_GraficUserInterface;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	///  bietet praktisch alle Parameterinformationen, die über 
	///  die GUI-Schnittstelle von ISimple kommen und deswegen sinnvollerweise
	///  per Changehistory dargestellt werden können
	/// </summary>
	public interface ISimpleParaChangeHistory
	{
		/// <summary>
		/// wird aufgerufen, wenn ein Change in die Liste geschrieben wird
		/// Kann für frontendvisualisation ausgenutzt werden
		/// </summary>
		event SimpleHistorySubParaChange AfterChangeAdded;

		/// <summary>
		/// wird aufgerufen, wenn ein Change vom der Gesamtliste der ausführbaren Änderungen entfernt wird
		/// Kann für frontendvisualisation ausgenutzt werden
		/// </summary>
		event SimpleHistorySubParaChange AfterChangeRemoved;

		/// <summary>
		/// All changes recorded so far.
		/// </summary>
		IParaChange[] Changes { get; } 
		/// <summary>
		/// Records a change and raises AfterChangeAdded.
		/// </summary>
		void Add( IParaChange change );
		/// <summary>
		/// Clean-up of the history, distinct from Clear.
		/// </summary>
		void ClearUp();
		/// <summary>
		/// Empties the history.
		/// </summary>
		void Clear();
		/// <summary>
		/// Removes the listed changes; AfterChangeRemoved is raised for removals.
		/// </summary>
		void Remove( IParaChange[] list );
		/// <summary>
		/// Removes one change and raises AfterChangeRemoved.
		/// </summary>
		void Remove( IParaChange change );
		/// <summary>
		/// Sagt an, ob die History überhaupt aufnehmen soll bei Parameterveränderung.
		/// </summary>
		bool Enable
		{
			// When false, parameter changes are not recorded.
			set; get;
		}
		/// <summary>
		/// Reverts the given change.
		/// </summary>
		void Undo( IParaChange change );
		/// <summary>
		/// Applies a previously undone change again.
		/// </summary>
		void Redo( IParaChange change );
		/// <summary>
		/// Undoes the change at the given index in Changes.
		/// </summary>
		void Undo(int index);
		/// <summary>
		/// Redoes the change at the given index in Changes.
		/// </summary>
		void Redo(int index);
		/// <summary>
		/// Changes currently in effect.
		/// </summary>
		IParaChange[] GetDoneChanges();
		/// <summary>
		/// Changes that have been undone.
		/// </summary>
		IParaChange[] GetUndoneChanges();
		/// <summary>
		/// All changes of the given subparameter.
		/// </summary>
		IParaChange[] GetChangesOf( ISubPara sub );
		/// <summary>
		/// gibt in der History alle Einträge des Parameters zurück, in denen der Parameter den neuen Wert gesetzt hat.
		/// </summary>
		/// <param name="usb">den subParameter.</param>
		/// <param name="newValue">dessen neuer Wert.</param>
		/// <returns>Verlauf der Wertänderung der subPara</returns>
		IParaChange[] GetChangesOfByNewValue(ISubPara usb,string newValue);
		/// <summary>
		/// gibt in der History alle Einträge des Parameters zurueck, in der der Parameter alten Wert hatte
		/// </summary>
		/// <param name="usb"> der subParameter</param>
		/// <param name="oldValue"> dessen alter Wert</param>
		/// <returns>Verlauf der Wertänderung der subPara</returns>
		IParaChange[] GetChangesOfByOldValue(ISubPara usb,string oldValue);
		/// <summary>
		/// Applied changes of the subparameter.
		/// </summary>
		IParaChange[] GetDoneChangesOf( ISubPara sub );
		/// <summary>
		/// Undone changes of the subparameter.
		/// </summary>
		IParaChange[] GetUndoneChangesOf( ISubPara sub );
		/// <summary>
		/// Änderungen des Parameters, die nach dem übergebenen Zeitpunkt gemacht worden sind.
		/// </summary>
		IParaChange[] GetNewerDoneChangesOf(ISubPara sub, DateTime time);
		/// <summary>
		/// Undone changes of the subparameter made before the given time.
		/// </summary>
		IParaChange[] GetOlderUndoneChangesOf(ISubPara sub, DateTime time);
		/// <summary>
		/// Most recent change of the subparameter.
		/// </summary>
		IParaChange GetNewestChangeOf( ISubPara sub );
		/// <summary>
		/// Most recent applied change of the subparameter.
		/// </summary>
		IParaChange GetNewestDoneChangeOf( ISubPara sub );
		/// <summary>
		/// Most recent undone change of the subparameter.
		/// </summary>
		IParaChange GetNewestUndoneChangeOf(ISubPara sub );
		/// <summary>
		/// Earliest change of the subparameter.
		/// </summary>
		IParaChange GetOldestChangeOf( ISubPara sub );
		/// <summary>
		/// Earliest applied change of the subparameter.
		/// </summary>
		IParaChange GetOldestDoneChangeOf( ISubPara sub );
		/// <summary>
		/// Earliest undone change of the subparameter.
		/// </summary>
		IParaChange GetOldestUndoneChangeOf(ISubPara sub );
		/// <summary>
		/// The overloads taking a list search that given list instead of the history's own.
		/// </summary>
		IParaChange[] GetChangesOf( ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Applied changes of the subparameter within the given list.
		/// </summary>
		IParaChange[] GetDoneChangesOf( ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Undone changes of the subparameter within the given list.
		/// </summary>
		IParaChange[] GetUndoneChangesOf( ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Most recent change of the subparameter within the given list.
		/// </summary>
		IParaChange GetNewestChangeOf( ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Most recent applied change within the given list.
		/// </summary>
		IParaChange GetNewestDoneChangeOf( ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Most recent undone change within the given list.
		/// </summary>
		IParaChange GetNewestUndoneChangeOf(ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Earliest change of the subparameter within the given list.
		/// </summary>
		IParaChange GetOldestChangeOf( ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Earliest applied change within the given list.
		/// </summary>
		IParaChange GetOldestDoneChangeOf( ISubPara sub, List<IParaChange> Changes );
		/// <summary>
		/// Earliest undone change within the given list.
		/// </summary>
		IParaChange GetOldestUndoneChangeOf(ISubPara sub, List<IParaChange> Changes );
	}
}

using System;
using Vendor.VisualTools.Interface_ConfigurableSetting;

namespace Vendor.DriveServiceTool.Interfaces
{ 
	/// <summary>
	/// Schnittstelle für einen Fortschrittsdialog der für alle Plugins
	/// generisch gültig ist und in der ALVERO verknüpft ist.
	/// 
	/// WICHTIG!: Dieses Interface darf nur mit Eventhandlern arbeiten. So sind Dialoge entkoppelt
	/// </summary>
	public interface IProgressView
	{
		/// <summary>
		/// Raised when a progress sequence starts; per the rule above, dialogs only listen to these
		/// events.
		/// </summary>
		event StartSequence Start;
		/// <summary>
		/// Raised when the progress value changes.
		/// </summary>
		event ProgressSequence Progress;
		/// <summary>
		/// Raised when a progress sequence ends.
		/// </summary>
		event EndSequence End;
		/// <summary>
		/// Raised when the displayed text changes.
		/// </summary>
		event TextSequence TextChanged;
		
		/// <summary>
		/// Raised after the user aborts; OnUserAbort triggers it.
		/// </summary>
		event ProgressViewHandler AfterUserAborted;


		/// <summary>
		/// Switches to an indeterminate (marquee) display instead of a percentage.
		/// </summary>
		bool IsMarquee { set; get; }
		/// <summary>
		/// Visualisiert den Fortschrittsbalken mit dem angegebenen Text
		/// </summary>
		/// <param name="Text">anzuzeigender Text</param>
		void Show(string Text);
		
		
		/// <summary>
		/// Visualisiert den Fortschrittsbalken mit dem zuletzt angegebenen Text
		/// </summary>
		void Show();
		
		
		/// <summary>
		/// gibt den aktuell angezeigten Text zurück
		/// </summary>
		string Text { get; set; }
		
		/// <summary>
		/// Schließt den Fortschrittsbalken
		/// </summary>
		void Close();

		/// <summary>
		/// Progress value in percent, from 0 to 100.
		/// </summary>
		int ValueInPercent{ get;set; }

		/// <summary>
		/// Whether the user may abort the sequence.
		/// </summary>
		bool Abortable {get;set;}
		
		/// <summary>
		/// Free slot for data the caller attaches.
		/// </summary>
		object Tag { get; set; }

		/// <summary>
		/// Reports an abort by the user, which leads to AfterUserAborted.
		/// </summary>
		void OnUserAbort();
	}
}

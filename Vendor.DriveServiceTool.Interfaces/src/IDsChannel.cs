/*
 * Declares a scope channel on top of IDmObject: it can be switched On, is bound to a settable
 * ISignal, exposes sampled data as a double array and a single double Value, and raises start,
 * progress and end events for a transient read.
 */
using System;
using System.IO;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IDsChannel : Vendor.DriveServiceTool.Interfaces.IDigitalScopeContextObject, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{
		event Vendor.DriveServiceTool.Interfaces.StartScope  StartTransientRead;
		event Vendor.DriveServiceTool.Interfaces.ProgressScope     ProgressTransientRead;
		event Vendor.DriveServiceTool.Interfaces.EndScope	    EndTransientRead;									

		bool On
		{
			set;
			get;
		}
		
		Vendor.DriveServiceTool.Interfaces.ISignal Signal
		{
			set;
			get;
		}
		
		double[] Stream // für this own read (on "demand")
		{
			get;
		}
		
		double Value
		{
			get;
		}

		Vendor.DriveServiceTool.Interfaces.IDsSignals SignalSelection
		{
			get;
		}

		bool RightAxis
		{
			get;
			set;
		}

		bool AbortReading
		{
			set;
			get;
		}	
		
		void GetChannelParameterList (ref System.Collections.Generic.List<string> _textList, uint _Id);
	}
}

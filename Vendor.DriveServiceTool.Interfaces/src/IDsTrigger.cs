/*
 * Declares scope trigger settings on top of IDmObject: a trigger ISignal, a DsTriggerModes mode,
 * level and pre-trigger values, bit triggering, and a call taking a text list by ref.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	public interface IDsTrigger : Vendor.DriveServiceTool.Interfaces.IDigitalScopeContextObject, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{
		Vendor.DriveServiceTool.Interfaces.ISignal Signal
		{
			set;
			get;
		}

		Vendor.DriveServiceTool.Interfaces.DsTriggerModes Mode
		{
			set;
			get;
		}

		double Level
		{
			get;
			set;
		}

		double PreTriggerTime
		{
			set;
			get;
		}

		double PreTrigger
		{
			set;
			get;
		}

		/// <summary>
		/// TriggerBit and BitTriggerMode are settable, while CanBitTrigger is read-only.
		/// </summary>
		int TriggerBit
		{
			set;
			get;
        }
        
        bool BitTriggerMode
        {
            set;
            get;
        }
                        
        bool CanBitTrigger
        {
            get;
        }
        
        Vendor.DriveServiceTool.Interfaces.IDsSignals SignalSelection
        {
            get;
        }

        void GetTriggerParameterList(ref System.Collections.Generic.List<string> _textList);
    }
}

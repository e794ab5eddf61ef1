using System;
using System.Drawing;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Interfaces
{
	/// <summary>
	/// Axes are organizational units that group various parameters. Analogous to real axes of PLC
	/// devices, an axis is identified via the axis ID. More precisely, an axis is no hardware
	/// component and also simultaneously may contain more than one mechanical axis.
	/// </summary>
	public interface IParaAxis : 
        Vendor.DriveServiceTool.Interfaces.IParaGroup , 
        Vendor.DriveServiceTool.Interfaces.IDmObject , 
        Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient , 
        IDisposable , 
        Vendor.DriveServiceTool.Interfaces.IGraficUserInterface, 
        Vendor.DriveServiceTool.Interfaces.IVirtualParaAxis,
        Vendor.DriveServiceTool.Interfaces.IVirtualDevice
	{
		event AxisEvent AfterControlMenuLocked;
		event AxisEvent AfterControlMenuUnLocked;
        event AxisEvent AxisNameChanged;

		/// <summary>
		/// Raises AxisNameChanged when the name differs.
		/// </summary>
		void CheckAxisName();
		
		/// <summary>
		/// Parameter ids of this axis are the first axis ids moved by this offset.
		/// </summary>
		uint AxisParaID_Offset			
		{
			get;
			set;
		}

		/// <summary>
		/// For example, with offset 1000, basic id 5 maps to 1005 and GetBasicParaID(1005) returns
		/// 5.
		/// </summary>
		uint AxisParaID(uint BasicParaID);
        /// <summary>
        /// Returns the BasicParaID relative to the MultiAxisParaID
        /// </summary>
		uint GetBasicParaID(uint MultiAxisParaID);

		Vendor.DriveServiceTool.Interfaces.IParaMultiAxisDevice Device			
		{
			get;
		}
        		
		Image Icon32 
		{
			get; 
        }

		Image Icon40
		{
			get;
		}

        Image Icon64
        {
            get;
        }

		/// <summary>
		/// CachedUnitKeys and CachedUnitValues are parallel arrays and must keep the same length.
		/// </summary>
		string[] CachedUnitKeys
		{
			set;
			get;
		}

		string[] CachedUnitValues
		{
			set;
			get;
		}

		/// <summary>
		/// Maps a parameter id of the first axis to the matching parameter of this axis.
		/// </summary>
		Vendor.DriveServiceTool.Interfaces.IPara RelocatedParameter(uint ParaIdOfFirstAxis);
				
		Vendor.DriveServiceTool.Interfaces.IParaAxis [] CloneList 
		{
			get;
		}

		/// <summary>
		/// EntrySetCopy must come before copying a set into this axis and FinalizeSetCopy after it.
		/// </summary>
		void EntrySetCopy();
		void FinalizeSetCopy();
		
        /// <summary>
        /// Get the text key of the coresponding Set ID table of the first axis.  
        /// </summary>
        string FirstAxis_TextKey
		{
			get;
		}
        
        /// <summary>
		/// Get the text key of the coresponding Set ID table of the current axis.  
		/// </summary>
        string Axis_TextKey
        {
            get;
        }

        /// <summary>
        /// Get the translation of the coresponding text key of the coresponding 
        /// Set ID table of the first axis.  
        /// </summary>
        string FirstAxis_TranslatedTextKey
        {
            get;
        }
        
        /// <summary>
		/// Get the translation of the coresponding text key of the coresponding 
		/// Set ID table of the current axis.  
		/// </summary>
        string Axis_TranslatedTextKey
        {
            get;
        }
    }
}

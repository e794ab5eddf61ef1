/*
 * Declares a parameter node: read and write levels, save-group flags, sub-parameters reached by
 * uint id or by name, a stream view, and attribute texts and value.
 */
using System;

namespace Vendor.DriveServiceTool.Interfaces
{
	using Vendor.DriveServiceTool.Interfaces;
	
	public interface IPara : Vendor.DriveServiceTool.Interfaces.IDmComObject, Vendor.DriveServiceTool.Interfaces.IDmObject, Vendor.DriveServiceTool.Interfaces.ICultureDictionaryClient, IDisposable
	{			
		uint ReadLevel
		{
			get;
		}
		
		uint WriteLevel
		{
			get;
		}		

		bool[] SaveGroups
		{
			get;
		}
		
		/// <summary>
		/// IsReadable and IsWriteable each have a parameterless form alongside the form that takes
		/// an explicit uint level.
		/// </summary>
		bool IsReadable(uint level);
		bool IsReadable();
		bool IsWriteable(uint level);
		bool IsWriteable();		

		Vendor.DriveServiceTool.Interfaces.ISubPara this [uint SubId] { get; }
		Vendor.DriveServiceTool.Interfaces.ISubPara this [string SubParaName] { get; }
				
		Vendor.DriveServiceTool.Interfaces.IParaStream ParaStream
		{
			get;
		}
		
		bool IsProcessSuitable
		{
			get;
		}

		bool IsInteractive
		{
			get;
		}

		bool HasSaveGroup
		{
			get;
		}

		bool AllDirty
		{ 
			get; 
			set;
		}

		string ExtendedDescription 
		{
			get;
		}

        string [] Attributes_Introduction
        { 
            get; 
        }

        string[] Attributes_Text
        {
            get;
        }

        UInt64 Attributes_Value
        {
            get;
        }

	}
}

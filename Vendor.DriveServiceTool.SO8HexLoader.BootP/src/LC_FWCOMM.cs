/*
 * Base class whose virtual open, reset, parameter-read and close methods return only false or null
 * here, so a derived type has to override them to do any work.
 */
using System;

using System.Windows.Forms;




namespace Vendor.DriveServiceTool.SO8HexLoader
{
	public class LC_FWCOMM
	{
		/// <summary>
		/// Values are numbered from 0 in declaration order, so PARV_NoError is 0 and PARV_COUNT is
		/// 14, the number of entries before it.
		/// </summary>
		protected enum PARA_eAccess_RetVal
		{
		    PARV_NoError,
		    PARV_ReadProtected,
		    PARV_WriteProtected,
		    PARV_InUse,
		    PARV_IndexError,
		    PARV_InvalidValue,
		    PARV_StringSizeError,
		    PARV_UnknownDataType,
		    PARV_StructDefError,
		    PARV_InvalidDataType,
		    PARV_SizeError,		// size is selected too large (e.g > 4Kbyte)
		    PARV_NoParaById,
		    PARV_SystemError,
		    PARV_CorruptBackupValue,
		    PARV_COUNT
		}

	   
		public LC_FWCOMM()
		{ }


		virtual public bool SoftwareReset(string adapter, string device)
		{ return false; }


		virtual public bool Open(string commStr)
		{ return false; }

		virtual public byte[] GetParaValByteStream(UInt32 Id, UInt32 SubId)
		{ return null; }

		virtual public bool ReadParaFromDevice(ref byte[] oStream)
		{ return false; }

		

		virtual public bool Close()
		{ return false; }
		
	}
}

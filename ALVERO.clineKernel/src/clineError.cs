using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.clineHelper;

namespace Vendor.DriveServiceTool.cline
{
	class clineError : ADeviceError
	{
		public clineError(SubParaErrStruc errStruc, ErrorEntry errorInfos)
			: this(errStruc)
		{
			bool found = false;
			foreach (ErrorEntry.TB_ErrorRow entry in errorInfos.TB_Error.Rows)
			{
				// Lookup order: exact location match, then the location-0 entry, then the first
				// location listed. Fallbacks apply only when the error location is nonzero.
				if (entry.ID == errStruc.AsErrorId)
				{
					foreach (ErrorEntry.TB_LocationsRow location in entry.GetTB_LocationsRows())
						if (location.Location == (UInt32)errStruc.AsErrorLocation)
						{
							this.intro = location.Cause;
							this.remedy = location.Remedy;
							found = true;
							break;
						}
					if (!found)
						if (errStruc.AsErrorLocation != 0)
						{
							foreach (ErrorEntry.TB_LocationsRow location in entry.GetTB_LocationsRows())
								if ((UInt32)location.Location == 0)
								{
									this.intro = location.Cause;
									this.remedy = location.Remedy;
									found = true;
									break;
								}
							if (!found && entry.GetTB_LocationsRows().Length > 0)
							{
								ErrorEntry.TB_LocationsRow location = entry.GetTB_LocationsRows()[0];
								this.intro = location.Cause;
								this.remedy = location.Remedy;
								found = true;
							}
							// Ends the search after the first row with a matching id, even if no
							// location text was found there.
							break;
						}
				}
				if (found) break;
			}
		}


		public clineError(SubParaErrStruc errStruc)
		{
			id = errStruc.AsErrorId;
			subId = errStruc.AsErrorLocation;
			timeStamp = errStruc.AsErrorTime;
			this.intro = errStruc.AsString;
			// The error id is used directly as an array index, so an id beyond ValueTextArray
			// throws here.
			text = errStruc.ValueTextArray[(int)errStruc.AsErrorId];
		}

		uint id;
		/// <summary>
		/// id of the error
		/// </summary>
		public override uint Id
		{
			get { return id; }
		}


		uint subId;
		/// <summary>
		/// sub id of the error
		/// </summary>
		public override uint SubId
		{
			get { return subId; }
		}


		uint timeStamp;
		/// <summary>
		/// time stamp if the error
		/// </summary>
		protected override uint TimeStamp
		{
			get { return timeStamp; }
		}

		/// <summary>
		/// formatted time stamp of the error
		/// </summary>
		public override string Time
		{
			get { return string.Format("{0}h",TimeStamp); }
		}

		string text;
		/// <summary>
		/// textual description of the error
		/// </summary>
		public override string Text
		{
			get
			{ 
				return text;
			}
		}

		public clineError(UInt32 ErrorStruct)
		{
			// id takes bits 0-7, subId bits 8-15 and timeStamp bits 16-31.
			id = ErrorStruct & 0x000000ff;
			subId = (ErrorStruct >> 8) & 0x000000ff;
			timeStamp = ErrorStruct >> 16;
		}


		string intro;
		/// <summary>
		/// description of the error
		/// </summary>
		public override string Description
		{
			get { return intro; }
		}


		string remedy;
		/// <summary>
		/// description of the remedy which could be undertaken to solve the issue
		/// </summary>
		public override string Remedy
		{
			get { return remedy; }
		}

	}
}

/*
 * Converts device parameter ids to object-id strings for the single scheme in ObjectIdEnum, and
 * supplies that scheme's name and icon at the same index.
 */
using System;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using System.Drawing;

using Vendor.DriveServiceTool.OEM_Resources;


namespace Vendor.DriveServiceTool.belsabex
{
	partial class mas1400
	{

		private enum ObjectIdEnum : int
		{
			EtherCAT = 0,
		}

		
		[XmlIgnore]
		public override string[] ObjectIdEnumeration
		{
			get	{
				return System.Enum.GetNames(typeof(ObjectIdEnum));
			}
		}

		/// <summary>
		/// Adds 8192 to the id of a non-optional parameter. Unless the result lies in one of the
		/// skipped ranges, SubID rises by one when the parameter has more than one child, except
		/// for id 6128. Both parts are formatted as four hex digits: id 100, non-optional, with two
		/// children and SubID 0, gives "2064" and "0001".
		/// </summary>
		public override string ObjectId(UInt32 ID, UInt32 SubID, int ObjectIdEnumerationIndex, out String ObjectSubId)
		{

			ObjectSubId = "";
			x2Para para;

			ObjectIdEnum val = (ObjectIdEnum)Enum.ToObject(typeof(ObjectIdEnum), ObjectIdEnumerationIndex);
			switch (val)
			{
				
				case ObjectIdEnum.EtherCAT:
					
					para = this[0].Parameter(ID) as x2Para;
					
					
					if ((para.Attributes & System.Convert.ToUInt32((int)x2ParaAttributes.IsOptional)) == 0)
						// add 8192 to MappingPara starting in M300FDA device 8192 = 0x2000
						ID += 8192;

					if ((ID >= 5632) && (ID <= 5664) ||
						(ID >= 6656) && (ID <= 6688) ||
						(ID >= 7168) && (ID <= 7188))	// new ranges in 5.2
					{
						// Jump over these parameters
					}
					else
					{
						if (ID != 6128 && para.ChildCount > 1)
						{
							SubID++;
						}
						
					}
					ObjectSubId = System.String.Format("{0:X4}", SubID);
					return System.String.Format("{0:X4}", ID);
			}
			// Reached for any index other than 0.
			throw new System.Exception(String.Format("Device '{0}' has no object ID converter available!", this.ID_ProductName));
		}


		[XmlIgnore]
		public override Image[] ObjectIdEnumerationIcons
		{
			get 
			{
				Image[] result = new Image[1];
				result[0] = Vendor.DriveServiceTool.belsabex.Resource1.EtherCAT_Logo_16x16;


				return result;
			
			}
		}
	}
}

/*
 * Provides a digital scope for belsabex drives. It pairs a fixed Guid with a target device, counts
 * channels from a device parameter and creates the belsabex component objects for signals,
 * channels, control, time and trigger. Each component is built around the same IParaDevice.
 */
using System;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.IFrame;


namespace Vendor.DriveServiceTool.belsabex
{
	/// <summary>
	/// belsabexDs
	/// </summary>
    public class belsabexDigitalScope : ADigitalScope
	{
		/// <summary>
		/// Device parameter numbers 1601 to 1629 for the scope functions; they are cast to uint
		/// when passed to Parameter.
		/// </summary>
		public enum ScopeParaIds
		{
			ValID = 1601,
			ValName = 1602,
			ValType = 1603,
			ValDescription = 1604,
			ValUnit = 1605,
			ValGroup = 1606,
			ValSubGroup = 1607,
			NumScopeVals = 1608,
			Time = 1609,
			ChannelWhat = 1610,
			ChannelId = 1611,
			State = 1612,
			ScopeTS = 1613,
			RecordSize = 1614,
			RecAddress = 1615,
			RecData = 1616,
			TrigWhat = 1617,
			TrigID = 1618,
			TrigMode = 1619,
			TrigLevel = 1620,
			PreTrig = 1621,
			TrigBit = 1622,
			ChannelVal = 1623,
			Control = 1624,
			TrigBitEn = 1625,
			ChannelSubId = 1626,
			TrigSubId = 1627,
			ChannelEn = 1628,
			yAxis = 1629,
		}

        #region Constructors
        public belsabexDigitalScope()
		{
			// The device constructor chains here, so the Guid is set before SetDevice runs.
			Guid = new Guid("{55DEEEDF-58F8-432b-8929-39ED77504E43}");
		}

        public belsabexDigitalScope(IParaDevice device)
            : this()
		{
			SetDevice(device);
		}
        #endregion

        #region Properties
        public override int ChannelCount
        {
            get
            {
                // Needs a device to be set; the count is the number of children of the ChannelWhat
                // parameter on device[0].
                return device[0].Parameter((uint)ScopeParaIds.ChannelWhat).ChildCount;
            }
        }
        #endregion

        #region Methods
        public override IDsSignals Factory_Signals(IParaDevice device)
        {
            return new belsabexDsSignals(device);
        }

        /// <summary>
        /// ChId picks which scope channel the new object handles.
        /// </summary>
        public override IDsChannel Factory_Channel(IParaDevice device, uint ChId)
        {
            return new belsabexDsChannel(device, ChId);
        }

        public override IDsControl Factory_Control(IParaDevice device)
        {
            return new belsabexDsControl(device);
        }

        public override IDsTime Factory_Time(IParaDevice device)
        {
            return new belsabexDsTime(device);
        }

        public override IDsTrigger Factory_Trigger(IParaDevice device)
        {
            return new belsabexDsTrigger(device);
        }
        #endregion
    }
}

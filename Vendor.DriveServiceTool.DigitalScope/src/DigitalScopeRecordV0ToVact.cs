/*
 * Reads a version 0 digital scope record from an XML file and rebuilds it as a record of the
 * current version. ToVact loads the old dataset once. For each old main row it adds a new main row
 * and a header row stamped by GetActualRecordVersion and GetActualRecordRevision. It then copies
 * the time settings, the triggers with their trigger signals, and the channel groups with their
 * channels, samples and signals, linking each copied child row to its new parent row.
 */
using System;
using System.IO;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.DigitalScope
{
    public class DigitalScopeRecordV0ToVact
    {
        /// <summary>
        /// Converts version 0 to the actual record version (save to vact format)
        /// </summary>
        public static DigitalScopeRecord ToVact(string fileName)
        {
            // The new record is filled in memory and returned; nothing is written to disk here.
            DigitalScopeRecord H_DigitalScopeRecord = new DigitalScopeRecord();

            DigitalScopeRecordV0 digitalScopeRecordV0 = new DigitalScopeRecordV0();
            // The whole old file is read before copying starts, so every later lookup uses this
            // one dataset.
            digitalScopeRecordV0.ReadXml(fileName);

            // Runs once per old main row, so an empty record table yields a record with no header
            // row. Each pass copies every row of the old child tables, not just rows tied to row
            // i. With two main rows, each time setting appears twice, once under each new main
            // row.
            for (int i = 0, loopTo = digitalScopeRecordV0.Record.Count - 1; i <= loopTo; i++)
            {
                // main row
                DigitalScopeRecord.RecordRow record = H_DigitalScopeRecord.Record.AddRecordRow(digitalScopeRecordV0.Record[i].Originator, digitalScopeRecordV0.Record[i].Description, digitalScopeRecordV0.Record[i].Time, digitalScopeRecordV0.Record[i].Path, "", "");

                // header
                H_DigitalScopeRecord.TB_Header.AddTB_HeaderRow(GetActualRecordVersion(), GetActualRecordRevision());

                // clone Timesetting
                foreach (DigitalScopeRecordV0.TB_TimeSettingRow timeSetting in digitalScopeRecordV0.TB_TimeSetting.Rows)
                    H_DigitalScopeRecord.TB_TimeSetting.AddTB_TimeSettingRow(timeSetting.Sample, timeSetting.Record, record);

                // clone Trigger and TriggerSignal
                foreach (DigitalScopeRecordV0.TB_TriggerRow triggerV0 in digitalScopeRecordV0.TB_Trigger.Rows)
                {
                    // The trigger is attached to the new main row, and its trigger signals then
                    // hang from this new trigger row.
                    DigitalScopeRecord.TB_TriggerRow trigger = H_DigitalScopeRecord.TB_Trigger.AddTB_TriggerRow(triggerV0.Pre, triggerV0.Level, triggerV0.BitTriggerMode, triggerV0.BitTriggerBitNo, triggerV0.Mode, record);
                    // Only the trigger signals belonging to this trigger are attached to it.
                    foreach (DigitalScopeRecordV0.TB_TriggerSignalRow triggerSignalV0 in triggerV0.GetTB_TriggerSignalRows())
                        H_DigitalScopeRecord.TB_TriggerSignal.AddTB_TriggerSignalRow(triggerSignalV0.Id, triggerSignalV0.SubId, triggerSignalV0.Name, triggerSignalV0.Unit, triggerSignalV0.ValueType, triggerSignalV0.Introduction, triggerSignalV0.Type, trigger);
                }

                // clone Channels
                foreach (DigitalScopeRecordV0.TB_ChannelsRow channels in digitalScopeRecordV0.TB_Channels.Rows)
                {
                    // The two boolean columns that version 0 lacks are set to false, and only the
                    // count is carried over.
                    DigitalScopeRecord.TB_ChannelsRow channelsClone = H_DigitalScopeRecord.TB_Channels.AddTB_ChannelsRow(channels.Count, false, false, record);
                    // The old parent-child relation supplies the rows, so each channel is copied
                    // under the group it belonged to.
                    foreach (DigitalScopeRecordV0.TB_ChannelRow channel in channels.GetTB_ChannelRows())
                    {
                        // clone Channel
                        DigitalScopeRecord.TB_ChannelRow channelClone = H_DigitalScopeRecord.TB_Channel.AddTB_ChannelRow(channel.Id, channel.RightAxis, Convert.ToInt32(SignalColor.Black), Convert.ToInt32(SignalThickness.Thick), channelsClone);

                        // clone Samples
                        foreach (DigitalScopeRecordV0.TB_SampleRow sample in channel.GetTB_SampleRows())
                            H_DigitalScopeRecord.TB_Sample.AddTB_SampleRow(sample.TimeStamp, sample.Value, channelClone);

                        // clone Signals
                        foreach (DigitalScopeRecordV0.TB_SignalRow signal in channel.GetTB_SignalRows())
                            H_DigitalScopeRecord.TB_Signal.AddTB_SignalRow(signal.Id, signal.SubId, signal.Name, signal.Unit, signal.ValueType, signal.Introduction, signal.Type, channelClone);
                    }
                }
            }

            return H_DigitalScopeRecord;
        }

        /// <summary>
        /// Both values come from the Text resources, so the header stamp follows them rather than
        /// any constant in this class.
        /// </summary>
        public static string GetActualRecordVersion()
        {
            return Text.DigitalScopeRecordVersion10;
        }

        public static string GetActualRecordRevision()
        {
            return Text.DigitalScopeRecordRevision10;
        }
    }
}

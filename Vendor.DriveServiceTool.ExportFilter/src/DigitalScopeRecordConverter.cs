/*
 * Converts digital scope records between an XML-serialized object form and two older DataSet-based
 * layouts, V0 and V1, and exports records to CSV or Excel. Reading goes through DetectFormat,
 * which scans the first lines of the file for the current root element and otherwise checks a
 * header table for a version tag. Load then sends the file to the XmlSerializer or to a V0 or V1
 * converter that fills a new record. Writing goes through Save; V1 output is serialized to a
 * temporary current file first, then turned into a V1 DataSet whose XML text is rewritten into the
 * target. All members are static and keep no state apart from logging to the shared message
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using System.IO;
using System.Xml.Serialization;
using System.Data;
using C1.C1Excel;
using System.Drawing;

namespace Vendor.DriveServiceTool.ExportFilter
{
    /// <summary>
    /// The class has no fields, so each call depends only on the paths and objects passed in, plus
    /// messages logged through BService.
    /// </summary>
    public class DigitalScopeRecordConverter
    {

        /// <summary>
        /// DetectFormat returns these values and Load takes them as a selector. DetectFormat
        /// returns Invalid when no layout matched or when an error was caught and logged, and Load
        /// throws when given Invalid.
        /// </summary>
        public enum DigitalScope_Record_Format { Invalid, Current, V1, V0 };

        /// <summary>
        /// Formats a record can be written as. Excel and CSV are export-only and cannot be loaded
        /// back. V0 is listed, but Save rejects it. RECORD_ONLY writes the record alone, as Current.
        /// </summary>
        public enum DigitalScope_Record_OutputFormat { Current, V1, V0, Excel, CSV, RECORD_ONLY }

        #region detect file format, load and save

        /// <summary>
        /// detect format of scope record
        /// </summary>
        /// <param name="fileName">scope file to inspect</param>
        private static DigitalScope_Record_Format DetectFormat(string fileName)
        {
            // A missing file throws here, outside the try below. The error therefore reaches the
            // caller instead of being logged and turned into Invalid.
            FileInfo info = new FileInfo(fileName);
            if (!info.Exists)
            { throw new IOException(string.Format("File '{0}' not found", fileName)); }

            try
            {
                FileStream stream = null;
                try
                {
                    // First pass, a text scan. A file counts as Current only when its first
                    // non-blank line after the XML declaration opens a DigitalScopeRecord_Element.
                    // Any other first element ends the scan and leaves the decision to the DataSet
                    // check below.
                    bool beginxmlFound = false;
                    FileInfo file = new FileInfo(fileName);
                    if (!file.Exists)
                    { return DigitalScope_Record_Format.Invalid; }
                    XmlSerializer serializer = new XmlSerializer(typeof(DigitalScopeRecord));
                    stream = file.OpenRead();
                    StreamReader reader = new StreamReader(stream);
                    string line;
                    int lineNo = 0;
                    while ((line = reader.ReadLine()) != null)
                    {
                        lineNo++;
                        // Trimming both ends lets indented or padded lines match the StartsWith
                        // tests. Blank lines are skipped but still count toward lineNo.
                        line = line.TrimStart().TrimEnd();
                        if (line == "")
                        { continue; }
                        // The declaration line is skipped with continue, so it never reaches the
                        // 100-line limit or the element test.
                        if (line.StartsWith("<?xml"))
                        {
                            beginxmlFound = true;
                            continue;
                        }

                        if (lineNo > 100)
                        {
                            if (beginxmlFound)
                            { break; }
                            else
                            { return DigitalScope_Record_Format.Invalid; }
                        }

                        if (beginxmlFound)
                        {
                            if (line.StartsWith("<DigitalScopeRecord_Element"))
                            { return DigitalScope_Record_Format.Current; }
                            break;
                        }
                    }
                }
                finally
                {
                    // The stream is closed before the DataSet check reopens the same file by name.
                    if (stream != null)
                    { stream.Close(); }
                }

                // current file format has not been found, check for older versions
                //check for version
                DigitalScopeRecordv1 v1 = new DigitalScopeRecordv1();
                // Second pass: the V1 typed DataSet takes the schema carried in the file, then
                // fills only its header table. No header rows means the older V0 layout. A header
                // Version of DM5V1.0, which VactToV1 writes, means V1, and any other version falls
                // through to Invalid.
                v1.ReadXmlSchema(fileName);
                v1.TB_Header.ReadXml(fileName);

                if (v1.TB_Header.Count == 0)
                { return DigitalScope_Record_Format.V0; }
                if (v1.TB_Header[0].Version.Equals("DM5V1.0"))
                { return DigitalScope_Record_Format.V1; }

            }
            catch (Exception ex)
            { Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddError(new Exception(string.Format("Error while detecting format of scope record file '{0}'", fileName), ex)); }
            // Reached when the DataSet check throws, in which case the error was logged and not
            // rethrown, or when the header version is not recognized.
            return DigitalScope_Record_Format.Invalid;
        }


        /// <summary>
        /// save scope record to file in the given format
        /// </summary>
        /// <param name="record">scope record to save</param>
        /// <param name="fileName">target file</param>
        /// <param name="format">output format</param>
        public static void Save(DigitalScopeRecord record, string fileName, DigitalScope_Record_OutputFormat format = DigitalScope_Record_OutputFormat.Current)
        {
            // Every failure, including the V0 rejection, is rethrown wrapped in one exception that
            // names the target file and the requested format.
            try
            {
                if (format == DigitalScope_Record_OutputFormat.V0)
                { throw new Exception("Scope record convertion from current to V0 format is yet not supported!"); }

                switch (format)
                {
                    // RECORD_ONLY shares this branch, so it produces the same XmlSerializer output
                    // as Current.
                    case DigitalScope_Record_OutputFormat.Current:
                    case DigitalScope_Record_OutputFormat.RECORD_ONLY:
                        {
                            BService.Instance.MessageCollection.AddInformation(string.Format("try to save current version of DigitalScopeRecord to disk."), string.Format("file name: {0}", fileName));
                            XmlSerializer serializer = new XmlSerializer(typeof(DigitalScopeRecord));
                            // FileInfo.Create replaces an existing target. The stream is closed in
                            // finally even when Serialize throws, and the file then keeps whatever
                            // had been written up to that point.
                            FileStream stream = (new FileInfo(fileName)).Create();
                            if (stream != null)
                            {
                                BService.Instance.MessageCollection.AddInformation(string.Format("stream is valid, try to serialze"));
                                try
                                { serializer.Serialize(stream, record); }
                                finally
                                { stream.Close(); }
                                BService.Instance.MessageCollection.AddInformation(string.Format("successfully seralized"));
                            }
                            else
                            {
                                BService.Instance.MessageCollection.AddInformation(string.Format("stream to save scope record to disk was null"));
                            }
                            break;
                        }
                    case DigitalScope_Record_OutputFormat.V1:
                        {
                            //downward compatibility
                            BService.Instance.MessageCollection.AddInformation(string.Format("try to save current V1 of DigitalScopeRecord to disk."));
                            FileInfo tempFile = null;
                            try
                            {
                                // GetTempFileName creates an empty file. It is deleted here so
                                // that Create below starts a new file under the same name.
                                tempFile = new FileInfo(System.IO.Path.GetTempFileName());
                                if (tempFile.Exists) { tempFile.Delete(); }

                                // The record is written as a Current file first, because the V1
                                // conversion used below reads its input from a path, not from an
                                // object.
                                XmlSerializer serializer = new XmlSerializer(typeof(DigitalScopeRecord));
                                FileStream stream = tempFile.Create();
                                try
                                { serializer.Serialize(stream, record); }
                                finally
                                { stream.Close(); }

                                // VactToV1 reads the temporary file back, builds the V1 DataSet
                                // and writes the target file.
                                VactToV1(tempFile.FullName, fileName);
                            }
                            finally
                            {
                                // Cleanup runs on success and on failure. Refresh re-reads the
                                // file state so that Exists reflects the file written above. A
                                // failed delete is only logged as a warning, so an exception
                                // already propagating is not replaced.
                                try
                                {
                                    if (tempFile != null)
                                    {
                                        tempFile.Refresh();
                                        if (tempFile.Exists) { tempFile.Delete(); }
                                    }
                                }
                                catch (Exception ex) { BService.Instance.MessageCollection.AddWarning(ex); }
                            }
                            break;
                        }
                    // CSV and Excel are one-way exports; Load has no matching input format.
                    case DigitalScope_Record_OutputFormat.CSV:
                        {
                            BService.Instance.MessageCollection.AddInformation(string.Format("try to save CSV version of DigitalScopeRecord to disk."));
                            ToCSVFile(record, fileName);
                            break;
                        }
                    case DigitalScope_Record_OutputFormat.Excel:
                        {
                            BService.Instance.MessageCollection.AddInformation(string.Format("try to save Excel file of DigitalScopeRecord to disk."));
                            ToExcelFile(record, fileName);
                            break;
                        }
                }
            }
            catch (Exception ex)
            { throw new Exception(string.Format("Saving Digital Scope record to file '{0}' in format '{1}' failed!", fileName, format), ex); }

        }


        /// <summary>
        /// Load does not detect the format; the caller's value picks the reader. Current is
        /// deserialized directly and V0 and V1 go through their converters. Invalid, or any other
        /// value, throws.
        /// </summary>
        public static DigitalScopeRecord Load(string fileName, DigitalScope_Record_Format format = DigitalScope_Record_Format.Current)
        {
            // A missing file throws here for every format, before the switch.
            FileInfo fileinfo = new FileInfo(fileName);
            if (!fileinfo.Exists) { throw new Exception(string.Format("File '{0}' not found!", fileName)); }

            switch (format)
            {
                case DigitalScope_Record_Format.Current:
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(DigitalScopeRecord));
                        FileStream stream = null;
                        DigitalScopeRecord record;
                        try
                        {
                            stream = fileinfo.OpenRead();
                            record = (DigitalScopeRecord)serializer.Deserialize(stream);
                        }
                        finally
                        {
                            if (stream != null) { stream.Close(); }
                        }
                        return record;
                    }
                // The V0 and V1 branches do not use fileinfo; their converters check the file and
                // reopen it by name.
                case DigitalScope_Record_Format.V0:
                    {
                        return V0ToVact(fileName);
                    }
                case DigitalScope_Record_Format.V1:
                    {
                        return V1ToVact(fileName);
                    }
                default: throw new Exception(string.Format("File '{0}' has unknown or unmatching Digital Scope file format '{1}'", fileName, format));
            }
        }

        /// <summary>
        /// load scope record and autodetect its format
        /// </summary>
        /// <param name="fileName">scope file to load</param>
        public static DigitalScopeRecord LoadAny(string fileName)
        { return Load(fileName, DetectFormat(fileName)); }


        /// <summary>
        /// load scope record from file, autodetect its format, convert it to current vact format and save it to new file
        /// </summary>
        /// <param name="fromFileNameAny">fromFileName</param>
        /// <param name="toFileNameCurrent">toFileName</param>
        public static void AnyToCurrent(string fromFileNameAny, string toFileNameCurrent)
        {
            // Each source format takes its shortest path to Current. V0 and V1 are converted in
            // memory and saved with Save, while a file already in Current form is copied
            // unchanged. Invalid throws.
            switch (DetectFormat(fromFileNameAny))
            {
                case DigitalScope_Record_Format.Invalid: throw new Exception(string.Format("Scope record file '{0}' has invalid or unknown format!", fromFileNameAny));
                case DigitalScope_Record_Format.V0: Save(V0ToVact(fromFileNameAny), toFileNameCurrent, DigitalScope_Record_OutputFormat.Current); break;
                case DigitalScope_Record_Format.V1: Save(V1ToVact(fromFileNameAny), toFileNameCurrent, DigitalScope_Record_OutputFormat.Current); break;
                // FileInfo.CopyTo without the overwrite flag throws if the target already exists,
                // whereas the Save branches replace the target.
                case DigitalScope_Record_Format.Current: (new FileInfo(fromFileNameAny)).CopyTo(toFileNameCurrent); break;
                default: break;
            }
        }


        /// <summary>
        /// load scope record from file, autodetect its format, convert it to V1 format and save it to new file
        /// </summary>
        /// <param name="fromFileNameAny">fromFileName</param>
        /// <param name="toFileNameV1">toFileName</param>
        public static void AnyToV1(string fromFileNameAny, string toFileNameV1)
        {
            // V0 has no direct V1 converter, so it goes V0 to record to Save(V1), which itself
            // passes through a temporary Current file. A Current source is handed to VactToV1 by
            // path, and a V1 source is copied unchanged.
            switch (DetectFormat(fromFileNameAny))
            {
                case DigitalScope_Record_Format.Invalid: throw new Exception(string.Format("Scope record file '{0}' has invalid or unknown format!", fromFileNameAny));
                case DigitalScope_Record_Format.V0: Save(V0ToVact(fromFileNameAny), toFileNameV1, DigitalScope_Record_OutputFormat.V1); break;
                case DigitalScope_Record_Format.V1: new FileInfo(fromFileNameAny).CopyTo(toFileNameV1); break;
                case DigitalScope_Record_Format.Current: VactToV1(fromFileNameAny, toFileNameV1); break;
                default: break;
            }
        }


        /// <summary>
        /// load scope record from file, autodetect its format and save it as excel file
        /// </summary>
        /// <param name="fromFileNameAny">fromFileName</param>
        /// <param name="toFileNameExcel">toFileName</param>
        public static void AnyToExcel(string fromFileNameAny, string toFileNameExcel)
        {
            // LoadAny detects and loads the source, so a file that cannot be classified surfaces
            // as the unknown-format exception from Load.
            ToExcelFile(LoadAny(fromFileNameAny), toFileNameExcel);
        }

        /// <summary>
        /// load scope record from file, autodetect its format and save it as csv file
        /// </summary>
        /// <param name="fromFileNameAny">fromFileName</param>
        /// <param name="toFileNameExcel">toFileName</param>
        public static void AnyToCSV(string fromFileNameAny, string toFileNameExcel)
        {
            // Same chain as AnyToExcel: LoadAny first, then ToCSVFile.
            ToCSVFile(LoadAny(fromFileNameAny), toFileNameExcel);
        }

        #endregion

        #region load - convert - save - V0

        /// <summary>
        /// load scope record format_V0 from file and convert it to current vact format
        /// </summary>
        /// <param name="fileName">scope file to load</param>
        public static DigitalScopeRecord V0ToVact(string fileName)
        {
            DigitalScopeRecordV0 v0;
            try
            {
                FileInfo file = new FileInfo(fileName);
                // The existence check sits inside the try, so a missing file is also reported
                // wrapped as a conversion error.
                if (!file.Exists) { throw new Exception(string.Format("File '{0}' not found", fileName)); }

                v0 = new DigitalScopeRecordV0();
                // InferSchema lets ReadXml extend the typed DataSet with any tables or columns the
                // file holds beyond its schema, instead of rejecting them.
                v0.ReadXml(fileName, XmlReadMode.InferSchema);
            }
            catch (Exception ex)
            { throw new Exception("Error while converting scope record V0 to current format", ex); }
            return V0ToVact(v0);
        }

        /// <summary>
        /// convert scope record V0 to current vact format
        /// </summary>
        /// <param name="v0">scope record in V0 format</param>
        public static DigitalScopeRecord V0ToVact(DigitalScopeRecordV0 v0)
        {
            try
            {
                // Fields that V0 does not carry keep whatever CreateEmptyScopeRecord put into
                // them.
                DigitalScopeRecord dsact = ADsControl.CreateEmptyScopeRecord();

                // With no Record row, the partly built dsact is dropped and a second, new empty
                // record is returned.
                if (v0.Record.Count <= 0)
                { return ADsControl.CreateEmptyScopeRecord(); }

                // Only the first Record row supplies the header; any further rows are ignored.
                dsact.Header.Description = v0.Record[0].Description;
                dsact.Header.Originator = v0.Record[0].Originator;
                dsact.Header.Path = v0.Record[0].Path;
                dsact.Header.Time = v0.Record[0].Time;

                // Each optional section is read from the first row of its table and is skipped
                // when the table is empty.
                if (v0.TB_TimeSetting.Rows.Count > 0)
                {
                    dsact.TimeSetting.Sample = (v0.TB_TimeSetting.Rows[0] as DigitalScopeRecordV0.TB_TimeSettingRow).Sample;
                    dsact.TimeSetting.Record = (v0.TB_TimeSetting.Rows[0] as DigitalScopeRecordV0.TB_TimeSettingRow).Record;
                }

                if (v0.TB_Trigger.Rows.Count > 0)
                {
                    dsact.Trigger.IsBitTrigger = (v0.TB_Trigger.Rows[0] as DigitalScopeRecordV0.TB_TriggerRow).BitTriggerMode;
                    dsact.Trigger.TriggerBitNo = (v0.TB_Trigger.Rows[0] as DigitalScopeRecordV0.TB_TriggerRow).BitTriggerBitNo;
                    // Enum.Parse must find the stored mode name in TriggerMode_type. An unknown
                    // name throws, and the outer catch wraps the error, so the whole conversion
                    // fails.
                    dsact.Trigger.TriggerMode = (TriggerMode_type)Enum.Parse(typeof(TriggerMode_type), (v0.TB_Trigger.Rows[0] as DigitalScopeRecordV0.TB_TriggerRow).Mode);
                    dsact.Trigger.Level = (v0.TB_Trigger.Rows[0] as DigitalScopeRecordV0.TB_TriggerRow).Level;
                    dsact.Trigger.Pre = (v0.TB_Trigger.Rows[0] as DigitalScopeRecordV0.TB_TriggerRow).Pre;

                    //take first trigger signal and always expect that is the right one
                    if (v0.TB_TriggerSignal.Rows.Count > 0)
                    {
                        // The empty catch makes the trigger signal best effort. Properties
                        // assigned before a failing Enum.Parse keep their new values, the rest
                        // stay as created, and the conversion carries on.
                        try
                        {
                            dsact.Trigger.Signal.Id = (v0.TB_TriggerSignal.Rows[0] as DigitalScopeRecordV0.TB_TriggerSignalRow).Id;
                            dsact.Trigger.Signal.SubId = (v0.TB_TriggerSignal.Rows[0] as DigitalScopeRecordV0.TB_TriggerSignalRow).SubId;
                            dsact.Trigger.Signal.Name = (v0.TB_TriggerSignal.Rows[0] as DigitalScopeRecordV0.TB_TriggerSignalRow).Name;
                            dsact.Trigger.Signal.Unit = (v0.TB_TriggerSignal.Rows[0] as DigitalScopeRecordV0.TB_TriggerSignalRow).Unit;
                            dsact.Trigger.Signal.ValueType = (SignalValueType_Type)Enum.Parse(typeof(SignalValueType_Type), (v0.TB_TriggerSignal.Rows[0] as DigitalScopeRecordV0.TB_TriggerSignalRow).ValueType);
                            dsact.Trigger.Signal.Introduction = (v0.TB_TriggerSignal.Rows[0] as DigitalScopeRecordV0.TB_TriggerSignalRow).Introduction;
                            dsact.Trigger.Signal.Type = (SignalType_Type)Enum.Parse(typeof(SignalType_Type), (v0.TB_TriggerSignal.Rows[0] as DigitalScopeRecordV0.TB_TriggerSignalRow).Type);
                        }
                        catch { }
                    }
                }

                // Only channel rows that are children of the first TB_Channels row are converted,
                // in the order GetTB_ChannelRows returns them.
                if (v0.TB_Channels.Rows.Count > 0)
                {
                    List<Channel_type> channels = new List<Channel_type>();
                    foreach (DigitalScopeRecordV0.TB_ChannelRow channelrow in (v0.TB_Channels.Rows[0] as DigitalScopeRecordV0.TB_ChannelsRow).GetTB_ChannelRows())
                    {
                        Channel_type channel = new Channel_type();
                        channel.Signal = new Signal_type();
                        channels.Add(channel);

                        channel.Id = channelrow.Id;
                        // V0 has no on/off flag, so every imported channel is switched on.
                        // VactToV1 later writes only channels that are on.
                        channel.On = true;
                        channel.RightAxis = channelrow.RightAxis;
                        List<Sample_type> samples = new List<Sample_type>();

                        // Samples keep their row order and become the channel's array. A channel
                        // with no sample rows gets an empty array.
                        foreach (DigitalScopeRecordV0.TB_SampleRow samplerow in channelrow.GetTB_SampleRows())
                        {
                            Sample_type sample = new Sample_type();
                            samples.Add(sample);

                            sample.TimeStamp = samplerow.TimeStamp;
                            sample.Value = samplerow.Value;
                        }
                        channel.Sample = samples.ToArray();

                        //take first signal and always expect that is the right one

                        DigitalScopeRecordV0.TB_SignalRow signalrow = channelrow.GetTB_SignalRows()[0];

                        // A channel with no signal row fails the [0] index above, and the outer
                        // catch reports that as a conversion error.
                        channel.Signal.Id = signalrow.Id;
                        channel.Signal.SubId = signalrow.SubId;
                        channel.Signal.Name = signalrow.Name;
                        channel.Signal.Introduction = signalrow.Introduction;
                        channel.Signal.ValueType = (SignalValueType_Type)Enum.Parse(typeof(SignalValueType_Type), signalrow.ValueType);
                        channel.Signal.Type = (SignalType_Type)Enum.Parse(typeof(SignalType_Type), signalrow.Type);
                        channel.Signal.Unit = signalrow.Unit;
                    }
                    // Channels is replaced only when TB_Channels has a row; otherwise the value
                    // from the empty record stays.
                    dsact.Channels = channels.ToArray();
                }
                return dsact;
            }
            catch (Exception ex)
            { throw new Exception("Error while converting scope record V0 to current format", ex); }
        }
        #endregion

        #region load - convert - save - V1

        /// <summary>
        /// load scope record format_V1 from file and convert it to current vact format
        /// </summary>
        /// <param name="fileName">scope file to load</param>
        public static DigitalScopeRecord V1ToVact(string fileName)
        {
            DigitalScopeRecordv1 v1;
            try
            {
                FileInfo file = new FileInfo(fileName);
                if (!file.Exists) { throw new Exception(string.Format("File '{0}' not found", fileName)); }
                v1 = new DigitalScopeRecordv1();
                // Same inferred-schema load as for V0. Only errors while reading are wrapped here;
                // errors from the conversion overload below reach the caller unwrapped.
                v1.ReadXml(fileName, XmlReadMode.InferSchema);
            }
            catch (Exception ex)
            { throw new Exception("Error while converting scope record V0 to current format", ex); }
            return V1ToVact(v1);
        }

        /// <summary>
        /// convert scope record V1 to current vact format
        /// </summary>
        /// <param name="v1">scope record in V1 format</param>
        public static DigitalScopeRecord V1ToVact(DigitalScopeRecordv1 v1)
        {
            // Unlike the V0 overload, this one has no catch. A failed Enum.Parse, or a channel
            // without a signal row, reaches the caller as the raw exception.
            DigitalScopeRecord dsact = ADsControl.CreateEmptyScopeRecord();

            if (v1.Record.Count <= 0)
            { return ADsControl.CreateEmptyScopeRecord(); }

            dsact.Header.Description = v1.Record[0].Description;
            dsact.Header.Originator = v1.Record[0].Originator;
            dsact.Header.Path = v1.Record[0].Path;
            dsact.Header.Time = v1.Record[0].Time;
            // MainRecord and SecondRecord exist in V1 but not in V0, and VactToV1 writes them
            // back.
            dsact.Header.MainRecord = v1.Record[0].MainRecord;
            dsact.Header.SecondRecord = v1.Record[0].SecondRecord;

            // The comment and the axis labels come from the first TB_AddInfo row, while both
            // logarithmic flags are taken from the first TB_Channels row. This block therefore
            // also reads TB_Channels[0].
            if (v1.TB_AddInfo.Count > 0)
            {
                dsact.AdditonalInfo.Comment = v1.TB_AddInfo[0].Info1;
                dsact.AdditonalInfo.XAxisLabel = v1.TB_AddInfo[0].XAxisLabel;
                dsact.AdditonalInfo.XLogarithmic = v1.TB_Channels[0].XLogarithmic;
                dsact.AdditonalInfo.Y1AxisLabel = v1.TB_AddInfo[0].Y1AxisLabel;
                dsact.AdditonalInfo.Y2AxisLabel = v1.TB_AddInfo[0].Y2AxisLabel;
                dsact.AdditonalInfo.YLogarithmic = v1.TB_Channels[0].YLogarithmic;
            }

            if (v1.TB_TimeSetting.Rows.Count > 0)
            {
                dsact.TimeSetting.Sample = (v1.TB_TimeSetting.Rows[0] as DigitalScopeRecordv1.TB_TimeSettingRow).Sample;
                dsact.TimeSetting.Record = (v1.TB_TimeSetting.Rows[0] as DigitalScopeRecordv1.TB_TimeSettingRow).Record;
            }

            if (v1.TB_Trigger.Rows.Count > 0)
            {
                // The trigger mapping matches the V0 path, but the trigger signal below has no try
                // around it, so a bad enum name stops the conversion.
                dsact.Trigger.IsBitTrigger = (v1.TB_Trigger.Rows[0] as DigitalScopeRecordv1.TB_TriggerRow).BitTriggerMode;
                dsact.Trigger.TriggerBitNo = (v1.TB_Trigger.Rows[0] as DigitalScopeRecordv1.TB_TriggerRow).BitTriggerBitNo;
                dsact.Trigger.TriggerMode = (TriggerMode_type)Enum.Parse(typeof(TriggerMode_type), (v1.TB_Trigger.Rows[0] as DigitalScopeRecordv1.TB_TriggerRow).Mode);
                dsact.Trigger.Level = (v1.TB_Trigger.Rows[0] as DigitalScopeRecordv1.TB_TriggerRow).Level;
                dsact.Trigger.Pre = (v1.TB_Trigger.Rows[0] as DigitalScopeRecordv1.TB_TriggerRow).Pre;

                if (v1.TB_TriggerSignal.Rows.Count > 0)
                {
                    dsact.Trigger.Signal.Id = (v1.TB_TriggerSignal.Rows[0] as DigitalScopeRecordv1.TB_TriggerSignalRow).Id;
                    dsact.Trigger.Signal.SubId = (v1.TB_TriggerSignal.Rows[0] as DigitalScopeRecordv1.TB_TriggerSignalRow).SubId;
                    dsact.Trigger.Signal.Name = (v1.TB_TriggerSignal.Rows[0] as DigitalScopeRecordv1.TB_TriggerSignalRow).Name;
                    dsact.Trigger.Signal.Unit = (v1.TB_TriggerSignal.Rows[0] as DigitalScopeRecordv1.TB_TriggerSignalRow).Unit;
                    dsact.Trigger.Signal.ValueType = (SignalValueType_Type)Enum.Parse(typeof(SignalValueType_Type), (v1.TB_TriggerSignal.Rows[0] as DigitalScopeRecordv1.TB_TriggerSignalRow).ValueType);
                    dsact.Trigger.Signal.Introduction = (v1.TB_TriggerSignal.Rows[0] as DigitalScopeRecordv1.TB_TriggerSignalRow).Introduction;
                    dsact.Trigger.Signal.Type = (SignalType_Type)Enum.Parse(typeof(SignalType_Type), (v1.TB_TriggerSignal.Rows[0] as DigitalScopeRecordv1.TB_TriggerSignalRow).Type);
                }
            }

            if (v1.TB_Channels.Rows.Count > 0)
            {
                List<Channel_type> channels = new List<Channel_type>();
                foreach (DigitalScopeRecordv1.TB_ChannelRow channelrow in (v1.TB_Channels.Rows[0] as DigitalScopeRecordv1.TB_ChannelsRow).GetTB_ChannelRows())
                {
                    Channel_type channel = new Channel_type();
                    channel.Signal = new Signal_type();
                    channels.Add(channel);

                    // Every channel is switched on, and the channel keeps its SignalColor, which
                    // V0 did not store.
                    channel.On = true;
                    channel.Id = channelrow.Id;
                    channel.RightAxis = channelrow.RightAxis;
                    channel.SignalColor = channelrow.SignalColor;
                    List<Sample_type> samples = new List<Sample_type>();

                    foreach (DigitalScopeRecordv1.TB_SampleRow samplerow in channelrow.GetTB_SampleRows())
                    {
                        Sample_type sample = new Sample_type();
                        samples.Add(sample);

                        sample.TimeStamp = samplerow.TimeStamp;
                        sample.Value = samplerow.Value;
                    }
                    channel.Sample = samples.ToArray();

                    //take first signal and always expect that is the right one
                    DigitalScopeRecordv1.TB_SignalRow signalrow = channelrow.GetTB_SignalRows()[0];
                    // The first signal row of the channel is taken as its signal, as in the V0
                    // path.
                    channel.Signal.Id = signalrow.Id;
                    channel.Signal.SubId = signalrow.SubId;
                    channel.Signal.Name = signalrow.Name;
                    channel.Signal.Introduction = signalrow.Introduction;
                    channel.Signal.ValueType = (SignalValueType_Type)Enum.Parse(typeof(SignalValueType_Type), signalrow.ValueType);
                    channel.Signal.Type = (SignalType_Type)Enum.Parse(typeof(SignalType_Type), signalrow.Type);
                    channel.Signal.Unit = signalrow.Unit;
                }
                dsact.Channels = channels.ToArray();
            }
            return dsact;
        }

        /// <summary>
        /// read current scope record file and write it as V1 vact scope record file
        /// </summary>
        /// <param name="fromFileNameCurrent">scope file in current format</param>
        /// <param name="toFileNameV1">target file in V1 format</param>
        public static void VactToV1(string fromFileNameCurrent, string toFileNameV1)
        {
            // The V1 DataSet writes its XML to a temporary file first, so the text can then be
            // rewritten line by line into the target.
            string tempFileName = Path.GetTempFileName();
            try
            {
                VactToV1(fromFileNameCurrent).WriteXml(tempFileName);
                using (StreamReader reader = File.OpenText(tempFileName))
                using (StreamWriter writer = File.CreateText(toFileNameV1))
                {
                    string line = reader.ReadLine();
                    while (line != null)
                    {
                        // Every occurrence of the text DigitalScopeRecordv1 on a line is renamed,
                        // whether it sits in an element name, an attribute or a value, so the
                        // written file carries the DigitalScopeRecord name.
                        string newline = line.Replace("DigitalScopeRecordv1", "DigitalScopeRecord");
                        writer.WriteLine(newline);
                        line = reader.ReadLine();
                    }
                    // An exception while copying leaves the target file partly written, and the
                    // finally block only removes the temp file.
                }
            }
            finally
            {
                try
                {
                    // The temporary file is removed on success and on failure. A failed delete is
                    // logged as an error and does not replace an exception already in flight.
                    FileInfo info = new FileInfo(tempFileName);
                    if (info.Exists) { info.Delete(); }
                }
                catch (Exception ex) { BService.Instance.MessageCollection.AddError(new Exception(string.Format("Removing temporary file \"{0}\" failed!", tempFileName), ex)); }
            }
        }

        /// <summary>
        /// read current scope record file and convert it to V1 format
        /// </summary>
        /// <param name="fileName_actual">scope file in current format</param>
        public static DigitalScopeRecordv1 VactToV1(string fileName_actual)
        {
            FileInfo fileinfo = new FileInfo(fileName_actual);
            if (!fileinfo.Exists) { throw new Exception(string.Format("File \"{0}\" does not exist!", fileName_actual)); }

            // Reads the file with the same serializer type that Save uses for the Current format.
            XmlSerializer serializer = new XmlSerializer(typeof(DigitalScopeRecord));
            DigitalScopeRecord record;
            // The stream is closed in finally whether or not deserialization succeeds.
            FileStream stream = fileinfo.OpenRead();
            try
            { record = (DigitalScopeRecord)serializer.Deserialize(stream); }
            finally
            { stream.Close(); }

            return VactToV1(record);
        }

        /// <summary>
        /// convert scope record vact to scope record V1 format
        /// </summary>
        /// <param name="dsact">scope record in current format</param>
        public static DigitalScopeRecordv1 VactToV1(DigitalScopeRecord dsact)
        {
            // Builds the V1 DataSet from the top down. The Record row comes first because the
            // trigger, time-setting and channel-set rows take it as their parent, and each channel
            // row is in turn the parent of its signal and sample rows.
            DigitalScopeRecordv1 v1 = new DigitalScopeRecordv1();

            v1.Record.AddRecordRow(dsact.Header.Originator, dsact.Header.Description, dsact.Header.Time, dsact.Header.Path, dsact.Header.MainRecord, dsact.Header.SecondRecord);
            // v1 is new, so the row just added is at index 0; the same holds for the trigger and
            // channel-set rows below.
            DigitalScopeRecordv1.RecordRow recordrow = v1.Record[0];

            // V1 stores the pre-trigger as a time: the Pre percentage multiplied by Record/100.
            // Example: Record 2.0 and Pre 25 give 2.0 / 100.0 * 25 = 0.5.
            v1.TB_Trigger.AddTB_TriggerRow((dsact.TimeSetting.Record / 100.0) * dsact.Trigger.Pre, dsact.Trigger.Level, dsact.Trigger.IsBitTrigger, dsact.Trigger.TriggerBitNo, dsact.Trigger.TriggerMode.ToString(), recordrow);
            DigitalScopeRecordv1.TB_TriggerRow triggerrow = v1.TB_Trigger[0];

            // The trigger signal row is optional; without a signal the trigger row gets no child.
            if (dsact.Trigger.Signal != null)
            {
                v1.TB_TriggerSignal.AddTB_TriggerSignalRow(dsact.Trigger.Signal.Id, dsact.Trigger.Signal.SubId, dsact.Trigger.Signal.Name, dsact.Trigger.Signal.Unit, dsact.Trigger.Signal.ValueType.ToString(), dsact.Trigger.Signal.Introduction, dsact.Trigger.Signal.Type.ToString(), (DigitalScopeRecordv1.TB_TriggerRow)triggerrow);
            }

            v1.TB_TimeSetting.AddTB_TimeSettingRow(dsact.TimeSetting.Sample, dsact.TimeSetting.Record, recordrow);

            // The channel-set row is created with the total channel count and both logarithmic
            // flags false. Count is then reset and counted again so it holds only switched-on
            // channels. Example: three channels with two on end with Count 2. dsact.Channels must
            // not be null here.
            v1.TB_Channels.AddTB_ChannelsRow(dsact.Channels.Length, false, false, recordrow);
            DigitalScopeRecordv1.TB_ChannelsRow channelsrow = v1.TB_Channels[0];
            channelsrow.Count = 0;
            // i indexes the TB_Channel rows. It advances only when a row is added, so row i is the
            // one just created for this channel.
            int i = 0;
            foreach (Channel_type channel in dsact.Channels)
            {
                if (channel.On)
                {
                    // A switched-on channel must have a signal. A channel that is off is skipped
                    // without this check.
                    if (channel.Signal == null) { throw new Exception(string.Format("No signal defined! Switched on channels always must have valid signal!", channel)); }

                    channelsrow.Count++;
                    // The line thickness is always written as T1.
                    v1.TB_Channel.AddTB_ChannelRow(System.Convert.ToInt32(channel.Id), channel.RightAxis, System.Convert.ToInt32(channel.SignalColor), System.Convert.ToInt32(SignalThickness.T1), channelsrow);
                    DigitalScopeRecordv1.TB_ChannelRow channelrow = v1.TB_Channel[i++];
                    v1.TB_Signal.AddTB_SignalRow(channel.Signal.Id, channel.Signal.SubId, channel.Signal.Name, channel.Signal.Unit, channel.Signal.ValueType.ToString(), channel.Signal.Introduction, channel.Signal.Type.ToString(), channelrow);
                    // Every sample becomes a child row of this channel, so channel.Sample must not
                    // be null for a switched-on channel.
                    foreach (Sample_type sample in channel.Sample)
                    { v1.TB_Sample.AddTB_SampleRow(sample.TimeStamp, sample.Value, (DigitalScopeRecordv1.TB_ChannelRow)channelrow); }
                }
            }

            // DM5V1.0 is the version string DetectFormat looks for when it classifies a file as
            // V1.
            v1.TB_Header.AddTB_HeaderRow("DM5V1.0", "DM5R1.1");

            // The three axis labels are written; the remaining three values are empty strings.
            v1.TB_AddInfo.AddTB_AddInfoRow(dsact.AdditonalInfo.XAxisLabel, dsact.AdditonalInfo.Y1AxisLabel, dsact.AdditonalInfo.Y2AxisLabel, "", "", "");

            return v1;
        }
        #endregion

        #region load - convert - save - Current

        /// <summary>
        /// open csv file and write record to it
        /// </summary>
        /// <param name="record">scope record to write</param>
        /// <param name="CSVFileName">target csv file</param>
        public static void ToCSVFile(DigitalScopeRecord record, string CSVFileName)
        {
            // Writes a '#'-prefixed text header with record, trigger, timing and channel details,
            // then a ';'-separated table whose first column is time. record.Trigger.Signal and the
            // Signal of every channel are used without null checks, so they must be set.
            string commentToken = "#";
            FileInfo csvfile = new FileInfo(CSVFileName);
            // CreateText replaces an existing file, and the writer is closed in finally even when
            // formatting throws.
            StreamWriter writer = csvfile.CreateText();
            try
            {
                writer.WriteLine(string.Format("{0} Digital scope record from {1} {2}", commentToken, record.Header.Time.ToLongDateString(), record.Header.Time.ToLongTimeString()));
                writer.WriteLine(string.Format("{0} Originator:\t\t{1}", commentToken, record.Header.Originator));
                writer.WriteLine(string.Format("{0} Description:\t\t{1}", commentToken, record.Header.Description));
                writer.WriteLine(commentToken);

                writer.WriteLine(string.Format("{0} Trigger signal:\t{1}[{2}]-{3} {4}", commentToken, record.Trigger.Signal.Id, record.Trigger.Signal.SubId, record.Trigger.Signal.Name, record.Trigger.Signal.Introduction));
                writer.WriteLine(string.Format("{0} Pre trigger:\t\t{1}%", commentToken, record.Trigger.Pre));
                writer.WriteLine(string.Format("{0} Trigger level:\t{1}{2}", commentToken, record.Trigger.Level, record.Trigger.Signal.Unit));
                writer.WriteLine(string.Format("{0} Trigger mode:\t\t{1}", commentToken, record.Trigger.TriggerMode));
                writer.WriteLine(commentToken);

                writer.WriteLine(string.Format("{0} Sample time:\t\t{1}s", commentToken, record.TimeSetting.Sample));
                writer.WriteLine(string.Format("{0} Recording time:\t{1}s", commentToken, record.TimeSetting.Record));
                writer.WriteLine(commentToken);

                // Maps each channel Id to its signal name for the column header. A duplicate Id
                // throws on Add.
                Dictionary<int, string> channels = new Dictionary<int, string>();
                if (record.Channels != null)
                {
                    foreach (Channel_type channel in record.Channels)
                    {
                        writer.WriteLine(string.Format("{0} Signal channel {5}:\t\t{1}[{2}]-{3} {4}", commentToken, channel.Signal.Id, channel.Signal.SubId, channel.Signal.Name, channel.Signal.Introduction, channel.Id));
                        channels.Add(channel.Id, channel.Signal.Name);
                    }
                }

                // Key -1 holds the time column. It sorts before any channel with a non-negative
                // Id, and a channel whose Id is -1 would collide with it on Add.
                Dictionary<int, List<double>> samples = new Dictionary<int, List<double>>();
                samples.Add(-1, new List<double>());
                bool firstread = false;
                if (record.Channels != null)
                {
                    foreach (Channel_type channel in record.Channels)
                    {
                        samples.Add(channel.Id, new List<double>());
                        if (channel.Sample != null)
                        {
                            foreach (Sample_type sample in channel.Sample)
                            {
                                // Timestamps come only from the first channel in the array.
                                // firstread is set after that channel even when it has no samples;
                                // the time column then stays empty and no data rows are written.
                                if (!firstread) { samples[-1].Add(sample.TimeStamp); }
                                samples[channel.Id].Add(sample.Value);
                            }
                        }
                        firstread = true;
                    }
                }

                writer.Write(commentToken);
                // The header and the data rows below both follow the sorted key order, so time
                // comes first.
                foreach (int key in samples.Keys.OrderBy(k => k))
                {
                    // The header line starts with '#' and ends with a ';' after the last name,
                    // while data rows have separators only between values. Example: channels 2 'U'
                    // and 0 'I' give '# Time;I;U;'.
                    if (key == -1) { writer.Write(" Time;"); }
                    else { writer.Write(channels[key] + ";"); }
                }
                writer.WriteLine();
                // The same sorted key order is rebuilt as a list, so each row's values line up
                // with the header.
                List<int> list = new List<int>(samples.Keys);
                list.Sort();
                // The length of the time column sets the row count. Every other channel needs at
                // least that many values or the indexer throws, and extra values are dropped.
                // Example: if the first channel has 3 samples and another has 5, three rows are
                // written and the last two values of the second channel are left out.
                for (int i = 0; i < samples[-1].Count; i++)
                {
                    bool first = true;
                    foreach (int key in list)
                    {
                        if (!first) { writer.Write(";"); }
                        first = false;
                        writer.Write(samples[key][i]);
                    }
                    writer.WriteLine();
                }
            }
            finally
            { writer.Close(); }
        }

        /// <summary>
        /// open excel file and write record to it
        /// </summary>
        /// <param name="record">scope record to write</param>
        /// <param name="ExcelFileName">target excel file</param>
        public static void ToExcelFile(DigitalScopeRecord record, string ExcelFileName)
        {
            // Builds a one-sheet book in memory with Excel_ToBook, then saves it to the given
            // path.
            C1.C1Excel.C1XLBook book = Excel_ToBook(record);
            book.Save(ExcelFileName);
        }

        /// <summary>
        /// open excel file and write book to it
        /// </summary>
        /// <param name="book">excel book to write</param>
        /// <param name="ExcelFileName">target excel file</param>
        public static void ToExcelFile(C1.C1Excel.C1XLBook book, string ExcelFileName)
        { book.Save(ExcelFileName); }
        
        /// <summary>
        /// get excel book
        /// </summary>
        /// <param name="record">scope record to write</param>
        public static C1.C1Excel.C1XLBook Excel_ToBook(DigitalScopeRecord record)
        {
            C1.C1Excel.C1XLBook book = new C1.C1Excel.C1XLBook();
            // A new C1XLBook already holds one sheet at index 0. The record sheet is added after
            // it and the initial sheet is then removed, leaving only the record sheet.
            Excel_ToExcelSheet(book.Sheets.Add("Digital scope record"), record);
            book.Sheets.RemoveAt(0);
            return book;
        }

        /// <summary>
        /// create an empty excel book to work on
        /// </summary>
        public static C1.C1Excel.C1XLBook Excel_CreateEmptyBook()
        {
            C1.C1Excel.C1XLBook book = new C1.C1Excel.C1XLBook();
            // Removing the initial sheet leaves a book with no sheets. Sheets are then added with
            // Excel_AddRecordSheetToBook, and the book is written with the ToExcelFile overload
            // that takes a book.
            book.Sheets.RemoveAt(0);
            return book;
        }

        /// <summary>
        /// add data to an excelbook as sheet
        /// </summary>
        /// <param name="book">excel book</param>
        /// <param name="record">scope record to write</param>
        /// <param name="sheetName">name of the new sheet</param>
        public static void Excel_AddRecordSheetToBook(ref C1.C1Excel.C1XLBook book, DigitalScopeRecord record, string sheetName)
        { Excel_ToExcelSheet(book.Sheets.Add(sheetName), record); }

        /// <summary>
        /// fill excelsheet with data
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="record"></param>
        public static void Excel_ToExcelSheet(C1.C1Excel.XLSheet sheet, DigitalScopeRecord record)
        {
            // Five styles are built: a bold header on light gray, and for data rows white and
            // bisque backgrounds that alternate by row, with dark gray text in the time column.
            XLStyle headerstyle1 = new XLStyle(sheet.Book);
            headerstyle1.AlignHorz = XLAlignHorzEnum.Left;
            headerstyle1.BackColor = Color.LightGray;
            headerstyle1.ForeColor = Color.Black;
            headerstyle1.Font = new Font(sheet.Book.DefaultFont, FontStyle.Bold);

            XLStyle excelstyle1 = new XLStyle(sheet.Book);
            excelstyle1.AlignHorz = XLAlignHorzEnum.Left;
            excelstyle1.BackColor = Color.White;
            excelstyle1.ForeColor = Color.Black;

            XLStyle excelstyle2 = new XLStyle(sheet.Book);
            excelstyle2.AlignHorz = XLAlignHorzEnum.Left;
            excelstyle2.BackColor = Color.Bisque;
            excelstyle2.ForeColor = Color.Black;

            XLStyle excelstyle3 = new XLStyle(sheet.Book);
            excelstyle3.AlignHorz = XLAlignHorzEnum.Left;
            excelstyle3.BackColor = Color.White;
            excelstyle3.ForeColor = Color.DarkGray;

            XLStyle excelstyle4 = new XLStyle(sheet.Book);
            excelstyle4.AlignHorz = XLAlignHorzEnum.Left;
            excelstyle4.BackColor = Color.Bisque;
            excelstyle4.ForeColor = Color.DarkGray;



            // Layout: row 0 holds the headers, column 0 holds time, and each channel sits in
            // column Id + 1. Example: channels with Ids 0 and 2 land in columns 1 and 3, leaving
            // column 2 empty.
            sheet[0, 0].SetValue(record.AdditonalInfo.XAxisLabel, headerstyle1);

            if (record.Channels != null)
            {
                int i;
                foreach (Channel_type channel in record.Channels)
                {
                    // i restarts for each channel, so every channel writes its timestamps into
                    // column 0 on the same rows, and the last channel's timestamps remain.
                    i = 0;
                    sheet[i++, channel.Id + 1].SetValue(string.Format("{0} [{1}]", channel.Signal.Name, channel.Signal.Unit), headerstyle1);
                    if (channel.Sample != null)
                    {
                        foreach (Sample_type sample in channel.Sample)
                        {
                            // Samples start at row 1, below the header. Even rows get the white
                            // styles and odd rows the bisque ones; for example, the first sample
                            // on row 1 is bisque.
                            sheet[i, 0].SetValue(sample.TimeStamp, (i % 2 == 0) ? excelstyle3 : excelstyle4);
                            sheet[i, channel.Id + 1].SetValue(sample.Value, (i % 2 == 0) ? excelstyle1 : excelstyle2);

                            i++;
                        }
                    }
                }
            }

            // Widths are fitted only after all values are written, because the measurement reads
            // the cells back.
            AutoSizeColumns(sheet);


        }

        /// <summary>
        /// fit column width to longest string on C1 excel sheet
        /// </summary>
        /// <param name="sheet">C1Xlsheet</param>
        private static void AutoSizeColumns(C1.C1Excel.XLSheet sheet)
        {
            // determine graphics
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(System.IntPtr.Zero))
            {
                // measure all columns
                for (int c = 0; c < sheet.Columns.Count; c++)
                {
                    // -1 marks a column with no values, and such a column keeps its width.
                    int columnWidth = -1;

                    // measure all cells in this column
                    for (int r = 0; r < sheet.Rows.Count; r++)
                    {
                        object value = sheet[r, c].Value;
                        if (value != null)
                        {
                            string s = value.ToString();

                            // apply cell format
                            XLStyle style = sheet[r, c].Style;
                            // When the cell has an Excel number format and the value is
                            // formattable, the text is measured as it would be shown: the Excel
                            // format is converted to a .NET format string and applied with the
                            // current culture.
                            if (style != null && style.Format.Length > 0 && value is IFormattable)
                            {
                                string format = XLStyle.FormatXLToDotNet(style.Format);
                                s = ((IFormattable)value).ToString(format, System.Globalization.CultureInfo.CurrentCulture);
                            }

                            // determine font
                            System.Drawing.Font font = sheet.Book.DefaultFont;
                            if (style != null && style.Font != null)
                                font = style.Font;

                            // measure and keep if we have the new maximum
                            Size size = System.Drawing.Size.Ceiling(g.MeasureString(s + "x", font));
                            // An extra 'x' is added before measuring to leave about one character
                            // of padding; the widest pixel width in the column wins.
                            if (size.Width > columnWidth)
                            {
                                columnWidth = size.Width;
                            }
                        }
                    }

                    // use measured column width
                    if (columnWidth > -1)
                    {
                        // The pixel width measured on a screen Graphics is converted to twips, the
                        // unit the column Width takes.
                        sheet.Columns[c].Width = C1.C1Excel.C1XLBook.PixelsToTwips(columnWidth);
                    }

                }
            }
        }


        #endregion
    }
}

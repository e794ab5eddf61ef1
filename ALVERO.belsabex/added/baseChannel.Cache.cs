// Written for the cache access that the belsabex kernels (073, 075, 079, 083) call on their channel:
// a parameter of a device's cached parameter descriptions (belsaBexDeviceParaCache) built as a
// parameter object, its values from the row's stored stream, and a value written back into that stream.
using System;
using System.Globalization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.belsabex
{
    public abstract partial class baseChannel
    {
        /// <summary>
        /// The cached parameter paraId as a parameter object: made by the device's parameter factory
        /// (else a plain belsaBexPara), with one sub parameter a sub parameter row (or the sub parameters a
        /// row stands for), its values taken
        /// from the row's stream, and added to paraSet when one is given. A parameter the cache does
        /// not hold throws.
        /// </summary>
        public APara GetCachedParameter(IxViewDevice device, IADmObject paraSet, belsaBexDeviceParaCache paraCache, uint paraId)
        {
            belsaBexDeviceParaCache.TB_ParameterRow row = GetCachedParameterRow(paraCache, paraId);
            bool[] saveGroups = new bool[32];
            for (int i = 0; i < 32; i++) saveGroups[i] = (row.SaveGroups & (1u << i)) != 0;
            APara para = device != null
                ? device.ParameterFactory(row.Id, row.Name, row.ReadLevel, row.WriteLevel, saveGroups) as APara
                : new belsaBexPara(row.Id, row.Name, row.ReadLevel, row.WriteLevel, saveGroups);
            para.Introduction = row.Introduction;
            belsaBexDeviceParaCache.TB_SubParameterRow[] subs = row.GetTB_SubParameterRows();
            foreach (belsaBexDeviceParaCache.TB_SubParameterRow sub in subs)
            {
                // A parameter that is not complex keeps one description for all its sub ids (as the
                // smart-energy scan writes it): it stands for the sub ids up to the parameter's count.
                uint last = !row.IsComplex && subs.Length == 1 && row.SubCount > sub.SubId ? row.SubCount - 1 : sub.SubId;
                for (uint subId = sub.SubId; subId <= last; subId++)
                {
                    ASubPara subPara = CachedSubParameter(sub, subId);
                    subPara.Introduction = sub.Introduction;
                    para.Add(subPara);
                }
            }
            if (paraSet != null) paraSet.Add(para);
            if (para.ChildCount > 0 && !string.IsNullOrEmpty(row.Stream))
                para.InitStream(row.Stream);
            return para;
        }

        /// <summary>
        /// Writes newValue into sub parameter index of the cached parameter paraId: the value is
        /// encoded by the sub parameter's type and the row's stream is replaced by the new one.
        /// </summary>
        public void SetCachedParameter(IxViewDevice device, belsaBexDeviceParaCache paraCache, uint paraId, uint index, string newValue)
        {
            APara para = GetCachedParameter(null, null, paraCache, paraId);
            para.InitStream();
            para[index].AsString = newValue;
            GetCachedParameterRow(paraCache, paraId).Stream = para.ParaStream.ConvertToString();
        }

        /// <summary>The sub parameter classes by the device's data type number (CachedSubParameter's); any other is a string (9).</summary>
        private static readonly Type[] CachedDataTypes = { null, typeof(BSubParaUInt8), typeof(BSubParaUInt16), typeof(BSubParaUInt32), typeof(BSubParaInt8),
            typeof(BSubParaInt16), typeof(BSubParaInt32), typeof(BSubParaFloat), typeof(BSubParaBool32), null, null, typeof(BSubParaBool8), typeof(BSubParaBool16) };

        /// <summary>
        /// The cached parameter descriptions of a scanned device, as CreateParaDevice_Offline reads them: its identification,
        /// save groups, the groups of its native parameter list with their parameters (the values read in their streams) and
        /// sub parameters.
        /// </summary>
        public belsaBexDeviceParaCache ParaCacheOf(IxViewDevice device)
        {
            belsaBexDeviceParaCache cache = new belsaBexDeviceParaCache();
            IDeviceIdentification ident = device.DeviceIdentification;
            IDmObject nativeParaList = device.Childs[0];
            belsaBexDeviceParaCache.TB_DeviceDescriptionRow desc = cache.TB_DeviceDescription.AddTB_DeviceDescriptionRow(ident.DeviceID, ident.DeviceName,
                ident.SwVersionString, Convert.ToUInt32(ident.SwVersion), (uint)nativeParaList.Search<APara>().Length);
            belsaBexDeviceParaCache.TB_SaveGroupsRow saveGroups = cache.TB_SaveGroups.AddTB_SaveGroupsRow(desc);
            foreach (string name in device.saveGroupsText) cache.TB_SaveGroupList.AddTB_SaveGroupListRow(name, saveGroups);
            belsaBexDeviceParaCache.TB_GroupsRow groups = cache.TB_Groups.AddTB_GroupsRow(desc);
            for (int group = 0; group < nativeParaList.ChildCount; group++)
            {
                cache.TB_GroupList.AddTB_GroupListRow(nativeParaList.Childs[group].TextId, groups);
                foreach (APara para in nativeParaList.Childs[group].Childs)
                {
                    belsaBexDeviceParaCache.TB_ParameterRow row = cache.TB_Parameter.NewTB_ParameterRow();
                    row.Id = para.Id; row.SubCount = (uint)para.ChildCount; row.Name = para.TextId; row.Introduction = para.Introduction;
                    row.ReadLevel = (byte)para.ReadLevel; row.WriteLevel = (byte)para.WriteLevel; row.Attributes = para.Attributes; row.DisplayAttributes = 0;
                    row.IsComplex = true; row.IsInteractive = para.IsInteractive; row.GroupId = (uint)group; row.SaveGroups = 0;
                    for (int i = 0; i < para.SaveGroups.Length; i++) if (para.SaveGroups[i]) row.SaveGroups |= 1u << i;
                    row.Stream = para.ChildCount > 0 ? para.ParaStream.ConvertToString() : "";
                    row.TB_DeviceDescriptionRow = desc;
                    cache.TB_Parameter.AddTB_ParameterRow(row);
                    foreach (ASubPara sub in para.Childs)
                    {
                        int dataType = Array.IndexOf(CachedDataTypes, sub.GetType());
                        cache.TB_SubParameter.AddTB_SubParameterRow(sub.Id, sub.TextId, sub.BaseUnit, sub.Introduction, dataType < 0 ? 9u : (uint)dataType, sub.GetType().Name, 0,
                            Convert.ToString(sub.OMin, CultureInfo.InvariantCulture), Convert.ToString(sub.OMax, CultureInfo.InvariantCulture), Convert.ToString(sub.ODefault, CultureInfo.InvariantCulture), (uint)sub.MaxStringLength, row);
                    }
                }
            }
            return cache;
        }

        private belsaBexDeviceParaCache.TB_ParameterRow GetCachedParameterRow(belsaBexDeviceParaCache paraCache, uint paraId)
        {
            foreach (belsaBexDeviceParaCache.TB_ParameterRow row in paraCache.TB_Parameter.Rows)
            {
                if (row.Id == paraId) return row;
            }
            throw new belsaBexException(ExceptionClassification.PARA_ERR, Errors.ParaIdentError, this, string.Format("Parameter {0} is not in the parameter cache", paraId));
        }

        /// <summary>The sub parameter subId of a cached description, by the device's data type number, with the row's minimum, maximum and default.</summary>
        private static ASubPara CachedSubParameter(belsaBexDeviceParaCache.TB_SubParameterRow sub, uint subId)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            switch (sub.DataType)
            {
                case 1: return new BSubParaUInt8(subId, sub.Name, ShowTypes.Standard, sub.Unit, Convert.ToByte(sub.Min, inv), Convert.ToByte(sub.Max, inv), Convert.ToByte(sub.Value, inv));
                case 2: return new BSubParaUInt16(subId, sub.Name, ShowTypes.Standard, sub.Unit, Convert.ToUInt16(sub.Min, inv), Convert.ToUInt16(sub.Max, inv), Convert.ToUInt16(sub.Value, inv));
                case 3: return new BSubParaUInt32(subId, sub.Name, ShowTypes.Standard, sub.Unit, Convert.ToUInt32(sub.Min, inv), Convert.ToUInt32(sub.Max, inv), Convert.ToUInt32(sub.Value, inv));
                case 4: return new BSubParaInt8(subId, sub.Name, ShowTypes.Standard, sub.Unit, Convert.ToSByte(sub.Min, inv), Convert.ToSByte(sub.Max, inv), Convert.ToSByte(sub.Value, inv));
                case 5: return new BSubParaInt16(subId, sub.Name, ShowTypes.Standard, sub.Unit, Convert.ToInt16(sub.Min, inv), Convert.ToInt16(sub.Max, inv), Convert.ToInt16(sub.Value, inv));
                case 6: return new BSubParaInt32(subId, sub.Name, ShowTypes.Standard, sub.Unit, Convert.ToInt32(sub.Min, inv), Convert.ToInt32(sub.Max, inv), Convert.ToInt32(sub.Value, inv));
                case 7: return new BSubParaFloat(subId, sub.Name, sub.Unit, Convert.ToDouble(sub.Min, inv), Convert.ToDouble(sub.Max, inv), Convert.ToDouble(sub.Value, inv));
                case 8: return new BSubParaBool32(subId, sub.Name, Convert.ToUInt32(sub.Value, inv) != 0);
                case 11: return new BSubParaBool8(subId, sub.Name, Convert.ToUInt32(sub.Value, inv) != 0);
                case 12: return new BSubParaBool16(subId, sub.Name, Convert.ToUInt32(sub.Value, inv) != 0);
                default: return new BSubParaString(subId, sub.Name, Convert.ToInt32(sub.Length), sub.Value);
            }
        }
    }
}

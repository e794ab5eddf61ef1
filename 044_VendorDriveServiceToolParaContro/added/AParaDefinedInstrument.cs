// Written for the gaps of 044 (used by 046 and 086): the alarm instrument whose range and alarm limits
// come from further parameters of the set, in the way ABasicParaDefinedInstrument takes its range.
using System;
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
    public class AParaDefinedInstrument : AParaInstrument, IMultiParaControl
    {
        private int updateCounter = -1;

        public AParaDefinedInstrument() { }

        public AParaDefinedInstrument(ISubPara SubPara) : base(SubPara) { }

        [DefaultValue(10)] public virtual int RangeUpdateFactor { get; set; } = 10;
        [DefaultValue(-1)] public virtual int ParaId_Max { get; set; } = -1;
        [DefaultValue(0)] public virtual int ParaIndex_Max { get; set; }
        [DefaultValue(-1)] public virtual int ParaId_Min { get; set; } = -1;
        [DefaultValue(0)] public virtual int ParaIndex_Min { get; set; }
        [DefaultValue(-1)] public virtual int ParaId_AlarmHigh { get; set; } = -1;
        [DefaultValue(0)] public virtual int ParaIndex_AlarmHigh { get; set; }
        [DefaultValue(-1)] public virtual int ParaId_AlarmLow { get; set; } = -1;
        [DefaultValue(0)] public virtual int ParaIndex_AlarmLow { get; set; }

        private ISubPara Defining(int id, int index)
        {
            IPara para;
            if (id < 0 || ParaSet == null || !ParaSet.GetParaIdDictionary().TryGetValue((uint)id, out para)) return null;
            return para[(uint)index];
        }

        /// <summary>Reads the defining parameters again every RangeUpdateFactor updates.</summary>
        public override bool UpdateValue(OnlineAccessPriority prio)
        {
            if (!base.UpdateValue(prio)) return false;
            if (++updateCounter < RangeUpdateFactor && updateCounter > 0) return true;
            updateCounter = 0;
            foreach (ISubPara sub in new[] { Defining(ParaId_Max, ParaIndex_Max), Defining(ParaId_Min, ParaIndex_Min),
                Defining(ParaId_AlarmHigh, ParaIndex_AlarmHigh), Defining(ParaId_AlarmLow, ParaIndex_AlarmLow) })
            {
                if (sub != null) ((IDmObject)sub).Update(OnlineAccessPriority.High);
            }
            return true;
        }

        /// <summary>Takes range and alarm limits from the defining parameters, then shows the value.</summary>
        public override void ShowValue()
        {
            ISubPara sub;
            if ((sub = Defining(ParaId_Max, ParaIndex_Max)) != null) Maximum = sub.AsDouble;
            if ((sub = Defining(ParaId_Min, ParaIndex_Min)) != null) Minimum = sub.AsDouble;
            if ((sub = Defining(ParaId_AlarmHigh, ParaIndex_AlarmHigh)) != null) AlarmHighValue = sub.AsDouble;
            if ((sub = Defining(ParaId_AlarmLow, ParaIndex_AlarmLow)) != null) AlarmLowValue = sub.AsDouble;
            base.ShowValue();
        }
    }
}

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
        /// <summary>Parameter giving the alarm factor (-1: none).</summary>
        [DefaultValue(-1)] public virtual int ParaId_AlarmFactor { get; set; } = -1;
        [DefaultValue(0)] public virtual int ParaIndex_AlarmFactor { get; set; }
        /// <summary>Parameter giving the range factor (-1: none).</summary>
        [DefaultValue(-1)] public virtual int ParaId_RangeFactor { get; set; } = -1;
        [DefaultValue(0)] public virtual int ParaIndex_RangeFactor { get; set; }
        /// <summary>Parameters in percent by which the defined limit is scaled (ids with their indexes).</summary>
        public virtual int[] ParaIds_MaxPercent { get; set; }
        public virtual int[] ParaIndexes_MaxPercent { get; set; }
        public virtual int[] ParaIds_MinPercent { get; set; }
        public virtual int[] ParaIndexes_MinPercent { get; set; }
        public virtual int[] ParaIds_AlarmHighPercent { get; set; }
        public virtual int[] ParaIndexes_AlarmHighPercent { get; set; }
        public virtual int[] ParaIds_AlarmLowPercent { get; set; }
        public virtual int[] ParaIndexes_AlarmLowPercent { get; set; }
        /// <summary>When true, a defined alarm high value of 0 stands for the range maximum.</summary>
        [DefaultValue(false)] public virtual bool ZeroInAlarmHighValueRangeMaximum { get; set; }

        private ISubPara Defining(int id, int index)
        {
            IPara para;
            if (id < 0 || ParaSet == null || !ParaSet.GetParaIdDictionary().TryGetValue((uint)id, out para)) return null;
            return para[(uint)index];
        }

        /// <summary>The sub-parameters given by ids (0 and below: none) and indexes (missing: 0).</summary>
        private ISubPara[] Percents(int[] ids, int[] indexes)
        {
            if (ids == null) return new ISubPara[0];
            var subs = new System.Collections.Generic.List<ISubPara>();
            for (int i = 0; i < ids.Length; i++)
            {
                ISubPara sub = ids[i] > 0 ? Defining(ids[i], indexes != null && i < indexes.Length ? indexes[i] : 0) : null;
                if (sub != null) subs.Add(sub);
            }
            return subs.ToArray();
        }

        /// <summary>value scaled by each percent parameter (value * p1/100 * p2/100 ...).</summary>
        private static double Scaled(double value, ISubPara[] percents)
        {
            foreach (ISubPara p in percents) value *= p.AsDouble / 100.0;
            return value;
        }

        private ISubPara[] AllDefining()
        {
            var subs = new System.Collections.Generic.List<ISubPara> { Defining(ParaId_Max, ParaIndex_Max), Defining(ParaId_Min, ParaIndex_Min),
                Defining(ParaId_AlarmHigh, ParaIndex_AlarmHigh), Defining(ParaId_AlarmLow, ParaIndex_AlarmLow),
                Defining(ParaId_AlarmFactor, ParaIndex_AlarmFactor), Defining(ParaId_RangeFactor, ParaIndex_RangeFactor) };
            subs.AddRange(Percents(ParaIds_MaxPercent, ParaIndexes_MaxPercent));
            subs.AddRange(Percents(ParaIds_MinPercent, ParaIndexes_MinPercent));
            subs.AddRange(Percents(ParaIds_AlarmHighPercent, ParaIndexes_AlarmHighPercent));
            subs.AddRange(Percents(ParaIds_AlarmLowPercent, ParaIndexes_AlarmLowPercent));
            return subs.FindAll(x => x != null).ToArray();
        }

        /// <summary>Reads the defining parameters again every RangeUpdateFactor updates.</summary>
        public override bool UpdateValue(OnlineAccessPriority prio)
        {
            if (!base.UpdateValue(prio)) return false;
            if (++updateCounter < RangeUpdateFactor && updateCounter > 0) return true;
            updateCounter = 0;
            foreach (ISubPara sub in AllDefining()) ((IDmObject)sub).Update(OnlineAccessPriority.High);
            return true;
        }

        /// <summary>
        /// Takes range and alarm limits from the defining parameters (scaled by their percent parameters;
        /// without a minimum parameter the minimum is the negated maximum), the factors from theirs, then
        /// shows the value.
        /// </summary>
        public override void ShowValue()
        {
            ISubPara sub;
            if ((sub = Defining(ParaId_RangeFactor, ParaIndex_RangeFactor)) != null && sub.AsDouble != 0.0) RangeFactor = sub.AsDouble;
            if ((sub = Defining(ParaId_AlarmFactor, ParaIndex_AlarmFactor)) != null && sub.AsDouble != 0.0) AlarmFactor = sub.AsDouble;
            ISubPara max = Defining(ParaId_Max, ParaIndex_Max);
            if (max != null) Maximum = Scaled(max.AsDouble, Percents(ParaIds_MaxPercent, ParaIndexes_MaxPercent));
            if ((sub = Defining(ParaId_Min, ParaIndex_Min)) != null) Minimum = Scaled(sub.AsDouble, Percents(ParaIds_MinPercent, ParaIndexes_MinPercent));
            else if (max != null && ParaIds_MinPercent != null) Minimum = -Scaled(max.AsDouble, Percents(ParaIds_MinPercent, ParaIndexes_MinPercent));
            if ((sub = Defining(ParaId_AlarmHigh, ParaIndex_AlarmHigh)) != null)
            {
                double high = Scaled(sub.AsDouble, Percents(ParaIds_AlarmHighPercent, ParaIndexes_AlarmHighPercent));
                AlarmHighValue = high == 0.0 && ZeroInAlarmHighValueRangeMaximum ? RealMaximum : high;
            }
            if ((sub = Defining(ParaId_AlarmLow, ParaIndex_AlarmLow)) != null) AlarmLowValue = Scaled(sub.AsDouble, Percents(ParaIds_AlarmLowPercent, ParaIndexes_AlarmLowPercent));
            base.ShowValue();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
    /// <summary>
    /// This is an base for all visual parameter instruments which have fix or defined (by dependent parameter) range
    /// </summary>
    /// <remarks>Represents instrument for internal use only!
    /// It could be modified or deleted without any notification.</remarks>
    public class ABasicParaDefinedInstrument : ABasicParaInstrument, IMultiParaControl
    {
        #region Attributes and members
        private int updateCounter = -1;
        private int rangeUpdateFactor = 10;
        private int paraId_Max = -1;
        private int paraId_Min = -1;
        private int paraIndex_Max = 0;
        private int paraIndex_Min = 0;
        private int[] paraIds_MaxPercent = new int[0];
        private int[] paraIds_MinPercent = new int[0];
        private int[] paraIndexes_MaxPercent = new int[0];
        private int[] paraIndexes_MinPercent = new int[0];
        #endregion

        #region Construction and initialization
        /// <summary>
        /// Creates an instance of ABasicParaDefinedInstrument
        /// </summary>
        public ABasicParaDefinedInstrument()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Creates an instance of ABasicParaDefinedInstrument and abinds a sub parameter to it
        /// </summary>
        /// <param name="SubPara"></param>
        public ABasicParaDefinedInstrument(ISubPara SubPara)
            : base(SubPara)
        {
            InitializeComponent();
        }
        #endregion

        #region Value handling
        /// <summary>
        /// This method updates the value of the associated subparameter
        /// </summary>
        /// <returns>Return true if sucessfull, else false</returns>
        ///<remarks>This method could be overridden from an to implement you own special read-ahead and cyclic read handling.</remarks>
        public override bool UpdateValue(OnlineAccessPriority prio)
        {
            // This check skips the range refresh as well as the value read while communication or
            // timers are halted, so the update counter does not advance.
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
            {
                return false;
            }
            // The counter advances only after a successful value read, so failed reads do not
            // bring the range refresh forward.
            if (base.UpdateValue(prio) == false)
            {
                return false;
            }
            // The range parameters are read only on every RangeUpdateFactor-th successful value
            // update. The counter starts at -1, so the first successful update reaches the factor
            // only after factor plus one calls. With the default factor of 10, range parameters
            // are refreshed on the 11th call and then on every 10th call after that.
            if (++this.updateCounter < this.RangeUpdateFactor)
            {
                return true;
            }
            // The counter is reset only after the range parameters are actually due, so the next
            // refresh again comes RangeUpdateFactor calls later.
            updateCounter = 0;
            IPara[] Parameters = this.ParaSet.Parameters;

            // Percentage parameters are refreshed only when a base range parameter is configured,
            // because ShowValue ignores the percentages without a base.
            if (this.ParaId_Max > 0)
            {
                ((IDmObject)Parameters[Convert.ToUInt32(this.ParaId_Max)][Convert.ToUInt32(this.ParaIndex_Max)]).Update(OnlineAccessPriority.High);
                // ParaIndexes_MaxPercent must be at least as long as ParaIds_MaxPercent, because
                // the two arrays are paired by position. A shorter index array throws
                // IndexOutOfRangeException here.
                for(int i = 0; i<this.ParaIds_MaxPercent.Length; i++)
                {
                    ((IDmObject)Parameters[Convert.ToUInt32(this.ParaIds_MaxPercent[i])][Convert.ToUInt32(this.ParaIndexes_MaxPercent[i])]).Update(OnlineAccessPriority.High);
                }

            }
            if (this.ParaId_Min > 0)
            {
                ((IDmObject)Parameters[Convert.ToUInt32(this.ParaId_Min)][Convert.ToUInt32(this.ParaIndex_Min)]).Update(OnlineAccessPriority.High);
                // ParaIndexes_MinPercent must be at least as long as ParaIds_MinPercent, because
                // the two arrays are paired by position.
                for(int i = 0; i<this.ParaIds_MinPercent.Length; i++)
                {
                    ((IDmObject)Parameters[Convert.ToUInt32(this.ParaIds_MinPercent[i])][Convert.ToUInt32(this.ParaIndexes_MinPercent[i])]).Update(OnlineAccessPriority.High);
                }
            }
            return true;
        }

        /// <summary>
        /// This method shows the value of the associated subparameter
        /// </summary>
        public override void ShowValue()
        {
            base.ShowValue();
            // Without a parameter set the range parameters cannot be resolved, so the previously
            // set range remains in place.
            if (this.ParaSet == null)
            {
                return;
            }
            IPara[] Parameters = this.ParaSet.Parameters;

            // A range parameter id of 0 or below disables the parameter-defined maximum, so the
            // fixed Maximum set on the instrument stays in force.
            if (this.ParaId_Max > 0)
            {
                // The range is taken from a cached value that the prior UpdateValue call requested
                // with high priority.
                double maximum = Parameters[Convert.ToUInt32(this.ParaId_Max)][Convert.ToUInt32(this.ParaIndex_Max)].AsDouble;
                for (int i = 0; i < this.ParaIds_MaxPercent.Length; i++)
                {
                    // Each percentage parameter scales the base maximum in turn. For example, a
                    // base of 3000 with percentages 80 and 50 gives 3000 * 0.8 * 0.5 = 1200. An
                    // empty percentage list leaves the base value unchanged.
                    maximum *= Parameters[Convert.ToUInt32(this.ParaIds_MaxPercent[i])][Convert.ToUInt32(this.ParaIndexes_MaxPercent[i])].AsDouble / 100;
                }
                // This setter raises AfterRangeChanged only when the computed maximum differs from
                // the stored one, so an unchanged range does not repeatedly trigger redraw
                // handlers.
                this.Maximum = maximum;
            }
            if (this.ParaId_Min > 0)
            {
                double minimum = Parameters[Convert.ToUInt32(this.ParaId_Min)][Convert.ToUInt32(this.ParaIndex_Min)].AsDouble;
                for (int i = 0; i < this.ParaIds_MinPercent.Length; i++)
                {
                    // The minimum is scaled the same way as the maximum. For example, a base of
                    // -500 with one percentage of 20 gives -100.
                    minimum *= Parameters[Convert.ToUInt32(this.ParaIds_MinPercent[i])][Convert.ToUInt32(this.ParaIndexes_MinPercent[i])].AsDouble / 100;
                }
                this.Minimum = minimum;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// This property delivers or sets all parameter Ids (including sub Ids) the control is bond to
        /// </summary>
        /// <remarks>Represents instrument for internal use only!
        /// It could be modified or deleted without any notification.</remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual uint[] TotalParaId
        {
            get
            {
                List<uint> SubIds = new List<uint>();
                // Ids are written in a fixed order: the control's own id, the max id, the min id,
                // then the max percentage ids, then the min percentage ids. The setter consumes
                // the array in the same order.
                SubIds.Add(((IParaControl)this).ParaId);
                // Unlike UpdateValue, this test uses >= 0, so an id of 0 is still listed as a
                // bound parameter.
                if (this.ParaId_Max >= 0)
                {
                    SubIds.Add(Convert.ToUInt32(this.ParaId_Max));
                }
                if (this.ParaId_Min >= 0)
                {
                    SubIds.Add(Convert.ToUInt32(this.ParaId_Min));
                }
                foreach(int id in this.ParaIds_MaxPercent)
                {
                    SubIds.Add(Convert.ToUInt32(id));
                }
                foreach (int id in this.ParaIds_MinPercent)
                {
                    SubIds.Add(Convert.ToUInt32(id));
                }
                return SubIds.ToArray();

            }
            set
            {
                // The value array must follow the getter's order and contain at least as many
                // entries as slots currently set to 0 or above. Otherwise indexing past its end
                // throws.
                int SubIdNo = 0;
                ((IParaControl)this).ParaId = value[SubIdNo++];
                // Only slots that are already configured are overwritten, so this setter can
                // change which parameters are bound but cannot enable new slots.
                if (this.ParaId_Max >= 0)
                {
                    this.ParaId_Max = Convert.ToInt32(value[SubIdNo++]);
                }
                if (this.ParaId_Min >= 0)
                {
                    this.ParaId_Min = Convert.ToInt32(value[SubIdNo++]);
                }
                int i = 0;
                foreach (int id in this.ParaIds_MaxPercent)
                {
                    if (id >= 0)
                    {
                        this.ParaIds_MaxPercent[i] = Convert.ToInt32(value[SubIdNo++]);
                    }
                    i++;
                }
                i = 0;
                foreach (int id in this.ParaIds_MinPercent)
                {
                    if (id >= 0)
                    {
                        this.ParaIds_MinPercent[i] = Convert.ToInt32(value[SubIdNo++]);
                    }
                    i++;
                }
                // SubParaChanged runs once after all ids have been replaced, so dependants see one
                // consistent set of ids.
                this.SubParaChanged();
            }

        }

        /// <summary>
        /// Sets or gets the factor of range update cycle in case of online update
        /// </summary>
        [DefaultValue(-1)]
        [Description("Factor of the update of the range parameter setting to the update of the actual value")]
        public virtual int RangeUpdateFactor
        {
            get
            {
                return this.rangeUpdateFactor;
            }
            set
            {
                if (value < 1)
                {
                    throw new Exception("Minimum value of the factor is 1!");
                }
                this.rangeUpdateFactor = value;
            }
        }

        /// <summary>
        /// Sets or gets the id of the parameter for update of maximum range values
        /// </summary>
        [DefaultValue(-1)]
        [Description("Id of the parameter its value is the maximum range of the instrument. If -1 fix maximum well be taken")]
        public virtual int ParaId_Max
        {
            get
            {
                return this.paraId_Max;
            }
            set
            {
                this.paraId_Max = value;
            }
        }

        /// <summary>
        /// Sets or gets the id of the parameter for update of minimum range values
        /// </summary>
        [DefaultValue(-1)]
        [Description("Id of the parameter its value is the minimum range of the instrument. If -1 fix minimum well be taken")]
        public virtual int ParaId_Min
        {
            get
            {
                return this.paraId_Min;
            }
            set
            {
                this.paraId_Min = value;
            }
        }

        /// <summary>
        /// Sets or gets the sub-id of the parameter for update of maximum range values
        /// </summary>
        [DefaultValue(0)]
        [Description("Sub-Id of the parameter its value is the maximum range of the instrument")]
        public virtual int ParaIndex_Max
        {
            get
            {
                return this.paraIndex_Max;
            }
            set
            {
                this.paraIndex_Max = value;
            }
        }

        /// <summary>
        /// Sets or gets the sub-id of the parameter for update of minimum range values
        /// </summary>
        [DefaultValue(0)]
        [Description("Sub-Id of the parameter its value is the minimum range of the instrument")]
        public virtual int ParaIndex_Min
        {
            get
            {
                return this.paraIndex_Min;
            }
            set
            {
                this.paraIndex_Min = value;
            }
        }

        /// <summary>
        /// Sets or gets the ids of the parameters for update of maximum range percentages
        /// </summary>
        [DefaultValue(new int[]{})]
        [Description("Ids of the parameters its values are the relative limitation (%) of maximum range of the instrument")]
        public virtual int[] ParaIds_MaxPercent
        {
            get
            {
                return this.paraIds_MaxPercent;
            }
            set
            {
                this.paraIds_MaxPercent = value;
            }
        }

        /// <summary>
        /// Sets or gets the ids of the parameters for update of minimum range percentages
        /// </summary>
        [DefaultValue(new int[]{})]
        [Description("Ids of the parameters its values are the relative limitation (%) of minimum range of the instrument")]
        public virtual int[] ParaIds_MinPercent
        {
            get
            {
                return this.paraIds_MinPercent;
            }
            set
            {
                this.paraIds_MinPercent = value;
            }
        }

        /// <summary>
        /// Sets or gets the indexes of the parameters for update of maximum range percentages
        /// </summary>
        [DefaultValue(new int[] { })]
        [Description("Indexes of the parameters its values are the relative limitation (%) of maximum range of the instrument")]
        public virtual int[] ParaIndexes_MaxPercent
        {
            get
            {
                return this.paraIndexes_MaxPercent;
            }
            set
            {
                this.paraIndexes_MaxPercent = value;
            }
        }

        /// <summary>
        /// Sets or gets the indexes of the parameters for update of minimum range percentages
        /// </summary>
        [DefaultValue(new int[] { })]
        [Description("Indexes of the parameters its values are the relative limitation (%) of minimum range of the instrument")]
        public virtual int[] ParaIndexes_MinPercent
        {
            get
            {
                return this.paraIndexes_MinPercent;
            }
            set
            {
                this.paraIndexes_MinPercent = value;
            }
        }
        #endregion
        #region Standard
        /// <summary>
        /// This method cleans up resources
        /// </summary>
        /// <param name="disposing">If disposing = true, all resources will be freed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}

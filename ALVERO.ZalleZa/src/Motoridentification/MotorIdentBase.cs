/*
 * Keeps motor-identification parameters as PRam objects in six typed lists and exposes them as
 * strings by numeric id and subid. GetValue, SetValue and IsOutOfRange scan the lists in a fixed
 * order (double, string, uint, ushort, double array, const double) and stop at the first match, so
 * an id present in two lists resolves to the earlier one. Restore and GetChangedValues walk the
 * lists in the same order. The virtual methods are empty stubs for subclasses, and the cancel and
 * progress delegates given to the constructor are reached through OnCancel and OnProgress.
 */
using Vendor.DriveServiceTool.SmartEnergyKernel;

using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Tools;
using System;
using System.Collections.Generic;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    public class MotorIdentBase : IMotorIdent
    {
        #region events

        public enum MotorAction
        {
            OFF,
            CALCULATION,
            IDENTIFICATION
        }

        #endregion

        #region enumerations

        protected enum GsmTypes
        {
            SERIAL		= 0,
            COMPOUND	= 1
        }

        #endregion

        #region constants

        /// <summary>
        /// Among these values PIMUL2 is 2π, SQRT2 and SQRT3 are √2 and √3, TWOPOW31 is 2^31 and
        /// SQRT2DIVSQRT3 is √2/√3 ≈ 0.8165.
        /// </summary>
        protected const double F32_NULL	        =	                 1e-12;
        protected const double PIMUL2	        =	  6.28318530717958;
        protected const double SQRT2	        =      1.414213562373095;

        protected const double SC_TIME_MEAS	    =                    3.0;
        protected const double SC_TIME_SETUP	=                    1.0;
        protected const double SC_TIME_SETUP_PSM=                    1.0;
        protected const double TSLIM_LOW	    =	                 1.0;
        protected const double TSLIM_HIGH	    =	               2.5;
        protected const double PHASE_RES	    =	                60.0;
        protected const double ALPHA	        =		            3.0;
        protected const double SQRT3		    =	  1.73205080756887;
        protected const double TN_MIN	        =	                 0.5;
        protected const double TIME_AUTOTUNE    =			         0.5;
        protected const double TIME_SETUP	    =			         0.1;
        protected const double FREQ_AUTOTUNE    =	               800.0;
        protected const double U_IND_MAX	    =		             700.0;
        protected const double TFIL_I	        =				     0.0;
        protected const double MOT_TNom_MIN     =     0.001;      // min 1 ms
        protected const double MOT_TNom_MAX     = 10000.0;
        protected const double MOT_TNom_DEF     =     0.5;        // default 500ms

        protected const double TWOPOW31		    = 2147483648.0;
        protected const double SQRT2DIVSQRT3    =  0.81649658092772;

        protected const int SC_NUM_MEAS_AS		=  20;
        protected const double SC_MIN_FREQ		=	0.1;
        protected const double SC_MAX_FREQ		= 100.0;
        protected const double FREQ_FAC			=	1.43;

        protected const int SC_NUM_LIM_SKIN		=  14;
        protected const int SC_NUM_MEAS_SM		=   2;
        protected const int SC_NUM_MEAS_LH		=  20;
        protected const int SC_NUM_MEAS_MAX		  =20;

        protected const int SC_DIM			=       7;
        protected const double SC_MAX_IMAG_FAC  =0.8;

        protected const double F32_PSI_NULL		=	0.05;

        #endregion

        #region protected

        /// <summary>
        /// Both delegates may be null; OnCancel and OnProgress check for that before calling them.
        /// </summary>
        protected Func<bool> _cancel;
        protected Action<int, ProcessState> _progress;

        // interne Liste der PRams
        protected List<PRamArray<double>> PRamArrayDoubleList = new List<PRamArray<double>>();
        protected List<PRamConst<double>> PRamConstDoubleList = new List<PRamConst<double>>();
        protected List<PRam<double>> PRamDoubleList = new List<PRam<double>>();
        protected List<PRam<string>> PRamStringList = new List<PRam<string>>();
        protected List<PRam<uint>> PRamUinttList = new List<PRam<uint>>();
        protected List<PRam<ushort>> PRamUshortList = new List<PRam<ushort>>();

        /// <summary>
        /// Read and written through Const_Kt, Const_Kv and the IsConst_*Checked properties; the
        /// constructor leaves both null, so they must be assigned before those properties are
        /// touched or the access throws NullReferenceException.
        /// </summary>
        protected PRamConst<double> ConstKt;
        protected PRamConst<double> ConstKv;

        protected bool commutationDetection;

        #endregion

        #region private

        /// <summary>
        /// Each starts at its enum's first member: SERIAL, MotorType.Off and MotorAction.OFF.
        /// </summary>
        private GsmTypes _activeGsm;
        private AMotor.MotorType _activeMotorType;
        private MotorAction _currentMotorAction;
        
        private SmartEnergy _device;

        #endregion

        #region constructor

        /// <summary>
        /// Only stores the delegates and clears IsCalculation; no PRam list is filled here, so
        /// every lookup fails until a subclass adds entries.
        /// </summary>
        public MotorIdentBase(Func<bool> cancelAction, Action<int, ProcessState> progress)
        {
            IsCalculation = false;
            _cancel = cancelAction;
            _progress = progress;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Empty in the base class, as is ResetToDefaultValues; neither does anything unless
        /// overridden.
        /// </summary>
        public virtual void CheckSupport(SmartEnergy device)
        {
            
        }

        /// <summary>
        /// The base answer is false for every motor type, so a subclass must override it to enable
        /// any.
        /// </summary>
        public virtual bool IsEnable(SupportedMotorTypes motorType)
        {
            return false;
        }

        /// <summary>
        /// The cancel and progress arguments are ignored here; they are separate from the delegates
        /// stored by the constructor, which OnCancel and OnProgress use.
        /// </summary>
        public virtual void DoCalculation(SupportedMotorTypes motorType, Func<bool> cancel, Action<int, ProcessState> progress)
        {
            
        }

        public virtual void ResetToDefaultValues()
        {
            
        }
        
        /// <summary>
        /// Returns false when no cancel delegate was given, so a missing delegate means the work is
        /// never cancelled.
        /// </summary>
        public bool OnCancel()
        {
            if (_cancel != null)
                return _cancel();

            return false;
        }

        /// <summary>
        /// Does nothing when no progress delegate was given.
        /// </summary>
        public void OnProgress(int progress, ProcessState state)
        {
            if (_progress != null)
                _progress(progress, state);
        }

        public bool CommutationDetection
        {
            get { return commutationDetection; }
            set { commutationDetection = value; }
        }

        /// <summary>
        /// Calls Restore on every entry of all six lists, the const-double list included; what each
        /// entry is reset to is up to its PRam type.
        /// </summary>
        public void Restore()
        {
            for (int p = 0; p < PRamDoubleList.Count; p++)
            {
                PRamDoubleList[p].Restore();
            }
            for (int p = 0; p < PRamStringList.Count; p++)
            {
                PRamStringList[p].Restore();
            }
            for (int p = 0; p < PRamUinttList.Count; p++)
            {
                PRamUinttList[p].Restore();
            }
            for (int p = 0; p < PRamUshortList.Count; p++)
            {
                PRamUshortList[p].Restore();
            }
            for (int p = 0; p < PRamArrayDoubleList.Count; p++)
			{
                PRamArrayDoubleList[p].Restore();
            }
            for (int p = 0; p < PRamConstDoubleList.Count; p++)
            {
                PRamConstDoubleList[p].Restore();
            }
        }

        public MotorAction CurrentMotorAction
        {
            get { return _currentMotorAction; }
            set { _currentMotorAction = value; }
        }

        /// <summary>
        /// Scalar entries match only when subid is 0, array entries use subid as the element index,
        /// and const-double entries ignore subid. Numbers are rounded to six decimals and formatted
        /// with the current culture, so 1.23456789 becomes "1.234568" where the decimal separator
        /// is a point. If nothing matches, a translated exception is thrown.
        /// </summary>
        public string GetValue(uint id, uint subid)
        {
            // A nonzero subid skips every scalar entry, so GetValue(5, 1) for a plain double with
            // id 5 moves on to the later lists and throws if no array or const-double entry has id
            // 5.
            for (int p = 0; p < PRamDoubleList.Count; p++)
            {
                if ((PRamDoubleList[p].Id == id) && (subid == 0))
                    return Math.Round(PRamDoubleList[p].Value, 6).ToString();
            }
            for (int p = 0; p < PRamStringList.Count; p++)
            {
                if ((PRamStringList[p].Id == id) && (subid == 0))
                    return PRamStringList[p].Value;
            }
            for (int p = 0; p < PRamUinttList.Count; p++)
            {
                if ((PRamUinttList[p].Id == id) && (subid == 0))
                    return PRamUinttList[p].Value.ToString();
            }
            for (int p = 0; p < PRamUshortList.Count; p++)
            {
                if ((PRamUshortList[p].Id == id) && (subid == 0))
                    return PRamUshortList[p].Value.ToString();
            }
            // Any subid is accepted here and cast to int as the index; what happens outside the
            // array's bounds is up to the PRamArray indexer.
            for (int p = 0; p < PRamArrayDoubleList.Count; p++)
            {
                if ((PRamArrayDoubleList[p].Id == id))
                    return Math.Round(PRamArrayDoubleList[p][(int)subid], 6).ToString();
            }
            for (int p = 0; p < PRamConstDoubleList.Count; p++)
            {
                if ((PRamConstDoubleList[p].Id == id))
                    return Math.Round(PRamConstDoubleList[p].Value, 6).ToString();
            }

            // Unlike SetValue and IsOutOfRange, a miss here throws to the caller instead of being
            // reported through BService.
            throw new Exception(string.Format(Dic.Translate("Parameter [{0}/{1}] not found"), id, subid));
        }

        /// <summary>
        /// Searches like GetValue but parses Value with the current culture into the entry's type;
        /// a malformed or overflowing string makes Parse throw FormatException or OverflowException
        /// before anything is written. Here the const-double entry also needs subid 0. If no list
        /// matches, the error is shown through BService and the method returns normally, with no
        /// value changed.
        /// </summary>
        public void SetValue(uint id, uint subid, string Value)
        {
            for (int p = 0; p < PRamDoubleList.Count; p++)
            {
                if ((PRamDoubleList[p].Id == id) && (subid == 0))
                {
                    PRamDoubleList[p].Value = (double.Parse(Value));
                    return;
                }
            }
            for (int p = 0; p < PRamStringList.Count; p++)
            {
                if ((PRamStringList[p].Id == id) && (subid == 0))
                {
                    PRamStringList[p].Value = (Value);
                    return;
                }
            }
            for (int p = 0; p < PRamUinttList.Count; p++)
            {
                if ((PRamUinttList[p].Id == id) && (subid == 0))
                {
                    PRamUinttList[p].Value = (uint.Parse(Value));
                    return;
                }
            }
            for (int p = 0; p < PRamUshortList.Count; p++)
            {
                if ((PRamUshortList[p].Id == id) && (subid == 0))
                {
                    PRamUshortList[p].Value = (ushort.Parse(Value));
                    return;
                }
            }
            for (int p = 0; p < PRamArrayDoubleList.Count; p++)
            {
                if ((PRamArrayDoubleList[p].Id == id))
                {
                    // Writes element subid of the array with no subid-0 condition, matching
                    // GetValue.
                    PRamArrayDoubleList[p][(int)subid] = (double.Parse(Value));
                    return;
                }
            }
            for (int p = 0; p < PRamConstDoubleList.Count; p++)
            {
                if ((PRamConstDoubleList[p].Id == id) && (subid == 0))
                {
                    PRamConstDoubleList[p].Value = (double.Parse(Value));
                    return;
                }
            }
            ((IBaseService)BService.Instance).ShowException(new Exception(string.Format(Dic.Translate("Parameter [{0}/{1}] not found"), id, subid)), this);
        }

        /// <summary>
        /// Matches scalar entries by id alone and passes subid only to the array check. String
        /// entries are never out of range, and the const-double list is not searched, so an id
        /// found only there is reported as not found.
        /// </summary>
        public bool IsOutOfRange(uint id, uint subid)
        {
            for (int p = 0; p < PRamDoubleList.Count; p++)
            {
                if ((PRamDoubleList[p].Id == id))
                    return PRamDoubleList[p].IsOutOfRange();
            }
            for (int p = 0; p < PRamStringList.Count; p++)
            {
                if (PRamStringList[p].Id == id)
                    return false;
            }
            for (int p = 0; p < PRamUinttList.Count; p++)
            {
                if ((PRamUinttList[p].Id == id))
                    return PRamUinttList[p].IsOutOfRange();
            }
            for (int p = 0; p < PRamUshortList.Count; p++)
            {
                if ((PRamUshortList[p].Id == id))
                    return PRamUshortList[p].IsOutOfRange();
            }
            for (int p = 0; p < PRamArrayDoubleList.Count; p++)
            {
                if ((PRamArrayDoubleList[p].Id == id))
                    return PRamArrayDoubleList[p].IsOutOfRange(subid);
            }

            ((IBaseService)BService.Instance).ShowException(new Exception(string.Format(Dic.Translate("Parameter [{0}/{1}] not found"), id, subid)), this);
            // An unknown id is reported through BService and then treated as out of range.
            return true;
        }

        /// <summary>
        /// Builds a new list on each call; each PRam adds its own entry if it has changed, in the
        /// order double, string, uint, ushort, array. The const-double list is not included.
        /// </summary>
        public List<ChangedOutputValues> GetChangedValues()
        {
            List<ChangedOutputValues> ChangedValues = new List<ChangedOutputValues>();

            for (int p = 0; p < PRamDoubleList.Count; p++)
            {
                PRamDoubleList[p].AddChangeValueToList(ChangedValues);
            }
            for (int p = 0; p < PRamStringList.Count; p++)
            {
                PRamStringList[p].AddChangeValueToList(ChangedValues);
            }
            for (int p = 0; p < PRamUinttList.Count; p++)
            {
                PRamUinttList[p].AddChangeValueToList(ChangedValues);
            }
            for (int p = 0; p < PRamUshortList.Count; p++)
            {
                PRamUshortList[p].AddChangeValueToList(ChangedValues);
            }
            for (int p = 0; p < PRamArrayDoubleList.Count; p++)
            {
                PRamArrayDoubleList[p].AddChangeValueToList(ChangedValues);
            }

            return ChangedValues;
        }

        #endregion

        #region Properties

        protected GsmTypes ActiveGsm
        {
            get { return _activeGsm; }
            set { _activeGsm = value; }
        }

        public AMotor.MotorType ActiveMotorType
        {
            get { return _activeMotorType; }
            set { _activeMotorType = value; }
        }

        /// <summary>
        /// Der Constant-Wert für das Kraftkostante kann überschrieben werden.
        /// </summary>
        /// <remarks>Die falsemBit (de/aktiviert) muss von außen gesetzt werden.</remarks>
        public double Const_Kt
        {
            get { return ConstKt.Value; }
            set { ConstKt.Value = value; }
        }

        /// <summary>
        /// Der Constant-Wert für die Konstante "Getter elektrische Leistung" kann überschrieben werden.
        /// </summary>
        /// <remarks>Die falsemBit (de/aktiviert) muss von außen gesetzt werden.</remarks>
        public double Const_Kv
        {
            get { return ConstKv.Value; }
            set { ConstKv.Value = value; }
        }


        public bool Lh_Curve
        {
            get;
            set;
        }

        public bool IsCalculation
        {
            get; 
            set;
        }

        public bool IsConst_KtChecked
        {
            get { return ConstKt.IsChecked; }
            set { ConstKt.IsChecked = value; }
        }

        public bool IsConst_KvChecked
        {
            get { return ConstKv.IsChecked; }
            set { ConstKv.IsChecked = value; }
        }

        public SmartEnergy Device
        {
            get { return _device; }
            set { _device = value; }
        }

        /// <summary>
        /// Fetched anew from SmartEnergyHelper on every access and used to translate the not-found
        /// messages.
        /// </summary>
        public ICultureDictionary Dic
        {
            get
            {
                return SmartEnergyHelper.GetCultureDictionary();
            }
        }

        #endregion
    }
}

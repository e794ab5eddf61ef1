/*
 * Wraps device parameters so that the first read or write takes a backup, writes are tracked,
 * Restore writes the backup back, and changes can be listed for display. PRamConst<T> keeps its
 * value in memory only. PRamArray<T> maps indexes to sub-indexes of one parameter. PRam<T> reads
 * one id/sub-id pair and writes the same value to one or more pairs. Each class moves through
 * Nativ, Read and Written, and Restore returns it to Nativ. Optional factors scale values: getFack
 * on reads for the UI and setFack on writes to the device. The device-backed constructors run
 * PreCheck, which throws for a missing parameter or sub-index and otherwise reads once, so the
 * backup is taken at construction.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SmartEnergyKernel;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    /// <summary>
    /// One row of the changed-parameter list; when reading a value failed, only Error and
    /// ErrorMessage are set and the other fields keep their defaults.
    /// </summary>
    public class ChangedOutputValues
    {
        public bool Error;
        public string ErrorMessage;
        public uint Id;
        public string Name;

        public string NewValue;
        public string OldValue;
        public uint Subid;
        public string Unit;
    }

    /// <summary>
    /// In-memory value with the same backup and state tracking as the device wrappers, but it never
    /// touches a device.
    /// </summary>
    public class PRamConst<T>
    {
        private readonly string name = "";
        private T _backupValue;
        private ValueState _valueState;

        /// <summary>
        /// Current value; it stays default(T) until Value is set.
        /// </summary>
        private T value;

        /// <summary>
        /// Write and read back from UI
        /// </summary>
        public PRamConst(uint id, string name)
        {
            IsChecked = false;
            Id = id;
            this.name = name;
        }

        public bool IsValueChanged
        {
            get
            {
                if (_valueState == ValueState.Written)
                    return true;
                return false;
            }
        }

        public T BackupValue
        {
            get { return _backupValue; }
        }

        public bool IsChecked { get; set; }

        public uint Id { get; private set; }

        /// <summary>
        /// The first read in Nativ state copies the current value into the backup; a write made
        /// before any read leaves the backup at default(T), and Restore puts that back.
        /// </summary>
        public T Value
        {
            get
            {
                if (_valueState == ValueState.Nativ)
                {
                    _backupValue = value;
                    _valueState = ValueState.Read;
                }

                return value;
            }
            set
            {
                _valueState = ValueState.Written;
                this.value = value;
            }
        }

        /// <summary>
        /// Adds one row only after a write; the sub-id is always 0 and the unit empty, and the name
        /// comes from the constructor.
        /// </summary>
        public void AddChangeValueToList(List<ChangedOutputValues> changedOutputValueList)
        {
            if (!IsValueChanged)
                return;
            var oValue = new ChangedOutputValues();
            oValue.Id = Id;
            oValue.Subid = 0;
            oValue.NewValue = Value.ToString();
            // A backup that is still null is listed as an empty string.
            oValue.OldValue = Convert.ToString(BackupValue);
            oValue.Name = name;
            oValue.Unit = "";
            changedOutputValueList.Add(oValue);
        }

        /// <summary>
        /// Only the in-memory value is reset; going back to Nativ means the next read takes a fresh
        /// backup.
        /// </summary>
        public void Restore()
        {
            if (_valueState == ValueState.Written)
                value = _backupValue;
            _valueState = ValueState.Nativ;
        }

        /// <summary>
        /// Nativ means no backup has been taken yet, Read means the backup exists, and Written
        /// means the value changed since then.
        /// </summary>
        private enum ValueState
        {
            Nativ,
            Read,
            Written
        }
    }

    public class PRamArray<T>
    {
        private readonly SmartEnergy _device;
        private readonly T[] _arr;
        /// <summary>
        /// Raw device values from the first read or write, one per sub-index and never scaled; they
        /// are scaled only on the way out.
        /// </summary>
        private readonly T[] _backupValue;
        private readonly uint _id;
        private readonly bool _isFactor;
        /// <summary>
        /// Defaults of 1 leave values unscaled; both factors take effect only through the second
        /// constructor.
        /// </summary>
        private readonly double _getFack = 1;
        private readonly double _setFack = 1;
        private ValueState _valueState;

        public ICultureDictionary Dic
        {
            get { return SmartEnergyHelper.GetCultureDictionary(); }
        }

        /// <summary>
        /// PreCheck runs here, before the factor constructor sets its factors, so the construction
        /// read is always unscaled.
        /// </summary>
        public PRamArray(int length, uint id, SmartEnergy oPara)
        {
            _arr = new T[length];
            _backupValue = new T[length];
            _device = oPara;
            _id = id;
            PreCheck();
        }

        public PRamArray(int length, uint id, double setFack, double getFack, SmartEnergy oPara)
            : this(length, id, oPara)
        {
            _isFactor = true;
            _setFack = setFack;
            _getFack = getFack;
        }

        public uint Id
        {
            get { return _id; }
        }

        public int Length
        {
            get { return _backupValue.Length; }
        }

        public bool IsValueChanged
        {
            get
            {
                if (_valueState == ValueState.Written)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Reads sub-index i from the device on every access; the first access in Nativ state also
        /// copies all sub-indexes into the backup. With a factor, T must be double, or the unboxing
        /// throws; for example, a device value of 25 with getFack 0.1 returns 2.5.
        /// </summary>
        public T this[int i]
        {
            get
            {
                var tmpValue = _device.GetParaVal<T>(_id, (uint) i);
                if (_valueState == ValueState.Nativ)
                {
                    for (var inner = 0; inner < _arr.Length; inner++)
                        _backupValue[inner] = _device.GetParaVal<T>(_id, (uint) inner);
                    _valueState = ValueState.Read;
                }

                if (_isFactor)
                    return (T) (object) ((double) (object) tmpValue*_getFack);
                return tmpValue;
            }
            set
            {
                // this[i] fills the whole backup with raw device values.
                if (_valueState == ValueState.Nativ)
                {
                    var current = this[i];
                    _valueState = ValueState.Read;
                }

                // The UI value is multiplied by setFack before the write, so with setFack 10 a
                // value of 2.5 goes to the device as 25.
                if (_isFactor)
                {
                    object tmpx = value;
                    tmpx = _setFack*(double) tmpx;
                    try
                    {
                        _device.SetParaVal(_id, (uint) i, (T) tmpx);
                    }
                    catch
                    {
                        // The device exception is replaced by a translated message naming
                        // parameter, sub-index and the scaled value; the original exception is not
                        // kept as inner exception.
                        throw new Exception(string.Format(Dic.Translate("Write parameter [{0}/{1}] value \"{2}\" failed"),
                                                          _id, i, (T) tmpx));
                    }
                }
                else
                {
                    try
                    {
                        _device.SetParaVal(_id, (uint) i, value);
                    }
                    catch
                    {
                        throw new Exception(string.Format(Dic.Translate("Write parameter [{0}/{1}] value \"{2}\" failed"),
                                                          _id, i, value));
                    }
                }
                // The range check runs after the write, so an out-of-range value is already on the
                // device when this throws; the state is marked Written first so Restore puts it back.
                _valueState = ValueState.Written;
                if (IsOutOfRange((uint) i))
                    throw new Exception(
                        string.Format(Dic.Translate("Write parameter [{0}/{1}] value \"{2}\" failed. Out of range"), _id,
                                      i, value));
            }
        }

        /// <summary>
        /// Builds a new array on each call, scaled by getFack, so callers get UI units and cannot
        /// change the stored backup.
        /// </summary>
        public T[] BackupValue()
        {
            var tmp = new T[_backupValue.Length];

            for (var i = 0; i < _backupValue.Length; i++)
            {
                if (_isFactor)
                {
                    object tmpx = _backupValue[i];
                    tmpx = (double) tmpx*_getFack;
                    tmp[i] = (T) tmpx;
                }
                else
                {
                    tmp[i] = _backupValue[i];
                }
            }
            return tmp;
        }

        /// <summary>
        /// After any write, compares each sub-index's scaled backup with its scaled current value
        /// as doubles and lists the ones that differ; string values are always listed. A failure on
        /// one sub-index adds an error row, logs it and moves on to the next.
        /// </summary>
        public void AddChangeValueToList(List<ChangedOutputValues> changedOutputValueList)
        {
            if (!IsValueChanged)
                return;
            for (var i = 0; i < _arr.Length; i++)
            {
                var oValue = new ChangedOutputValues();
                try
                {
                    // A null backup element throws here, which ends in an error row for that
                    // sub-index.
                    if (BackupValue()[i].GetType() != typeof (string))
                    {
                        // For example, a raw backup of 25 and a device value of 30 with getFack
                        // 0.1 compare as 2.5 and 3, giving a row with OldValue "2.5" and NewValue
                        // "3".
                        if (Convert.ToDouble(BackupValue()[i]) != Convert.ToDouble(this[i]))
                        {
                            oValue.Id = _id;
                            oValue.Subid = (uint) i;
                            oValue.Name = _device.ParaSets[0].Parameter(oValue.Id).TextId;
                            oValue.Unit = _device.ParaSets[0].Parameter(oValue.Id)[oValue.Subid].Unit;
                            oValue.NewValue = this[i].ToString();
                            oValue.OldValue = BackupValue()[i].ToString();
                            changedOutputValueList.Add(oValue);
                        }
                    }
                    else
                    {
                        oValue.Id = _id;
                        oValue.Subid = (uint)i;
                        oValue.Name = _device.ParaSets[0].Parameter(oValue.Id).TextId;
                        oValue.Unit = _device.ParaSets[0].Parameter(oValue.Id)[oValue.Subid].Unit;
                        oValue.NewValue = this[i].ToString();
                        oValue.OldValue = BackupValue()[i].ToString();
                        changedOutputValueList.Add(oValue);
                    }
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddError(new Exception(Dic.Translate("Read changed parameter value failed"), e));
                    oValue.Error = true;
                    oValue.ErrorMessage = Dic.Translate("Read changed parameter value failed");
                    changedOutputValueList.Add(oValue);
                }
            }
        }

        /// <summary>
        /// Writes the raw backups straight back, with no factor, so the device gets exactly what
        /// was read.
        /// </summary>
        public void Restore()
        {
            if (_valueState == ValueState.Written)
            {
                for (var i = 0; i < _arr.Length; i++)
                {
                    try
                    {
                        _device.SetParaVal(_id, (uint) i, _backupValue[i]);
                    }
                    catch
                    {
                        // A failure stops at this sub-index and leaves the state Written, because
                        // the reset below is not reached; a later Restore tries all sub-indexes
                        // again.
                        throw new Exception(string.Format(Dic.Translate("Restore parameter [{0}/{1}] value \"{2}\" failed"),
                                                          _id, i, _backupValue[i]));
                    }
                }
            }
            _valueState = ValueState.Nativ;
        }

        /// <summary>
        /// Only double parameters are checked; the device's Max and Min for this sub-index are
        /// scaled by getFack and compared with the current scaled value.
        /// </summary>
        public bool IsOutOfRange(uint subid)
        {
            if (typeof (T) == typeof (double))
            {
                double tmp = (double) (object) (T) (object) _device.ParaSets[0].Parameter(_id)[subid].Max;
                if (_isFactor)
                    tmp = _getFack*tmp;
                double tmp2 = (double) (object) (T) (object) _device.ParaSets[0].Parameter(_id)[subid].Min;
                if (_isFactor)
                    tmp2 = _getFack*tmp2;
                double cVal = (double) (object) this[(int) subid];

                // True only when the value is strictly above Max or strictly below Min: with Min 0
                // and Max 100, 120 and -5 are out of range and 100 is not; NaN passes both tests.
                if (cVal != tmp)
                    if (Math.Max(tmp, cVal) == cVal)
                        return true;
                if (cVal != tmp2)
                    if (Math.Min(tmp2, cVal) == cVal)
                        return true;
            }

            return false;
        }

        /// <summary>
        /// Every index from 0 to length-1 must exist as a sub-index of the parameter, otherwise
        /// construction throws; reading each one takes the backup on the first pass.
        /// </summary>
        private void PreCheck()
        {
            for (var i = 0; i < _arr.Length; i++)
            {
                var tPara = _device.ParaSets[0].Parameter(_id);
                ISubPara tSubPara = tPara != null && tPara.ChildCount > 0
                                        ? tPara[(uint) i]
                                        : null;
                if (tPara != null && tSubPara != null)
                {
                    var t = this[i];
                }
                else
                {
                    throw new Exception(string.Format(Dic.Translate("Parameter [{0}/{1}] not found"), _id, i));
                }
            }
        }

        private enum ValueState
        {
            Nativ,
            Read,
            Written
        }

    }

    /// <summary>
    /// Reads always use the first id/sub-id pair, while writes and restores go to every pair with
    /// one shared value.
    /// </summary>
    public class PRam<T>
    {
        private readonly SmartEnergy _device;
        /// <summary>
        /// Parallel to subid: index i of each array names one id/sub-id pair.
        /// </summary>
        private readonly uint[] id;
        private readonly bool isFactor;
        private readonly double getFack = 1;
        private readonly double setFack = 1;
        private readonly uint[] subid;
        /// <summary>
        /// Raw device value of the first pair from the first read or write; only one backup exists
        /// even for several pairs.
        /// </summary>
        private T backupValue;
        private ValueState valueState;

        public ICultureDictionary Dic
        {
            get { return SmartEnergyHelper.GetCultureDictionary(); }
        }

        /// <summary>
        /// Uses sub-index 0, since a new uint[1] holds a zero.
        /// </summary>
        public PRam(uint id, SmartEnergy device)
        {
            _device = device;
            this.id = new[] {id};
            subid = new uint[1];
            PreCheck();
        }

        public PRam(uint id, uint subid, SmartEnergy device)
        {
            _device = device;
            this.id = new[] {id};
            this.subid = new[] {subid};
            PreCheck();
        }

        /// <summary>
        /// The chained constructor runs PreCheck before the factors are set, so the construction
        /// read is unscaled.
        /// </summary>
        public PRam(uint id, uint subid, double setFack, double getFack, SmartEnergy oPara)
            : this(id, subid, oPara)
        {
            isFactor = true;
            this.setFack = setFack;
            this.getFack = getFack;
        }

        /// <summary>
        /// subid must have at least as many entries as id, since every loop indexes both with the
        /// same i.
        /// </summary>
        public PRam(uint[] id, uint[] subid, SmartEnergy device)
        {
            _device = device;
            this.id = id;
            this.subid = subid;
            PreCheck();
        }

        /// <summary>
        /// Here the factors are set before PreCheck, so its read already applies getFack and needs
        /// T to be double.
        /// </summary>
        public PRam(uint[] id, uint[] subid, double setFack, double getFack, SmartEnergy device)
        {
            _device = device;
            this.id = id;
            this.subid = subid;
            isFactor = true;
            this.setFack = setFack;
            this.getFack = getFack;
            PreCheck();
        }

        public uint Id
        {
            get { return id[0]; }
        }

        public uint[] SubId
        {
            get { return subid; }
        }

        public bool IsValueChanged
        {
            get
            {
                if (valueState == ValueState.Written)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Converted Backup value for UI
        /// </summary>
        public T BackupValue
        {
            // The stored backup is raw; the getFack scaling is applied on every access.
            get
            {
                if (isFactor)
                    return (T) (object) ((double) (object) backupValue*getFack);
                return backupValue;
            }
        }

        /// <summary>
        /// Value for UI 
        /// </summary>
        public T Value
        {
            // Reads the first pair from the device on each access, and the first access in Nativ
            // state stores the raw value as backup. A double is rounded to 5 decimals before
            // scaling, so 1.2345678 with getFack 2 gives 1.23457 * 2 = 2.46914.
            get
            {
                var tmpValue = _device.GetParaVal<T>(id[0], subid[0]);
                if (valueState == ValueState.Nativ)
                {
                    backupValue = tmpValue;
                    valueState = ValueState.Read;
                }

                if (typeof (T) == typeof (double))
                {
                    object tmpx = tmpValue;
                    tmpx = Math.Round((double) tmpx, 5);
                    if (isFactor)
                        tmpx = (double) tmpx*getFack;

                    return (T) tmpx;
                }
                if (isFactor)
                    return (T) (object) ((double) (object) tmpValue*getFack);
                return tmpValue;
            }
            set
            {
                for (var i = 0; i < id.Length; i++)
                {
                    // The check sits inside the loop, but only the first pass takes the backup;
                    // it stores the raw device value of the first pair.
                    if (valueState == ValueState.Nativ)
                    {
                        backupValue = _device.GetParaVal<T>(id[0], subid[0]);
                        valueState = ValueState.Read;
                    }

                    // Every pair gets the same value multiplied by setFack; a failing write throws
                    // before later pairs are written, while earlier pairs are already changed and
                    // marked Written.
                    if (isFactor)
                    {
                        object tmpx = value;
                        tmpx = setFack*(double) tmpx;
                        try
                        {
                            _device.SetParaVal(id[i], subid[i], (T) tmpx);
                        }
                        catch
                        {
                            throw new Exception(string.Format(Dic.Translate("Write parameter [{0}/{1}] value \"{2}\" failed"),
                                                              id[i], subid[i], (T) tmpx));
                        }
                    }
                    else
                    {
                        try
                        {
                            _device.SetParaVal(id[i], subid[i], value);
                        }
                        catch
                        {
                            throw new Exception(string.Format(Dic.Translate("Write parameter [{0}/{1}] value \"{2}\" failed"),
                                                              id[i], subid[i], value));
                        }
                    }
                    // IsOutOfRange(uint) checks Value, which reads the first pair only, against
                    // the bounds of this sub-index of parameter Id; the value is already written
                    // when this throws, so the state is marked Written first for Restore.
                    valueState = ValueState.Written;
                    if (IsOutOfRange(subid[i]))
                        throw new Exception(
                            string.Format(Dic.Translate("Write parameter [{0}/{1}] value \"{2}\" failed. Out of range"),
                                          id[i], subid[i], value));
                }
            }
        }

        /// <summary>
        /// Adds at most one row, for the first pair, only after a write and only if the scaled
        /// backup and the current Value differ, compared as doubles or, for strings, as text. A
        /// null backup or any read failure adds an error row instead.
        /// </summary>
        public void AddChangeValueToList(List<ChangedOutputValues> changedOutputValueList)
        {
            if (!IsValueChanged)
                return;
            var oValue = new ChangedOutputValues();
            try
            {
                if (BackupValue.GetType() != typeof (string) && Convert.ToDouble(BackupValue) == Convert.ToDouble(Value))
                    return;
                if (BackupValue.GetType() == typeof (string) && Value.ToString() == BackupValue.ToString())
                    return;
                oValue.Id = id[0];
                oValue.Subid = subid[0];
                oValue.NewValue = Value.ToString();
                oValue.OldValue = BackupValue.ToString();
                oValue.Name = _device.ParaSets[0].Parameter(oValue.Id).TextId;
                oValue.Unit = _device.ParaSets[0].Parameter(oValue.Id)[oValue.Subid].Unit;
                changedOutputValueList.Add(oValue);
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(new Exception(Dic.Translate("Read changed parameter value failed"), e));
                oValue.Error = true;
                oValue.ErrorMessage = Dic.Translate("Read changed parameter value failed");
                changedOutputValueList.Add(oValue);
            }
        }

        /// <summary>
        /// Checks a candidate value before it is written, against sub-index 0 of parameter Id; this
        /// only applies when T is double; other types are never out of range.
        /// </summary>
        public bool IsOutOfRange(T checkValue)
        {
            if (typeof (T) == typeof (double))
            {
                double tmp = (double) (object) (T) (object) _device.ParaSets[0].Parameter(Id)[0].Max;
                if (isFactor)
                    tmp = getFack*tmp;
                double tmp2 = (double) (object) (T) (object) _device.ParaSets[0].Parameter(Id)[0].Min;
                if (isFactor)
                    tmp2 = getFack*tmp2;
                double cVal = (double) (object) checkValue;

                // With Min 0 and Max 100, 120 is above Max and -5 is below Min, so both are out of
                // range; 0 and 100 are not.
                if (cVal != tmp)
                    if (Math.Max(tmp, cVal) == cVal)
                        return true;
                if (cVal != tmp2)
                    if (Math.Min(tmp2, cVal) == cVal)
                        return true;
            }

            return false;
        }

        /// <summary>
        /// Same test as the candidate overload, but with the current Value read from the device.
        /// </summary>
        public bool IsOutOfRange()
        {
            if (typeof (T) == typeof (double))
            {
                double tmp = (double) (object) (T) (object) _device.ParaSets[0].Parameter(Id)[0].Max;
                if (isFactor)
                    tmp = getFack*tmp;
                double tmp2 = (double) (object) (T) (object) _device.ParaSets[0].Parameter(Id)[0].Min;
                if (isFactor)
                    tmp2 = getFack*tmp2;
                double cVal = (double) (object) Value;

                if (cVal != tmp)
                    if (Math.Max(tmp, cVal) == cVal)
                        return true;
                if (cVal != tmp2)
                    if (Math.Min(tmp2, cVal) == cVal)
                        return true;
            }

            return false;
        }

        /// <summary>
        /// Bounds come from the given sub-index of parameter Id, while the compared value is always
        /// the current Value of the first pair.
        /// </summary>
        public bool IsOutOfRange(uint subParameter)
        {
            if (typeof (T) == typeof (double))
            {
                double tmp = (double) (object) (T) (object) _device.ParaSets[0].Parameter(Id)[(uint) subParameter].Max;
                if (isFactor)
                    tmp = getFack*tmp;
                double tmp2 = (double) (object) (T) (object) _device.ParaSets[0].Parameter(Id)[(uint) subParameter].Min;
                if (isFactor)
                    tmp2 = getFack*tmp2;
                double cVal = (double) (object) Value;

                if (cVal != tmp)
                    if (Math.Max(tmp, cVal) == cVal)
                        return true;
                if (cVal != tmp2)
                    if (Math.Min(tmp2, cVal) == cVal)
                        return true;
            }

            return false;
        }

        /// <summary>
        /// The one raw backup is written to every pair; a failure stops the loop and leaves the
        /// state Written, so Restore can be called again.
        /// </summary>
        public void Restore()
        {
            if (valueState == ValueState.Written)
            {
                for (var i = 0; i < id.Length; i++)
                {
                    try
                    {
                        _device.SetParaVal(id[i], subid[i], backupValue);
                    }
                    catch
                    {
                        throw new Exception(string.Format(Dic.Translate("Restore parameter [{0}/{1}] value \"{2}\" failed"),
                                                          id[i], subid[i], backupValue));
                    }
                }
            }
            valueState = ValueState.Nativ;
        }

        /// <summary>
        /// Checks that every id/sub-id pair exists and throws for the first one that does not; each
        /// pass reads Value, which takes the backup on the first pass.
        /// </summary>
        private void PreCheck()
        {
            for (var i = 0; i < id.Length; i++)
            {
                var tPara = _device.ParaSets[0].Parameter(id[i]);
                ISubPara tSubPara = tPara != null && tPara.ChildCount > 0
                                        ? tPara[subid[i]]
                                        : null;
                if (tPara != null && tSubPara != null)
                {
                    var t = Value;
                }
                else
                {
                    throw new Exception(string.Format(Dic.Translate("Parameter [{0}/{1}] not found"), id[i], subid[i]));
                }
            }
        }

        /// <summary>
        /// Nativ means no backup yet, Read means the backup is taken, and Written means the device
        /// changed since then; Restore always returns to Nativ.
        /// </summary>
        private enum ValueState
        {
            Nativ,
            Read,
            Written
        }

    }

}

/*
 * Holds one typed sub parameter of a drive parameter and moves its value between local state and
 * the device. Reads and writes of the value go through a communication object, either the
 * instance's own or the static ACom fallback. The min, max and default values are offered in
 * object, double, unsigned, signed and string forms. Flush and Update hand the work to the parent
 * APara's stream methods, passing this sub parameter's Id and 1. The Direct* properties pair a
 * local set with a Flush and restore the old value on failure. Begin/End pairs run Update, Flush
 * or the unit lookup through delegate BeginInvoke, and each kind allows one operation in flight at
 * a time. For bin or hex display, per-bit names and introductions are built from "Bit n"
 * placeholders, overridden by stored and translated arrays that Translate fills when the
 * dictionary culture changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing;
using vendorInterfaces = Vendor.DriveServiceTool.Interfaces;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Subclasses supply the concrete value type through the abstract members: formatting, parsing,
    /// range and default storage, value checks and byte size.
    /// </summary>
    public abstract class ASubPara : ADmComObject, IASubPara
    {
        public enum DataTypes { None, Integer, Unsigned, Double, String };
        public enum Errors { MaxViolation, MinViolation, RangeViolation, InvalidValue, CommunicationError }
        /// <summary>
        /// Backing field for Dirty. Flush and BroadCastFlush write to the device only while it is
        /// set, and clear it once the write has returned.
        /// </summary>
        private bool dirty = default(bool);
        /// <summary>
        /// Read by the Online setter on an offline-to-online transition, and cleared there whether
        /// or not the replay succeeds.
        /// </summary>
        private bool offlineChanged = default(bool);
        [DefaultValue(0)]
        public int showTypeValue = default(int);
        private string unit = "";
        /// <summary>
        /// The value -1 means no position has been assigned yet. The StreamPos getter then asks the
        /// parent APara to arrange its stream before returning the field.
        /// </summary>
        private long streamPos = -1L;

        /// <override> 
        /// Generic constructor for epplus XMLizer. Is empty.
        /// </override>
        public ASubPara() : base() { }
        
        /// <override> 
        /// Creates sub parameter instance and assigns
        /// id, textId, unit and display type.
        /// </override>
        public ASubPara(uint id, string textId, vendorInterfaces.ShowTypes showType, string unit) : base(id, textId)
        {
            // Goes through the property so the display type is stored as its int value in
            // showTypeValue.
            this.ShowType = showType;
            this.unit = unit;
        }

        [DefaultValue(false)]
        public override bool Dirty
        {
            get { return this.dirty; }
            set { this.dirty = value; }
        }

        [DefaultValue(false)]
        public override bool OfflineChanged
        {
            get 
            {
                if (this.offlineChanged) 
                    return true;
                
                return this.offlineChanged;
            }
            set { this.offlineChanged = value; }
        }

        [XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            set
            {
                // Computed before base.Online is assigned, so it is true only on a false-to-true
                // change. Setting Online to true while already online replays nothing.
                bool goOnline = !base.Online && value;
                base.Online = value;
                if (goOnline)
                {
                    try
                    {
                        // The replay reads the locally held value as a formatted string and writes
                        // it back through DirectAsString, which sets it and flushes it at Low
                        // priority.
                        if (this.ApplyOfflineChanges && this.OfflineChanged)
                        {
                            this.DirectAsString = this.AsString;
                        }
                    }
                    finally
                    {
                        // Runs even when the replay throws, so a failed replay is not tried again
                        // on the next transition. The exception still reaches the caller, and
                        // base.Online has already been set.
                        this.offlineChanged = false;
                    }
                }
            }
        }

        public abstract Type NativeDataType { get; }
        
        /// <summary>
        /// Defaults to the native type. Subclasses whose editor works on another type override it.
        /// </summary>
        public virtual Type NativeEditDataType { get { return NativeDataType; } }
        
        public abstract DataTypes DataType { get; }

        public abstract string DataTypeName { get; }

        [XmlIgnore]
        public virtual vendorInterfaces.ShowTypes ShowType
        {
            get { return (vendorInterfaces.ShowTypes)Enum.ToObject(typeof(vendorInterfaces.ShowTypes), showTypeValue); }
            set { this.showTypeValue = (int)value; }
        }

        /// <summary>
        /// Resolved lazily. The first read with a negative position triggers
        /// CheckStreamArrangement(true) on the parent, which is expected to assign this field
        /// through the setter.
        /// </summary>
        public virtual long StreamPos
        {
            get 
            {
                if (this.streamPos < 0)
                {
                    (this.Parent as APara).CheckStreamArrangement(true);
                }
                return this.streamPos;
            }
            set { this.streamPos = value; }
        }

        public abstract int ByteSize { get; }

        /// <summary>
        /// Returns 0 when there is no parent. ToString, GetHashCode, Equals and the translation
        /// keys all build on this value.
        /// </summary>
        public uint ParaId
        {
            get
            {
                if (this.Parent == null)
                    return 0;

                return this.Parent.Id;
            }
        }

        /// <summary>
        /// Runs on a pool thread through GetUnitHandler. A multi-axis device with at least one axis
        /// asks the nearest IParaAxis ancestor for the user's unit. Any other device is cast to
        /// IVirtualDevice, so a device that is neither makes the cast throw, and that exception
        /// comes back through EndGetUnit.
        /// </summary>
        private String getUnit(vendorInterfaces.IParaDevice device, String baseUnit, vendorInterfaces.OnlineAccessPriority prio)
        {
            if (device is vendorInterfaces.IParaMultiAxisDevice && (device as vendorInterfaces.IParaMultiAxisDevice).Axis.Length > 0)
            {
                return (this.SearchBackward(typeof(vendorInterfaces.IParaAxis)) as vendorInterfaces.IParaAxis).GetUsersUnit(unit, prio);
            }

            return ((vendorInterfaces.IVirtualDevice)device).GetUsersUnit(unit, prio);
        }

        /// <summary>
        /// Convenience overload that passes the nearest IParaDevice ancestor and BaseUnit to the
        /// full BeginGetUnit.
        /// </summary>
        public void BeginGetUnit(vendorInterfaces.OnlineAccessPriority prio, AsyncCallback callback)
        {
            BeginGetUnit(this.SearchBackward(typeof(vendorInterfaces.IParaDevice)) as vendorInterfaces.IParaDevice, this.BaseUnit, prio, callback);
        }

        private delegate String getUnitHandler(
            vendorInterfaces.IParaDevice device,
            String baseUnit,
            vendorInterfaces.OnlineAccessPriority prio);

        /// <summary>
        /// Created on first use and then kept, so EndGetUnit calls EndInvoke on the same delegate
        /// that BeginInvoke started.
        /// </summary>
        private getUnitHandler GetUnitHandler;

        /// <summary>
        /// Set by BeginGetUnit and cleared only in EndGetUnit. While it is set, further
        /// BeginGetUnit calls return at once without starting work or calling their callback, so
        /// whoever owns the callback must call EndGetUnit.
        /// </summary>
        private bool GetUnit_Pending;
        public void BeginGetUnit(
            vendorInterfaces.IParaDevice device,
            String baseUnit,
            vendorInterfaces.OnlineAccessPriority prio,
            AsyncCallback callback)
        {
            // While communication or timers are halted, the call returns without starting a lookup
            // and the callback is never invoked.
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers)
                return;

            if (GetUnitHandler == null) 
                GetUnitHandler = new getUnitHandler(getUnit);

            if (this.GetUnit_Pending) 
                return;

            this.GetUnit_Pending = true;

            // The sub parameter is passed as the async state, so the callback finds it in
            // ar.AsyncState.
            GetUnitHandler.BeginInvoke(device, baseUnit, prio, callback, this);
        }

        /// <summary>
        /// EndInvoke blocks until getUnit has finished and rethrows any exception it raised. The
        /// finally clears the pending flag even then, so a later BeginGetUnit can start again.
        /// </summary>
        public String EndGetUnit(IAsyncResult ar)
        {
            try
            {
                return GetUnitHandler.EndInvoke(ar);
            }
            finally
            {
                this.GetUnit_Pending = false;
            }
        }

        /// <summary>
        /// Synchronous counterpart of the async unit lookup. With no IParaDevice ancestor it
        /// returns BaseUnit. Errors inside the lookup are wrapped in an AException with the
        /// Communication classification and CommunicationError.
        /// </summary>
        public virtual string Unit
        {
            get
            {
                try
                {
                    vendorInterfaces.IParaDevice device = this.SearchBackward(typeof(vendorInterfaces.IParaDevice)) as vendorInterfaces.IParaDevice;
                    if (device != null)
                    {
                        // Multi-axis devices with at least one axis resolve the unit through the
                        // axis that contains this sub parameter, not through the device.
                        if (device is vendorInterfaces.IParaMultiAxisDevice && (device as vendorInterfaces.IParaMultiAxisDevice).Axis.Length > 0)
                        {
                            vendorInterfaces.IParaAxis axis = null;
                            try
                            {
                                axis = this.SearchBackward(typeof(vendorInterfaces.IParaAxis)) as vendorInterfaces.IParaAxis;
                            }
                            catch { }

                            if (axis == null)
                            {
                                return BaseUnit;
                            }
                            return (this.SearchBackward(typeof(vendorInterfaces.IParaAxis)) as vendorInterfaces.IParaAxis).GetUsersUnit(this.BaseUnit);
                        }
                        // Single-axis or axis-less devices go through the IVirtualDevice cast. A
                        // device without that interface raises InvalidCastException, which the
                        // catch below wraps.
                        return ((vendorInterfaces.IVirtualDevice)device).GetUsersUnit(this.unit);
                    }
                }
                catch (Exception e)
                {
                    throw new AException(vendorInterfaces.ExceptionClassification.Communication, Errors.CommunicationError, this, e);
                }

                return BaseUnit;
            }
        }

        /// <summary>
        /// The unit exactly as stored by the constructor or the serializer. It shares the field
        /// with getUnit and Unit, which translate it into the user's unit.
        /// </summary>
        [DefaultValue("")]
        public virtual string BaseUnit
        {
            get { return this.unit; }
            set { this.unit = value; }
        }
              
        /// <summary>
        /// Writes ODefault through the AsObject setter, so the value passes CheckNewValue and the
        /// com write path. Nothing is flushed; the caller must call Flush to reach the device.
        /// </summary>
        public virtual void Reset()
        {
            this.AsObject = this.ODefault;
        }

        /// <summary>
        /// Float and double are formatted with the invariant culture, giving 1.5 as "1.5" whatever
        /// the thread culture is. Every other type uses its own ToString. A formatting exception is
        /// only logged as a warning before falling back to ToString. A null Value reaches the final
        /// ToString call and throws NullReferenceException.
        /// </summary>
        public virtual string ObjectToNativeString(object Value)
        {
            try
            {
                if (Value is float)
                {
                    return ((float)Value).ToString(CultureInfo.InvariantCulture);
                }
                else if (Value is double)
                {
                    return ((double)Value).ToString(CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return Value.ToString();
        }

        [XmlIgnore]
        public virtual string AsNativeString
        {
            // Native form: invariant, unformatted text. AsString below goes through the subclass's
            // AsFormattedString instead. Both setters parse with StringToObject.
            get { return this.ObjectToNativeString(this.AsObject); }
            set { this.AsObject = this.StringToObject(value); }
        }

        [XmlIgnore]
        public virtual string AsString
        {
            get { return this.AsFormattedString(this.AsObject); }
            set { this.AsObject = this.StringToObject(value); }
        }

        [XmlIgnore]
        public virtual double AsDouble
        {
            // Converts with the invariant culture, so a stored string such as "1.5" parses the
            // same on any machine, then passes the result through MathTools.LogRound.
            get { return MathTools.LogRound(Convert.ToDouble(this.AsObject, CultureInfo.InvariantCulture)); }
            set { this.AsObject = value; }
        }

        [XmlIgnore]
        public virtual ulong AsUnsigned
        {
            get 
            {
                try
                {
                    // A negative stored value, such as -1, makes Convert.ToUInt64 throw
                    // OverflowException. That is rewrapped with the value, its type and ToString()
                    // of this sub parameter. A null AsObject converts to 0.
                    return Convert.ToUInt64(this.AsObject);
                }
                catch (Exception e)
                {
                    throw new Exception(String.Format(
                        "Cannot convert value '{0}' of object type '{1}' to an UInt64 value of sub parameter '{2}'!",
                        this.AsObject, 
                        this.AsObject.GetType(),
                        this),
                        e);
                }
            }
            set { this.AsObject = value; }
        }

        [XmlIgnore]
        public virtual long AsInt
        {
            // Not wrapped like AsUnsigned. An unsigned value above long.MaxValue throws
            // OverflowException straight from Convert.
            get { return Convert.ToInt64(this.AsObject); }
            set { this.AsObject = value; }
        }

        [XmlIgnore]
        public virtual object AsObject
        {
            get
            {
                // Reads go through the instance's com object when one is set, and otherwise
                // through the static ACom.ACom_Read.
                if (this.com != null)
                {
                    return this.com.Read(this);
                }
                return ACom.ACom_Read(this);
            }
            set
            {
                // Validation runs before any write, so a value that the subclass's CheckNewValue
                // rejects never reaches the com object.
                CheckNewValue(value);
                if (this.com != null)
                {
                    this.com.Write(this, value);
                }
                else
                {
                    ACom.ACom_Write(this, value);
                }
            }
        }

        private String ReadAsString(vendorInterfaces.OnlineAccessPriority prio)
        {
            // Update first pulls the device value through the parent's ReadStream, so the string
            // returned reflects the device and not only local state.
            this.Update(prio);
            return this.AsString;
        }

        private void WriteAsString(vendorInterfaces.OnlineAccessPriority prio, String newstr)
        {
            // The old value is kept as a formatted string, so the restore below parses it back
            // through StringToObject.
            String oldstr = this.AsString;
            try
            {
                this.AsString = newstr;
                this.Flush(prio);
            }
            catch
            {
                try
                {
                    // Only the local value is restored; it is not flushed. A failure during the
                    // restore is swallowed so the caller sees the original exception from the set
                    // or the Flush.
                    this.AsString = oldstr;
                }
                catch { }
                throw;
            }
        }

        [XmlIgnore]
        public virtual String DirectAsString
        {
            // Both accessors use Low priority. Reads always go to the device first, and writes are
            // flushed immediately.
            get { return ReadAsString(vendorInterfaces.OnlineAccessPriority.Low); }
            set { WriteAsString(vendorInterfaces.OnlineAccessPriority.Low, value); }
        }


        /// <summary>
        /// Same flow as Flush, but through the parent's BroadCastWriteStream. Dirty is cleared only
        /// after the write returns, so a write that throws leaves the sub parameter dirty.
        /// </summary>
        public override void BroadCastFlush(vendorInterfaces.OnlineAccessPriority prio)
        {
            if (this.Dirty)
            {
                APara parent = null;
                // The direct parent is used when it is an APara. Otherwise the nearest IPara
                // ancestor is searched and cast to APara.
                if (this.Parent is APara)
                    parent = this.Parent as APara;
                else
                    parent = ADmObject.SearchBackward(typeof(vendorInterfaces.IPara), this) as APara;

                // Convert.ToInt32 throws OverflowException for an Id above int.MaxValue.
                parent.BroadCastWriteStream(Convert.ToInt32(this.Id), 1, prio);
                this.Dirty = false;
            }
        }

        /// <summary>
        /// Writes only when Dirty is set: the parent's WriteStream is called with this Id and 1,
        /// then Dirty is cleared. A clean sub parameter causes no device traffic.
        /// </summary>
        public override void Flush(vendorInterfaces.OnlineAccessPriority prio)
        {
            if (this.Dirty)
            {
                APara parent = null;
                if (this.Parent is APara)
                    parent = this.Parent as APara;
                else
                    parent = ADmObject.SearchBackward(typeof(vendorInterfaces.IPara), this) as APara;

                parent.WriteStream(Convert.ToInt32(this.Id), 1, prio);
                this.Dirty = false;
            }
        }

        /// <summary>
        /// Without a parent it returns silently. Otherwise it reads from the device without
        /// checking Dirty, passing this Id and 1 to the parent's ReadStream.
        /// </summary>
        public override void Update(vendorInterfaces.OnlineAccessPriority prio)
        {
            if (this.Parent == null)
                return;

            APara parent = null;
            if (this.Parent is APara)
                parent = this.Parent as APara;
            else
                parent = ADmObject.SearchBackward(typeof(vendorInterfaces.IPara), this) as APara;

            parent.ReadStream(Convert.ToInt32(Id), 1, prio);


        }

        private double ReadAsDouble(vendorInterfaces.OnlineAccessPriority prio)
        {
            this.Update(prio);
            return AsDouble;
        }

        private ulong ReadAsUnsigned(vendorInterfaces.OnlineAccessPriority prio)
        {
            this.Update(prio);
            return AsUnsigned;
        }

        private long ReadAsInt(vendorInterfaces.OnlineAccessPriority prio)
        {
            this.Update(prio);
            return AsInt;
        }

        private void WriteAsDouble(vendorInterfaces.OnlineAccessPriority prio, double newValue)
        {
            // AsDouble is already LogRounded, so a rollback writes back the rounded form of the
            // old value.
            double oldValue = AsDouble;
            try
            {
                this.AsDouble = newValue;
                this.Flush(prio);
            }
            catch
            {
                try
                {
                    this.AsDouble = oldValue;
                }
                catch { }
                throw;
            }
        }

        private void WriteAsUnsigned(vendorInterfaces.OnlineAccessPriority prio, ulong newValue)
        {
            // Reading the old value can itself throw, for example for a negative stored value. In
            // that case nothing has been written yet and the exception leaves before the try.
            ulong oldValue = AsUnsigned;
            try
            {
                this.AsUnsigned = newValue;
                this.Flush(prio);
            }
            catch
            {
                try
                {
                    this.AsUnsigned = oldValue;
                }
                catch { }
                throw;
            }
        }

        private void WriteAsInt(vendorInterfaces.OnlineAccessPriority prio, long newValue)
        {
            // Same set, flush and rollback pattern as WriteAsDouble, with the long form of the
            // value.
            long oldValue = AsInt;
            try
            {
                this.AsInt = newValue;
                this.Flush(prio);
            }
            catch
            {
                try
                {
                    this.AsInt = oldValue;
                }
                catch { }
                throw;
            }
        }

        [XmlIgnore]
        public virtual double DirectAsDouble
        {
            // Low-priority read-through and write-through of the double form, built on
            // ReadAsDouble and WriteAsDouble.
            get { return ReadAsDouble(vendorInterfaces.OnlineAccessPriority.Low); }
            set { WriteAsDouble(vendorInterfaces.OnlineAccessPriority.Low, value); }
        }

        [XmlIgnore]
        public virtual ulong DirectAsUnsigned
        {
            get { return ReadAsUnsigned(vendorInterfaces.OnlineAccessPriority.Low); }
            set { WriteAsUnsigned(vendorInterfaces.OnlineAccessPriority.Low, value); }
        }

        [XmlIgnore]
        public virtual long DirectAsInt
        {
            get { return ReadAsInt(vendorInterfaces.OnlineAccessPriority.Low); }
            set { WriteAsInt(vendorInterfaces.OnlineAccessPriority.Low, value); }
        }

        [XmlIgnore]
        public abstract object OMin { get; set; }
        [XmlIgnore]
        public virtual double Min
        {
            // Min is LogRounded with RoundMethod.Down and Max with RoundMethod.Up, while AsDouble
            // and Default use LogRound's default method.
            get { return MathTools.LogRound(Convert.ToDouble(this.OMin, CultureInfo.InvariantCulture), MathTools.RoundMethod.Down); }
            set { OMin = value; }
        }
        [XmlIgnore]
        public virtual ulong UMin
        {
            // The unsigned range and default getters name the sub parameter by ToString() in their
            // messages, while the signed ones use RootPath.
            get 
            {
                try
                {
                    return Convert.ToUInt64(this.OMin);
                }
                catch (Exception e)
                {
                    throw new Exception(String.Format(
                        "Cannot convert value '{0}' of object type '{1}' to an UInt64 value used for UMin of sub parameter '{2}'!",
                        this.OMin,
                        this.OMin.GetType(),
                        this),
                        e);
                }
            }
            set { this.OMin = value; }
        }
        [XmlIgnore]
        public virtual long IMin
        {
            get 
            {
                try
                {
                    return Convert.ToInt64(this.OMin);
                }
                catch (Exception e)
                {
                    throw new Exception(String.Format(
                        "Cannot convert value '{0}' of object type '{1}' to an Int64 value used for IMin of sub parameter '{2}'!",
                        this.OMin,
                        this.OMin.GetType(),
                        this.RootPath),
                        e);
                }
            }
            set { this.OMin = value; }
        }
        [XmlIgnore]
        public virtual string SMin
        {
            get { return this.AsFormattedString(this.OMin); }
            // Hands the string itself to OMin. Any parsing is left to the subclass's OMin setter,
            // while the getter formats through AsFormattedString.
            set { this.OMin = value; }
        }

        [XmlIgnore]
        public abstract object OMax { get; set; }
        [XmlIgnore]
        public virtual double Max
        {
            // Rounded upward, the mirror of Min's RoundMethod.Down.
            get { return MathTools.LogRound(Convert.ToDouble(this.OMax, CultureInfo.InvariantCulture), MathTools.RoundMethod.Up); }
            set { OMax = value; }
        }
        [XmlIgnore]
        public virtual ulong UMax
        {
            get 
            {
                try
                {
                    return Convert.ToUInt64(this.OMax);
                }
                catch (Exception e)
                {
                    throw new Exception(String.Format(
                        "Cannot convert value '{0}' of object type '{1}' to an UInt64 value used for UMax of sub parameter '{2}'!",
                        this.OMax,
                        this.OMax.GetType(),
                        this),
                        e);
                }
            }
            set { this.OMax = value; }
        }
        [XmlIgnore]
        public virtual long IMax
        {
            get 
            {
                try
                {
                    // Convert.ToInt64 throws OverflowException for an unsigned maximum above
                    // long.MaxValue, and that exception is wrapped with RootPath.
                    return Convert.ToInt64(this.OMax);
                }
                catch (Exception e)
                {
                    throw new Exception(String.Format(
                        "Cannot convert value '{0}' of object type '{1}' to an Int64 value used for IMax of sub parameter '{2}'!",
                        this.OMax,
                        this.OMax.GetType(),
                        this.RootPath),
                        e);
                }
            }
            set { this.OMax = value; }
        }
        [XmlIgnore]
        public virtual string SMax
        {
            get { return this.AsFormattedString(this.OMax); }
            // Like SMin, the raw string goes to the abstract OMax setter.
            set { this.OMax = value; }
        }

        [XmlIgnore]
        public abstract object ODefault { get; set; }
        [XmlIgnore]
        public virtual double Default
        {
            // Unlike Min and Max, no rounding method is passed to LogRound here.
            get { return MathTools.LogRound(Convert.ToDouble(this.ODefault, CultureInfo.InvariantCulture)); }
            set { this.ODefault = value; }
        }
        [XmlIgnore]
        public virtual ulong UDefault
        {
            get 
            {
                try
                {
                    return Convert.ToUInt64(this.ODefault);
                }
                catch (Exception e)
                {
                    throw new Exception(String.Format(
                        "Cannot convert value '{0}' of object type '{1}' to an UInt64 value used for UDefault of sub parameter '{2}'!",
                        this.ODefault,
                        this.ODefault.GetType(),
                        this),
                        e);
                }
            }
            set { this.ODefault = value; }
        }
        [XmlIgnore]
        public virtual long IDefault
        {
            get 
            {
                try
                {
                    return Convert.ToInt64(this.ODefault);
                }
                catch (Exception e)
                {
                    throw new Exception(String.Format(
                        "Cannot convert value '{0}' of object type '{1}' to an Int64 value used for IDefault of sub parameter '{2}'!",
                        this.ODefault,
                        this.ODefault.GetType(),
                        this.RootPath),
                        e);
                }
            }
            set { this.ODefault = value; }
        }
        [XmlIgnore]
        public virtual string SDefault
        {
            get { return this.AsFormattedString(this.ODefault); }
            // Like SMin, the raw string goes to the abstract ODefault setter.
            set { this.ODefault = value; }
        }

        [XmlIgnore]
        public abstract int MaxStringLength { get; set; }

        public virtual bool IsList
        {
            get { return this.ShowType == vendorInterfaces.ShowTypes.List; }
        }

        public bool IsHex
        {
            // Three ShowTypes members count as hexadecimal display.
            get { return this.ShowType == vendorInterfaces.ShowTypes.Hex || this.ShowType == vendorInterfaces.ShowTypes.Hexa || this.ShowType == vendorInterfaces.ShowTypes.Hexadecimal; }
        }

        public bool IsBin
        {
            get { return this.ShowType == vendorInterfaces.ShowTypes.Bin || this.ShowType == vendorInterfaces.ShowTypes.Binary; }
        }

        public bool IsBitText
        {
            // GetBitNames returns ByteSize*8 entries for bin or hex display, so this is true for
            // any bin or hex sub parameter with a non-zero ByteSize. For example, ByteSize 2 gives
            // 16 names.
            get { return (this.IsBin || this.IsHex) && this.BitNames != null && this.BitNames.Length > 0; }
        }

        /// <summary>
        /// True when at least one bit's current name or introduction differs from its standard
        /// placeholder. For example, with ByteSize 1 and bit 3 named "Ready", the loop over bits 0
        /// to 7 finds bit 3 and returns true.
        /// </summary>
        public virtual bool IsNativeBitText
        {
            get
            {
                if (!this.IsBitText)
                    return false;

                String[] bitNames = this.BitNames;
                String[] bitIntros = this.BitIntros;
                bool isNative = false;
                // Runs over ByteSize*8 bits, the same length that GetBitNames and GetBitIntros
                // produce, so both arrays are indexed within bounds.
                for (int i = 0; i < this.ByteSize * 8; i++)
                {
                    isNative |=
                        !bitNames[i].Equals(this.StandardBitName(i)) ||
                        !bitIntros[i].Equals(this.StandardBitIntro(i));
                }
                return isNative;
            }
        }

        /// <summary>
        /// The base class has no list range. Subclasses for list display return the entries and
        /// their introductions.
        /// </summary>
        public virtual String[] RangeAsList
        {
            get { return null; }
        }

        public virtual String[] RangeIntroAsList
        {
            get { return null; }
        }

        [XmlIgnore]
        public virtual Guid[] GroupReferencesOfRange
        {
            get { return null; }
            // Assignments are ignored in the base class, so the getter stays null.
            set { }
        }

        protected override string TypeOfId
        {
            get { return "sub parameter"; }
        }

        public abstract bool IsNumerical { get; }
        public abstract bool IsSignedNumerical { get; }

        /// <summary>
        /// Exposes the instance's own com object. When it is null, AsObject falls back to the
        /// static ACom methods.
        /// </summary>
        public vendorInterfaces.ICom Com { get { return com; } }

        private static Image icon
        {
            get
            {
                // Looked up in the resource manager under "ISubPara" on every call, and null if
                // the resource is not an Image.
                return Resource1.ResourceManager.GetObject(ASubPara.name) as Image;
            }
        }
        private static string name
        {
            get
            {
                return "ISubPara";
            }
        }
        public override string Name
        {
            get
            {
                return name;
            }
        }
        [XmlIgnore]
        public override Image Icon
        {
            get
            {
                return icon;
            }
        }

        /// <summary>
        /// Gives the "ParaId-[Id]" form used in the conversion error messages. For example, parent
        /// 1200 with sub Id 3 gives "1200-[3]".
        /// </summary>
        public override string ToString()
        {
            try
            {
                return String.Format("{0}-[{1}]", ParaId, Id);
            }
            catch { }
            return base.ToString();
        }

        public abstract string AsFormattedString(object Value);

        public virtual string ValueIntroduction(object Value)
        {
            // By default the introduction of a value is just its formatted text.
            return AsFormattedString(Value);
        }

        public virtual Guid ValueGroupReference(object Value) { return Guid.Empty; }

        public abstract object StringToObject(string Value);

        /// <summary>
        /// Parse is a plain alias of StringToObject.
        /// </summary>
        public virtual object Parse(String sValue) { return this.StringToObject(sValue); }
        public virtual bool TryParse(string sValue, out int oVal)
        {
            // On failure oVal keeps int.MinValue and false is returned. Any exception from parsing
            // or conversion counts as failure, so "abc" or an out-of-range number both give false.
            oVal = int.MinValue;
            try
            {
                oVal = Convert.ToInt32(this.StringToObject(sValue));
                return true;
            }
            catch
            {
            }
            return false;
        }

        public virtual bool TryParse(string sValue, out long oVal)
        {
            oVal = long.MinValue;
            try
            {
                oVal = Convert.ToInt64(this.StringToObject(sValue));
                return true;
            }
            catch
            {
            }
            return false;
        }

        public virtual bool TryParse(string sValue, out uint oVal)
        {
            // The unsigned overloads use 0 as the failure value, so only the returned bool tells a
            // parsed 0 apart from a failure.
            oVal = 0;
            try
            {
                oVal = Convert.ToUInt32(this.StringToObject(sValue));
                return true;
            }
            catch
            {
            }
            return false;
        }

        public virtual bool TryParse(string sValue, out ulong oVal)
        {
            oVal = 0;
            try
            {
                oVal = Convert.ToUInt64(this.StringToObject(sValue));
                return true;
            }
            catch
            {
            }
            return false;
        }

        public virtual bool TryParse(string sValue, out double oVal)
        {
            // Converts with the invariant culture. double.MinValue is left in oVal when parsing
            // fails.
            oVal = double.MinValue;
            try
            {
                oVal = Convert.ToDouble(this.StringToObject(sValue), CultureInfo.InvariantCulture);
                return true;
            }
            catch
            {
            }
            return false;
        }
        
        public virtual Guid ActualGroupReference
        {
            get
            {
                try
                {
                    // Looks up the group for the current value, passed as a double. Any read or
                    // conversion error gives Guid.Empty.
                    return this.ValueGroupReference(AsDouble);
                }
                catch (Exception) { }
                return Guid.Empty; ;
            }
        }
        
        public abstract bool CheckValue(Object val);
        
        /// <summary>
        /// Called by the AsObject setter before every write. CheckValue is the variant that callers
        /// can use to test a value without writing it.
        /// </summary>
        public abstract void CheckNewValue(Object val);
        
        public abstract double Round(double Val);

        /// <summary>
        /// Starts as the invariant culture, so a first Translate with an invariant-culture
        /// dictionary only clears translatedTextId. CultureInfo has no == overload, so two distinct
        /// CultureInfo objects for the same culture count as a change.
        /// </summary>
        private CultureInfo lastCulture = CultureInfo.InvariantCulture;

        public override void Translate(vendorInterfaces.ICultureDictionary dictionary)
        {
            // Cleared on every call. Everything below runs only when the dictionary's culture
            // object differs from the last one seen.
            this.translatedTextId = "";
            if (this.lastCulture != dictionary.Culture)
            {
                this.lastCulture = dictionary.Culture;

                // Introductions taken from the parent get no translation of their own, and an
                // empty translatedIntroduction is stored.
                if (!this.introAndTextFromParent)
                    this.translatedIntroduction = Translate(this.SearchBackward(typeof(vendorInterfaces.IParaAxis)) as vendorInterfaces.IParaAxis, this.introduction, dictionary);
                else
                    this.translatedIntroduction = "";

                if (this.IsBitText)
                {
                    String[] tbn = new String[this.BitNames.Length];
                    int i = 0;
                    try
                    {
                        // Iterates the invariant names, so dictionary keys are the untranslated
                        // texts even when translations are already stored. Standard "Bit n"
                        // placeholders are skipped and leave "" in their slot.
                        foreach (String bn in this.GetBitNames(true))
                        {
                            tbn[i] = "";
                            if (!bn.Equals(this.StandardBitName(i)))
                            {
                                String tbni = dictionary.Translate(bn);
                                // A dictionary that returns its input unchanged has no entry. The
                                // slot stays "", and GetBitNames then falls back to the stored or
                                // standard name.
                                if (!tbni.Equals(bn))
                                {
                                    tbn[i] = tbni;
                                }
                            }
                            i++;
                        }
                    }
                    catch (Exception e)
                    {
                        // If translation fails part way, the slots already filled are kept and the
                        // rest stay null. GetBitNames skips a null slot in translatedBitNames.
                        BService.Instance.MessageCollection.AddWarning("Error while translation of bit names", e.Message, this);
                    }
                    this.translatedBitNames = tbn;

                    // Sized from BitIntros, which has ByteSize*8 entries for bin or hex display.
                    String[] tbi = new String[this.BitIntros.Length];
                    i = 0;
                    try
                    {
                        // Same scheme as the bit names: only custom, non-placeholder introductions
                        // are looked up in the dictionary.
                        foreach (String bi in this.GetBitIntros(true))
                        {
                            tbi[i] = "";
                            if (!bi.Equals(this.StandardBitIntro(i)))
                            {
                                String tbii = dictionary.Translate(bi);
                                if (!tbii.Equals(bi))
                                {
                                    tbi[i] = tbii;
                                }
                            }
                            i++;
                        }
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning("Error while translation of bit introductions", e.Message, this);
                    }
                    this.translatedBitIntros = tbi;
                }
            }
        }

        /// <summary>
        /// Pairs each text to translate with a descriptive key. With ParaId 12, Id 3 and TextId
        /// "X", the introduction key is "Sub parameter introduction;00012;00003;;X", and a custom
        /// introduction on bit 5 gives "Bit introduction;00012;00003;05;X bit 5".
        /// </summary>
        public override KeyValuePair<string, string>[] GetTranslationKeys()
        {
            List<KeyValuePair<string, string>> kvs = new List<KeyValuePair<string, string>>();
            kvs.Add(new KeyValuePair<string, string>(
                this.introduction, 
                String.Format("Sub parameter introduction;{0:D5};{1:D5};;{2}", this.ParaId, this.Id, this.TextId)));

            if (this.IsBitText)
            {
                int i = 0;
                foreach (String bi in this.GetBitIntros(true))
                {
                    // Placeholder introductions are not offered, and bit names are not collected
                    // here at all.
                    if (!bi.Equals(this.StandardBitIntro(i)))
                    {
                        kvs.Add(new KeyValuePair<string, string>(
                            bi,
                            String.Format("Bit introduction;{0:D5};{1:D5};{2:D2};{3} bit {2}",
                            this.ParaId, this.Id, i, this.TextId)));
                    }
                    i++;
                }
            }

            return kvs.ToArray();
        }
        
        /// <summary>
        /// Standard introductions embed the parent id. For example, "Bit 2 of 100[4]-Speed" becomes
        /// "Bit 2 of 101[4]-Speed" when the parent moves from 100 to 101. Entries that still equal
        /// the old placeholder are regenerated, while custom texts stay untouched.
        /// </summary>
        public virtual void AfterParentIdChanged(uint oldId)
        {
            if (this.IsBitText)
            {
                for (int i = 0; i < this.BitIntros.Length; i++)
                {
                    // Each array is checked for null, for length and for a null entry, because
                    // either array may be missing or shorter than the bit count.
                    if (this.translatedBitIntros != null &&
                        i < this.translatedBitIntros.Length &&
                        this.translatedBitIntros[i] != null &&
                        this.translatedBitIntros[i].Equals(this.StandardBitIntro(i, oldId)))
                    {
                        this.translatedBitIntros[i] = this.StandardBitIntro(i);
                    }
                    if (this.bitIntros != null &&
                        i < this.bitIntros.Length &&
                        this.bitIntros[i] != null &&
                        this.bitIntros[i].Equals(this.StandardBitIntro(i, oldId)))
                    {
                        this.bitIntros[i] = this.StandardBitIntro(i);
                    }
                }
            }
        }

        private delegate void UpdateHandler(vendorInterfaces.OnlineAccessPriority prio);

        /// <summary>
        /// A non-null value means a read is in flight. BeginRead then throws
        /// AsynchronousOperationStillActive, and every End* read method clears the field in its
        /// finally.
        /// </summary>
        private UpdateHandler updateHd;

        public IAsyncResult BeginRead(vendorInterfaces.OnlineAccessPriority prio, AsyncCallback asyncCallback)
        {
            if (this.updateHd != null)
            {
                throw new AException(vendorInterfaces.ExceptionClassification.Program, ADmObject.DmObjectErrors.AsynchronousOperationStillActive, this);
            }
            this.updateHd = new UpdateHandler(Update);
            // Update runs on a pool thread, and the sub parameter is passed as the async state.
            return updateHd.BeginInvoke(prio, asyncCallback, this);
        }

        public IAsyncResult BeginRead(AsyncCallback asyncCallback)
        {
            return this.BeginRead(vendorInterfaces.OnlineAccessPriority.Low, asyncCallback);
        }

        public object EndRead(IAsyncResult ar)
        {
            try
            {
                this.updateHd.EndInvoke(ar);
                // Boxes the freshly read value according to DataType. None, String and any other
                // value fall through to the formatted string.
                switch (this.DataType)
                {
                    case DataTypes.Integer:
                        return this.AsInt;
                    case DataTypes.Double:
                        return this.AsDouble;
                    case DataTypes.Unsigned:
                        return this.AsUnsigned;
                }
                return this.AsString;
            }
            finally
            {
                this.updateHd = null;
            }
        }

        public string EndReadAsString(IAsyncResult ar)
        {
            try
            {
                // The typed End* variants skip the DataType switch and always return one form.
                // Like EndRead, they release the read slot even when Update threw.
                this.updateHd.EndInvoke(ar);
                return this.AsString;
            }
            finally
            {
                this.updateHd = null;
            }
        }

        public double EndReadAsDouble(IAsyncResult ar)
        {
            try
            {
                this.updateHd.EndInvoke(ar);
                return this.AsDouble;
            }
            finally
            {
                this.updateHd = null;
            }
        }

        public ulong EndReadAsUnsigned(IAsyncResult ar)
        {
            try
            {
                this.updateHd.EndInvoke(ar);
                return this.AsUnsigned;
            }
            finally
            {
                this.updateHd = null;
            }
        }

        public long EndReadAsInt(IAsyncResult ar)
        {
            try
            {
                this.updateHd.EndInvoke(ar);
                return this.AsInt;
            }
            finally
            {
                this.updateHd = null;
            }
        }

        private delegate void FlushHandler(vendorInterfaces.OnlineAccessPriority prio);

        /// <summary>
        /// A non-null value means a background Flush is in flight. Each BeginWrite throws while it
        /// is set, and EndWrite clears it.
        /// </summary>
        private FlushHandler flushHd = null;

        public IAsyncResult BeginWrite(string str, vendorInterfaces.OnlineAccessPriority prio, AsyncCallback asyncCallback)
        {
            if (this.flushHd != null)
            {
                throw new AException(vendorInterfaces.ExceptionClassification.Program, ADmObject.DmObjectErrors.AsynchronousOperationStillActive, this);
            }
            // The value is set on the caller's thread through CheckNewValue, so validation errors
            // throw here before the write slot is taken. Only Flush runs in the background, and
            // nothing is rolled back if it fails.
            this.AsString = str;
            this.flushHd = new FlushHandler(Flush);
            return this.flushHd.BeginInvoke(prio, asyncCallback, this);
        }

        public IAsyncResult BeginWrite(string str, AsyncCallback asyncCallback)
        {
            return this.BeginWrite(str, vendorInterfaces.OnlineAccessPriority.Low, asyncCallback);
        }

        public IAsyncResult BeginWrite(double value, vendorInterfaces.OnlineAccessPriority prio, AsyncCallback asyncCallback)
        {
            if (this.flushHd != null)
            {
                throw new AException(vendorInterfaces.ExceptionClassification.Program, ADmObject.DmObjectErrors.AsynchronousOperationStillActive, this);
            }
            // Same order as the string overload: set locally, take the slot, then flush in the
            // background.
            this.AsDouble = value;
            this.flushHd = new FlushHandler(Flush);
            return this.flushHd.BeginInvoke(prio, asyncCallback, this);
        }

        public IAsyncResult BeginWrite(double value, AsyncCallback asyncCallback)
        {
            return this.BeginWrite(value, vendorInterfaces.OnlineAccessPriority.Low, asyncCallback);
        }

        public IAsyncResult BeginWrite(ulong value, vendorInterfaces.OnlineAccessPriority prio, AsyncCallback asyncCallback)
        {
            if (this.flushHd != null)
            {
                throw new AException(vendorInterfaces.ExceptionClassification.Program, ADmObject.DmObjectErrors.AsynchronousOperationStillActive, this);
            }
            // Same pattern with the unsigned form.
            this.AsUnsigned = value;
            this.flushHd = new FlushHandler(Flush);
            return this.flushHd.BeginInvoke(prio, asyncCallback, this);
        }

        public IAsyncResult BeginWrite(ulong value, AsyncCallback asyncCallback)
        {
            return this.BeginWrite(value, vendorInterfaces.OnlineAccessPriority.Low, asyncCallback);
        }

        public IAsyncResult BeginWrite(long value, vendorInterfaces.OnlineAccessPriority prio, AsyncCallback asyncCallback)
        {
            if (this.flushHd != null)
            {
                throw new AException(vendorInterfaces.ExceptionClassification.Program, ADmObject.DmObjectErrors.AsynchronousOperationStillActive, this);
            }
            // Same pattern with the signed form.
            this.AsInt = value;
            this.flushHd = new FlushHandler(Flush);
            return this.flushHd.BeginInvoke(prio, asyncCallback, this);
        }

        public IAsyncResult BeginWrite(long value, AsyncCallback asyncCallback)
        {
            return this.BeginWrite(value, vendorInterfaces.OnlineAccessPriority.Low, asyncCallback);
        }

        /// <summary>
        /// EndWrite waits for the background Flush, rethrows its exception and releases the
        /// write slot.
        /// </summary>
        public void EndWrite(IAsyncResult ar)
        {
            try
            {
                this.flushHd.EndInvoke(ar);
            }
            finally
            {
                this.flushHd = null;
            }
        }

        [DefaultValue((uint)0)]
        public override uint AccessLevel
        {
            get
            {
                // Always inherited from the parent, or 0 without one. The setter ignores its
                // value.
                if (this.Parent != null)
                {
                    return this.Parent.AccessLevel;
                }
                return (uint)0;
            }
            set { }
        }

        public virtual String StandardBitName(int bit)
        {
            // Independent of the sub parameter. For example, bit 7 is always "Bit 7".
            return ASubPara.StandardBitTextId(bit);
        }

        public static String StandardBitTextId(int bit)
        {
            return String.Format("Bit {0}", bit);
        }

        [XmlIgnore]
        public virtual string[] BitNames
        {
            // Returns the merged view in the current language. The setter stores the invariant
            // names only.
            get { return this.GetBitNames(false); }
            set { this.bitNames = value; }
        }

        /// <summary>
        /// As public fields these are written by XmlSerializer, while the BitNames property itself
        /// is XmlIgnore.
        /// </summary>
        public String[] translatedBitNames;
        public String[] bitNames;

        /// <summary>
        /// Replaces placeholders that are used to create language independent 'bit n' names with translated ones.
        /// </summary>
        public virtual String[] GetBitNames(bool invariant)
        {
            // Non-bit display types get an empty array, which keeps IsBitText false.
            if (!this.IsBin && !this.IsHex)
            {
                return new String[0];
            }

            List<String> bitNames = new List<string>();

            // One placeholder per bit. For example, ByteSize 2 gives "Bit 0" to "Bit 15".
            int bitCount = this.ByteSize * 8;
            for (int i = 0; i < bitCount; i++)
            {
                bitNames.Add(this.StandardBitName(i));
            }

            // With no stored names, and either invariant output or no translations, the
            // placeholders are returned unchanged.
            if (this.bitNames == null)
            {
                if (invariant || this.translatedBitNames == null)
                    return bitNames.ToArray();
            }

            // Stored names limit how many slots are overridden. Without them, translations alone
            // may override every bit.
            int max = int.MaxValue;
            if (this.bitNames != null)
            {
                max = this.bitNames.Length;
            }
            for (int i = 0; i < max && i < bitNames.Count; i++)
            {
                // Precedence per slot: a non-empty translation (only when not invariant), then a
                // non-empty stored name, then the placeholder. For example, stored "Ready" with
                // translation "Prêt" gives "Prêt" normally and "Ready" when invariant.
                if (!invariant && this.translatedBitNames != null && this.translatedBitNames[i] != null && !this.translatedBitNames[i].Equals(""))
                {
                    bitNames[i] = this.translatedBitNames[i];
                }
                else if (this.bitNames != null && !this.bitNames[i].Equals(""))
                {
                    bitNames[i] = this.bitNames[i];
                }

            }

            return bitNames.ToArray();
        }

        public virtual String StandardBitIntro(int bit)
        {
            // Uses the current ParaId. AfterParentIdChanged calls the two-argument form with the
            // old id to recognise outdated placeholders.
            return this.StandardBitIntro(bit, this.ParaId);
        }

        public virtual String StandardBitIntro(int bit, uint paraId)
        {
            return ASubPara.StandardBitIntro(this.TextId, paraId, this.Id, bit);
        }

        public static string StandardBitIntro(string subTextId, uint paraId, uint subId, int bit)
        {
            // For example, bit 2 of sub 4 named "Speed" in parameter 100 gives "Bit 2 of
            // 100[4]-Speed".
            return String.Format("Bit {0} of {1}[{2}]-{3}", bit, paraId, subId, subTextId);
        }

        public static string StandardBitIntro(ASubPara sub, int bit)
        {
            return ASubPara.StandardBitIntro(sub.TextId, sub.ParaId, sub.Id, bit);
        }

        /// <summary>
        /// Public fields serialized like the bit name arrays. Translate replaces
        /// translatedBitIntros, and AfterParentIdChanged edits both in place.
        /// </summary>
        public String[] translatedBitIntros;
        public String[] bitIntros;

        [XmlIgnore]
        public virtual String[] BitIntros
        {
            get { return this.GetBitIntros(false); }
            set 
            {
                // When a translated array exists, it is replaced by the same new array. Both
                // fields then share one array, and the values just set show through GetBitIntros
                // until Translate runs for a different culture.
                if (this.translatedBitIntros != null)
                {
                    this.translatedBitIntros = value;
                }
                this.bitIntros = value; 
            }
        }

        /// <summary>
        /// Replaces placeholders that are used to create language independent 'bit n' names with translated ones.
        /// </summary>
        public virtual String[] GetBitIntros(bool invariant)
        {
            if (!this.IsBin && !this.IsHex)
            {
                return new String[0];
            }

            int bitCount = this.ByteSize * 8;
            List<String> bitIntros = new List<string>();
            for (int i = 0; i < bitCount; i++)
            {
                bitIntros.Add(this.StandardBitIntro(i));

            }
            // Same early return as GetBitNames: the placeholders are returned unchanged when
            // nothing stored or translated applies.
            if (this.bitIntros == null)
            {
                if (invariant || this.translatedBitIntros == null)
                    return bitIntros.ToArray();
            }

            int max = int.MaxValue;
            if (this.bitIntros != null)
            {
                max = this.bitIntros.Length;
            }
            for (int i = 0; i < max && i < bitIntros.Count; i++)
            {
                // Null entries are skipped here, so partially filled arrays are tolerated.
                if (!invariant && this.translatedBitIntros != null && this.translatedBitIntros[i] != null && !this.translatedBitIntros[i].Equals(""))
                {
                    bitIntros[i] = this.translatedBitIntros[i];
                }
                else if (this.bitIntros != null && this.bitIntros[i] != null && !this.bitIntros[i].Equals(""))
                {
                    bitIntros[i] = this.bitIntros[i];
                }
            }

            return bitIntros.ToArray();
        }

        /// <summary>
        /// A sub parameter has no children, so searching below it always yields null.
        /// </summary>
        public override vendorInterfaces.IDmObject SearchFirst(Type objType)
        {
            return null;
        }

        public override bool Equals(Object obj)
        {
            try
            {
                // Two sub parameters are equal when they share ParaId, Id and the same IParaDevice
                // ancestor. Any exception during the comparison falls back to base.Equals.
                if (!(obj is vendorInterfaces.ISubPara))
                    return false;

                if ((obj as vendorInterfaces.ISubPara).ParaId == this.ParaId &&
                    (obj as vendorInterfaces.ISubPara).Id == this.Id &&
                    (obj as vendorInterfaces.ISubPara).SearchBackward(typeof(vendorInterfaces.IParaDevice))
                        == this.SearchBackward(typeof(vendorInterfaces.IParaDevice)))
                {
                    return true;
                }
                return false;
            }
            catch { }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Built from the concatenated ids, so equal objects always hash alike. Different pairs
            // can collide, such as ParaId 1 with Id 23 and ParaId 12 with Id 3, which both hash
            // "123".
            return (this.ParaId.ToString() + this.Id.ToString()).GetHashCode();
        }

        /// <summary>
        /// uint.MaxValue means no level of its own. The getter then inherits from an IPara parent,
        /// and without one it returns uint.MaxValue itself.
        /// </summary>
        private uint readLevel = uint.MaxValue;

        public uint ReadLevel
        {
            get
            {
                if (this.readLevel == uint.MaxValue && this.Parent is vendorInterfaces.IPara)
                    return (this.Parent as vendorInterfaces.IPara).ReadLevel;
                return this.readLevel;
            }
            set { this.readLevel = value; }
        }

        private uint writeLevel = uint.MaxValue;

        public uint WriteLevel
        {
            get
            {
                // Same inheritance rule as ReadLevel: without a level of its own, the parent
                // IPara's write level applies.
                if (this.writeLevel == uint.MaxValue && this.Parent is vendorInterfaces.IPara)
                    return (this.Parent as vendorInterfaces.IPara).WriteLevel;
                return this.writeLevel;

            }
            set { this.writeLevel = value; }
        }

        public virtual bool IsReadable(uint level)
        {
            // A sub parameter without a level of its own takes its parameter's (ReadLevel).
            return level >= this.ReadLevel;
        }
        /// <summary>
        /// Checks against the fixed level 0x3.
        /// </summary>
        public virtual bool IsReadable()
        {
            return this.IsReadable(0x3);
        }

        public virtual bool IsWriteable(uint level)
        {
            // A caller's level must be at least WriteLevel. With the uint.MaxValue default and no
            // IPara parent, only uint.MaxValue passes.
            return level >= this.WriteLevel;
        }
        public virtual bool IsWriteable()
        {
            // Checks against the fixed level 0x3, like IsReadable().
            return this.IsWriteable(0x3);
        }

        /// <summary>
        /// Once the setter has run, the local flag is set and the local value always wins. Before
        /// that, the value comes from an IPara parent, or false without one.
        /// </summary>
        private bool _isProcessSuitable = false;
        private bool _isProcessSuitableLocal = false;

        public virtual bool IsProcessSuitable
        {
            get
            {
                if (this._isProcessSuitableLocal) return this._isProcessSuitable;

                if (!(this.Parent is vendorInterfaces.IPara))
                    return false;
                return (this.Parent as vendorInterfaces.IPara).IsProcessSuitable;
            }
            set
            {
                // Setting any value, including false, stops inheritance from the parent.
                this._isProcessSuitable = value;
                this._isProcessSuitableLocal = true;
            }
        }

    }
}

/*
 * Connects the tool to one drive at a serial bus address. It reads and writes raw parameter
 * streams through a ParaLBus and builds the device's parameter model. CreateParaDevice drives the
 * build: CreateNativeParaDevice either loads a cache file through CreateParaDevice_Offline and
 * GetCachedParameter, or scans parameter ids 0 to 999 through the drive's script and writes the
 * cache. instantiateView then lays the global and local XML views over that native set. TypeList
 * (parameter id to bus data type) is shared state that every stream read or write needs an entry
 * in. A static list of cache files being written, guarded with Monitor, keeps threads from reading
 * a cache that another thread is still producing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;
using Helper = Vendor.DriveServiceTool.clineHelper;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.cline
{
	/// <summary>
	/// Driver for serial port m-net drive communication
	/// </summary>
	public class clineChannel
		: ACom, IAUSBSIOCom
	{
		/// <summary>
		/// Error codes carried by the ParaException and AException objects this channel raises.
		/// ReadError and WriteError come from the stream methods, ParaIdentError and
		/// SubParaIdentError from building parameters, DifferentViewDataTypes and UnknownDataType
		/// from merging views, and IncompatibleDeviceChange and IsOffline from identification and
		/// native creation.
		/// </summary>
		public enum Errors
		{
			ParaIdentError,
			SubParaIdentError,
			UnsupportedType,
			ReadError,
			WriteError,
			DifferentViewDataTypes,
			UnknownDataType,
			IncompatibleDeviceChange,
            IsOffline,
            WriteRead_Text // the identification of a changed device type failed (CDA3000 kernel)
		}

        /// <summary>
        /// Bit flags found in a cached parameter's Attributes value. GetCachedParameter tests the
        /// IsHex bit (256) to choose hexadecimal display for its integer sub parameters.
        /// </summary>
        private enum DisplayAttributes
        {
            IsHex = 256,            // Show parameter in hexadecimal format
            IsPassword = 512        // Do not read out the parameter value
        }

        private enum FctGroups : uint
        {
            Setup = 1,
            Drive = 5
        }

        private enum MemoryTypes : uint
        {
            NONE = 0,
            ACT = 1,
            CTRL = 2,
            FIX = 3
        }

        static ResourceManager rm = new ResourceManager("Text", Assembly.GetAssembly(typeof(Vendor.DriveServiceTool.cline.clineChannel)));

		/// <summary>
		/// Used as the full scale of progress reports rather than as a string size:
		/// OnProgressCreate receives values from 0 to this 100, so parameter 50 of 200 reports
		/// 50*100/200 = 25.
		/// </summary>
		const int ConstDeviceMaxStringSize = 100;
		const int ConstMaxIntro = 255;

		private const int MaxName = 6;
		private const int MaxUnit = 6;

        // define here how often a single request (write/read) to the drive should be tried 
        // before MONet will be switched to offline state; the first call is _not_ counted as
        // a retry, so even a value of zero (0) requests the action at least once.
        const int ErrorRepeatCount = 1;

		/// <summary>
		/// Bus transport used by every read and write. The monitor properties, DeviceInfo and the
		/// stream methods handle a null bus, but Ping, GetDeviceTypeID and the identification code
		/// use it without a check, so they need a bus already set.
		/// </summary>
		private ParaLBus bus;
        [XmlIgnore]
        public ParaLBus Bus
        {
            get { return bus; }
            // Hands the channel's FieldList to the new bus so the bus knows which ids are field
            // parameters. A null bus is stored without this step, and a FieldList replaced later
            // reaches the bus only when Bus is assigned again.
            set
            {
				bus=value;
				if(bus!=null)
                    bus.ParaFieldIds=this.FieldList;
            }
        }

		#region Communication data monitor

        /// <summary>
        /// Reads one counter from the bus monitor, using the enum value as the array index, so the
        /// order of BusMonData.Ingredients must match the layout of BusMonitor.Value. Without a bus
        /// every counter reads as 0.
        /// </summary>
        private long getMonValue(BusMonData.Ingredients pos)
        {
            if (Bus == null)
                return 0;
            return Bus.BusMonitor.Value[(int)pos];
        }

		/// <summary>
		/// Each Mon property below reports one bus monitor counter through getMonValue and reads 0
		/// while no bus is attached.
		/// </summary>
		public override long MonTx
		{
			get { return getMonValue(BusMonData.Ingredients.Tx); }
		}

		public override long MonRx
		{
			get { return getMonValue(BusMonData.Ingredients.Rx); }
		}

        public override long MonRxOut
        {
            get { return getMonValue(BusMonData.Ingredients.RxOut); }
        }

        public override long MonTel
        {
            get { return getMonValue(BusMonData.Ingredients.Tel); }
        }

        public override long MonTelError
        {
            get { return getMonValue(BusMonData.Ingredients.TelError); }
        }

        public override long MonDataOut
        {
            get { return getMonValue(BusMonData.Ingredients.DataOut); }
        }

        public override long MonDataIn
        {
            get { return getMonValue(BusMonData.Ingredients.DataIn); }
        }

        public override long MonReadRequests
        {
            get { return getMonValue(BusMonData.Ingredients.ReadRequests); }
        }

        public override long MonWriteRequests
        {
            get { return getMonValue(BusMonData.Ingredients.WriteRequests); }
        }

        public override long MonReadDone
        {
            get { return getMonValue(BusMonData.Ingredients.ReadDone); }
        }

        public override long MonWriteDone
        {
            get { return getMonValue(BusMonData.Ingredients.WriteDone); }
        }

        public override bool ResetMonitor
        {
            get
            {
                return base.ResetMonitor;
            }
            // The bus counters are reset on every assignment, whether the value is true or false,
            // before the base class records the flag. Without a bus only the base flag changes.
            set
            {
				if(Bus!=null)
					Bus.BusMonitor.Reset();

				base.ResetMonitor=value;
            }
        }

		#endregion

        [XmlIgnore]
        public override bool Online
        {
            get { return base.Online; }
            // Setting the current state again does nothing. Going online needs the parent to be
            // online or to accept going online without this child, then a device check, then
            // CheckSIOF. Going offline clears the flag first, then closes the bus and logs the
            // close.
            set
            {
                if (base.Online == value)
                    return;

                if (value)
                {
                    // With an offline parent, GoOnlineWithoutChild gets one chance. If it returns
                    // false the setter returns and Online stays false, without an exception.
                    if (Parent != null && !Parent.Online && !Parent.GoOnlineWithoutChild(this))
                        return;

                    if (Parent != null)
                    {
                        BService.Instance.MessageCollection.AddLog("Opening cline RS232 channel " + this.ToString() + "...", this);
                        // The parent is used as an RS232 port here. Outside network mode a single
                        // device search must succeed: an optional channel then simply stays
                        // offline, while a required one throws NoDeviceFound. In network mode the
                        // device at this channel's Id must be present instead.
                        RS232 port = Parent as RS232;
                        if (!port.NetworkMode)
                        {
                            if (!port.SearchSingleDevice())
                            {
                                if (IsOptional)
                                    return;
                                throw new ParaException(ExceptionClassification.DeviceError, RS232.Errors.NoDeviceFound);
                            }
                        }
                        else if (!port.IsDevicePresent(Id))
                            throw new ParaException(ExceptionClassification.DeviceError, RS232.Errors.NoDeviceFound);
                    }
                    // CheckSIOF runs before the flag is set, so if it throws the channel remains
                    // offline. This step also runs when the channel has no parent.
                    Bus.CheckSIOF(Id);
                    base.Online = value;
                    return;
                }

                // The flag is cleared before the bus is closed, so anything that checks Online
                // during the close already sees the channel as offline.
                base.Online = value;
                if (Bus != null)
                    Bus.Close();
                BService.Instance.MessageCollection.AddLog(string.Format("RS232 channel {0} closed", this.ToString()), this);
            }
        }

        /// <summary>
        /// Maps a parameter id to the bus data type used to encode and decode its stream, and the
        /// stream methods refuse any id without an entry. Entries come from AddStaticTypes, the
        /// script scan in CreateNativeParaDevice, GetCachedParameter, and the TypeListKeys and
        /// TypeListValues arrays.
        /// </summary>
        private Dictionary<uint, ParaLBus.DataType> typeList = new Dictionary<uint, ParaLBus.DataType>();
		[XmlIgnore]
		public Dictionary<uint, ParaLBus.DataType> TypeList
		{
			get { return typeList; }               
			set { typeList=value; }
		}

		private uint[] typeListKeys;
		/// <summary>
		/// Together with TypeListValues this splits TypeList into two parallel arrays. Unlike the
		/// dictionary property, these are not marked XmlIgnore. A Dictionary's Keys and Values
		/// enumerate in matching order, so index i of both getter snapshots belongs to the same
		/// entry. Each getter returns a fresh array, and changing it does not change TypeList.
		/// </summary>
		public uint[] TypeListKeys
		{
			get 
			{
				uint[] r=new uint[TypeList.Count];
				TypeList.Keys.CopyTo(r,0);
				return r; 
			}
			set
			{ 
				// Whichever of the two setters runs second calls initTypeList; the first one only
				// stores its array.
				typeListKeys=value;
				if(typeListValues!=null)
					initTypeList();
			}
		}

		ParaLBus.DataType[] typeListValues;
		public ParaLBus.DataType[] TypeListValues
		{
			get 
			{ 
				ParaLBus.DataType[] r=new ParaLBus.DataType[TypeList.Count];
				TypeList.Values.CopyTo(r,0);
				return r; 
			}

			set
			{ 
				typeListValues=value;
				if(typeListKeys!=null)
					initTypeList();  
			}
		}

		/// <summary>
		/// Adds pair i of the stored arrays for each key index. The values array must be at least
		/// as long as the keys array. Dictionary.Add throws on an id already present, so the ids
		/// loaded here must not repeat types a constructor already added.
		/// </summary>
		void initTypeList()
		{
			BService.Instance.MessageCollection.AddLog(string.Format("Adding {0} data types from projectfile",typeListKeys.Length),this);
			for(int i=0;i<typeListKeys.Length;i++)
				TypeList.Add(typeListKeys[i],typeListValues[i]);
		}

		/// <summary>
		/// Drops every learned type and restores only the fixed set. Clear must come first because
		/// AddStaticTypes uses Add, which throws on keys already present.
		/// </summary>
		void resetTypeList()
		{
			TypeList.Clear();
			AddStaticTypes();
		}

		/// <summary>
		/// Ids of parameters that carry several values. The scan adds the ids its script marks as
		/// field parameters, and GetCachedParameter adds ids with more than one sub parameter and
		/// attribute bit 1024. The Bus setter hands this list to the bus.
		/// </summary>
		private List<uint> fieldList=new List<uint>();
		public List<uint> FieldList
		{
			get { return fieldList; }
			set { fieldList=value; }
		}

		private Exception lastCommunicationClosedException;
						
		public override Exception LastCommunicationClosedException
		{	
			// Read-once value: the getter returns the stored exception and the finally block then
			// clears the field, so a second read right after returns null until a new exception is
			// stored.
			get 
			{
				try
				{
					return lastCommunicationClosedException;
				}
				finally
				{
					lastCommunicationClosedException=null;
				}
			}
		}

		/// <summary>
		/// Upgrades a native exeption to a classified one
		/// </summary>
		static public ExceptionClassification UpgradeExceptionClassToCommError(Exception ex)
		{
			return UpgradeExceptionClass(ex,ExceptionClassification.CommError);
		}
		
		/// <summary>
		/// Upgrades a native exeption to a classified one
		/// </summary>
		static public ExceptionClassification UpgradeExceptionClass(Exception ex, ExceptionClassification defaultClass)
		{
			// Keeps the classification that an IException already carries. defaultClass is used
			// only when the exception is not an IException or its ErrorType is None. For example,
			// an IException classified Offline stays Offline, while a plain IOException gets
			// CommError through UpgradeExceptionClassToCommError.
			ExceptionClassification exclass=defaultClass;
			if(ex is IException)
				if((ex as IException).ErrorType!=ExceptionClassification.None)
					exclass=(ex as IException).ErrorType;
			return exclass;
		}

		/// <summary>
		/// Checks whether the exception or one of its inner exceptions is a system IO error
		/// </summary>
		static bool IsSystemIOError(Exception ex)
		{
			// Walks the InnerException chain from the outer exception inward and stops at the
			// first IOException, so an IOException wrapped two levels deep still counts. A null
			// argument returns false.
			for (Exception inner = ex; inner != null; inner = inner.InnerException)
				if (inner is IOException)
					return true;
			return false;
		}

		public override int ReadParaStreamSync(int DataSet, uint id, uint subId, uint size, ref byte[] ba)
		{
			// The data type must be known before any bus traffic. An unknown id throws a plain
			// Exception here, outside the try, so it reaches the caller without the ReadError
			// wrapping below.
			ParaLBus.DataType type = ParaLBus.DataType.NONE;
			if (!TypeList.TryGetValue(id, out type))
				throw new Exception(string.Format("Data type of parameter \"{0}\" is unknown", id));

			try
			{
				// A missing bus is reported as a CommError ReadError and then passes through the
				// same catch as real bus failures.
				if (bus == null)
					throw new AException(ExceptionClassification.CommError, clineChannel.Errors.ReadError, this);
				// The bus reads this device address (Id), parameter id and sub id, and decodes the
				// reply according to type. ba receives the raw bytes through the ref argument.
				ba = bus.ReadPara(Id, id, subId, size, type);
			}
			catch (Exception e)
			{
				// An IOException anywhere in the chain means the port itself failed, so the whole
				// interface is closed to keep later requests from blocking on it.
				if (IsSystemIOError(e))
				{
					// close the interface to avoid further blocking requests
					Guid token = Guid.NewGuid();
					// One token ties the halt and start proposals together. The finally block
					// restarts communication and the timer only if this call actually halted them.
					// Closing the RS232 manager is attempted with its own failures ignored.
					bool comHalted = BService.Instance.ProposeHaltCommunication(token, "ReadParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 343);
					bool timerHalted = BService.Instance.ProposeHaltTimer(token, "ReadParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 344);
					try
					{
						IComManager manager = SearchBackward(typeof(IComManager)) as IComManager;
						try
						{
							if (manager is RS232)
							{
								(manager as RS232).Close();
								BService.Instance.MessageCollection.AddWarning("Performing emergency interface close", this);
							}
						}
						catch { }
					}
					finally
					{
						if (comHalted)
							BService.Instance.ProposeStartCommunication(token, "ReadParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 361);
						if (timerHalted)
							BService.Instance.ProposeStartTimer(token, "ReadParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 362);
						// This throw sits in the finally block, so after an IO error the caller
						// always receives this ParaException, whether the emergency close worked
						// or not.
						throw new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.ReadError, this, "System IO error dectected. Communication node switched offline!", e);
					}
				}
				// An AException without an ErrorObject is wrapped as a ParaException tied to this
				// channel, with its AdditionalInfo appended after " -> " when present. One that
				// already names its error object is rethrown unchanged, so that object is kept.
				if (e is AException)
				{
					AException ae = e as AException;
					if (ae.ErrorObject == null)
					{
						string message = ae.Message;
						if (ae.AdditionalInfo != null && ae.AdditionalInfo != "")
							message += " -> " + ae.AdditionalInfo;
						throw new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.ReadError, this, message, e);
					}
					throw;
				}
				// Any other failure becomes a ReadError ParaException, classified by
				// UpgradeExceptionClassToCommError and keeping the original as inner exception.
				throw new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.ReadError, this, e.Message, e);
			}
			// Returns the number of elements read. A string counts as one element. For other types
			// the byte length is divided by the type size, so an 8-byte reply for a type of size 2
			// gives 4.
			if (type == ParaLBus.DataType.STRING)
				return 1;
			return ba.Length / ParaLBus.GetSizeOfType(type);
		}

		/// <summary>
		/// Writes to this channel's own bus address; decoding and error handling are in
		/// writeParaStreamSync.
		/// </summary>
		public override void WriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
		{
			writeParaStreamSync(DataSet, id, subId, ba, false);
		}

		/// <summary>
		/// Decodes the raw stream into typed values according to TypeList and hands them to the
		/// bus, addressed either to this channel or as a broadcast. Failures are translated as in
		/// ReadParaStreamSync. The outer catch turns any failure on a closed bus or a closed
		/// channel, or a thread abort, into an Offline error.
		/// </summary>
		void writeParaStreamSync(int DataSet, uint id, uint subId, byte[] ba, bool broadCast)
		{
			BinaryReader reader = null;
			try
			{
				// A bus that exists but is closed is reported as Offline at once, before decoding.
				// A null bus passes this check and is caught at the write further down.
				if (bus != null && bus.IsClosed())
					throw new AException(ExceptionClassification.Offline, ADmObject.DmObjectErrors.Closed, this);

				ParaLBus.DataType type = ParaLBus.DataType.NONE;
				// As in the read path, an id without a registered type cannot be written. This
				// exception still passes through the outer catch below.
				if (!TypeList.TryGetValue(id, out type))
					throw new Exception(string.Format("Data type of parameter \"{0}\" is unknown", id));

				// convert the raw stream into typed values
				List<object> values = new List<object>();
				// BinaryReader reads little-endian values, so the stream is expected in that byte
				// order. Each pass reads one value of the parameter's type and adds it boxed to
				// values. offset counts the bytes consumed and ends the loop at the end of the
				// buffer.
				MemoryStream ms = new MemoryStream(ba);
				reader = new BinaryReader(ms);
				ms.Position = 0;
				bool endOfString = false;
				int offset = 0;
				while (!endOfString && offset < ba.Length)
				{
					switch (type)
					{
						case ParaLBus.DataType.USIGN32:
						case ParaLBus.DataType.ERR_STRUC:
							values.Add(reader.ReadUInt32());
							break;
						case ParaLBus.DataType.FIXPOINT16:
						case ParaLBus.DataType.USIGN16:
							values.Add(reader.ReadUInt16());
							break;
						case ParaLBus.DataType.FLOAT32:
							values.Add(reader.ReadSingle());
							break;
						case ParaLBus.DataType.INT16:
							values.Add(reader.ReadInt16());
							break;
						case ParaLBus.DataType.INT32:
						case ParaLBus.DataType.INT32Q16:
							values.Add(reader.ReadInt32());
							break;
						case ParaLBus.DataType.INT8:
							values.Add(reader.ReadSByte());
							break;
						// Strings are sent byte by byte up to and including the first zero byte,
						// and anything after the terminator is not written. For example, the bytes
						// 'A', 'B', 0, 'C' produce three values.
						case ParaLBus.DataType.STRING:
							byte character = reader.ReadByte();
							endOfString = character == 0;
							values.Add(character);
							break;
						case ParaLBus.DataType.USIGN8:
							values.Add(reader.ReadByte());
							break;
					}
					// offset stays in step with the reader only while GetNativeSizeOfType equals
					// the bytes that the matching Read call consumes. Strings advance one byte per
					// pass.
					offset += type == ParaLBus.DataType.STRING ? 1 : ParaLBus.GetNativeSizeOfType(type);
				}

				// A broadcast goes to bus address 31 with the broadcast flag instead of this
				// channel's Id. Its failures are only logged as a warning and never thrown, and
				// the method returns before the error translation below.
				if (broadCast)
				{
					try
					{
						bus.WritePara(31, id, subId, values.ToArray(), type, broadCast);
					}
					catch (Exception e)
					{
						BService.Instance.MessageCollection.AddWarning(e.ToString(), "Broadcast telegram", this);
					}
					return;
				}

				try
				{
					// A missing bus is reported as a CommError WriteError and then handled by the
					// catch below like any bus failure.
					if (bus == null)
						throw new AException(ExceptionClassification.CommError, clineChannel.Errors.WriteError, this);
					bus.WritePara(Id, id, subId, values.ToArray(), type);
				}
				catch (Exception e)
				{
					// Same emergency path as in ReadParaStreamSync: close the RS232 manager,
					// restart only what this call halted, and always throw a WriteError
					// ParaException from the finally block.
					if (IsSystemIOError(e))
					{
						// close the interface to avoid further blocking requests
						Guid token = Guid.NewGuid();
						bool comHalted = BService.Instance.ProposeHaltCommunication(token, "writeParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 505);
						bool timerHalted = BService.Instance.ProposeHaltTimer(token, "writeParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 506);
						try
						{
							IComManager manager = SearchBackward(typeof(IComManager)) as IComManager;
							try
							{
								if (manager is RS232)
								{
									(manager as RS232).Close();
									BService.Instance.MessageCollection.AddWarning("Performing emergency interface close", this);
								}
							}
							catch { }
						}
						finally
						{
							if (comHalted)
								BService.Instance.ProposeStartCommunication(token, "writeParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 523);
							if (timerHalted)
								BService.Instance.ProposeStartTimer(token, "writeParaStreamSync", "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 524);
							throw new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.WriteError, this, "System IO error dectected. Communication node switched offline!", e);
						}
					}
					// An AException without an ErrorObject is wrapped with its AdditionalInfo
					// appended. One that names its error object is rethrown unchanged.
					if (e is AException)
					{
						AException ae = e as AException;
						if (ae.ErrorObject == null)
						{
							string message = ae.Message;
							if (ae.AdditionalInfo != null && ae.AdditionalInfo != "")
								message += " -> " + ae.AdditionalInfo;
							throw new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.WriteError, this, message, e);
						}
						throw;
					}
					throw new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.WriteError, this, e.Message, e);
				}
			}
			catch (Exception e)
			{
				// Every exception from the block above is checked again here, including the
				// ParaExceptions built there. If the bus is closed, the channel is no longer open,
				// or the thread is being aborted, it is replaced by an Offline AException that
				// keeps the original as inner exception. Otherwise it is rethrown unchanged.
				if ((bus != null && bus.IsClosed()) || !IsOpen || e is ThreadAbortException)
					throw new AException(ExceptionClassification.Offline, ADmObject.DmObjectErrors.Closed, this, "Attempt for parameter write access on already closed channel", e);
				throw;
			}
			finally
			{
				// Closing the reader also closes the MemoryStream it wraps. reader stays null when
				// the method failed before decoding began.
				if (reader != null)
					reader.Close();
			}
		}

		/// <summary>
		/// Uses the same decoding as a normal write but sends to address 31 with the broadcast
		/// flag, and does not throw for bus failures during the send.
		/// </summary>
		public override void BroadCastWriteParaStreamSync(int DataSet, uint id, uint subId, byte[] ba)
		{
			writeParaStreamSync(DataSet, id, subId, ba, true);
		}

		/// <summary>
		/// Leaves TypeList empty and adds no static types. An object made this way gets its types
		/// from TypeListKeys and TypeListValues or from a later scan.
		/// </summary>
		public clineChannel()
		{
			online=false;
		}

		/// <summary>
		/// Chains to the parameterless constructor, then sets the bus address, automatic id mode
		/// and the fixed data types. AddStaticTypes can run only once per TypeList because it uses
		/// Add.
		/// </summary>
		public clineChannel(uint Adr)
			:this()
		{
			online=false;
			id=Adr;
			IdMode=IdSettingMode.Auto;
			AddStaticTypes();
		}
		
		/// <summary>
		/// Assigning Bus passes FieldList to the bus. Setting Online to the port's state goes
		/// through the full Online setter: an open port makes the constructor run the presence
		/// checks and CheckSIOF, which may throw, while a closed port leaves the channel offline.
		/// </summary>
		public clineChannel(uint Adr, ParaLBus bus)
			:this(Adr)
		{
			this.Bus=bus;
			Online=bus.Port.IsOpen;
		}

        /// <summary>
        /// Unlike the address-only constructor, this one adds no static data types and does not set
        /// the id mode. The base class receives the address and the device name.
        /// </summary>
        public clineChannel(uint Adr, string DeviceName)
            : base(Adr, DeviceName)
        {
            online = false;
        }

		/// <summary>
		/// Checks that a drive answers at this address by reading parameter 91 as USIGN16. With a
		/// closed bus, the bus is opened for the check. A non-null answer closes it again and Ping
		/// succeeds. Otherwise read errors are ignored, an RS232 parent searches for a single
		/// device and throws when none is found, and the finally block closes the bus either way.
		/// With an open bus, a null answer throws.
		/// </summary>
		public override void Ping()
		{
			if(bus.IsClosed())
			{
				try
				{
					bus.Open();
					if(bus.ReadPara(Id,91,ParaLBus.DataType.USIGN16)!=null) { bus.Close(); return; }
				}
				catch(Exception)
				{
				}
				// Reached when the temporary read threw or returned null. If the parent is not an
				// RS232 port, no search is made and Ping returns without an error.
				try
				{
					if(Parent is RS232)
					{
						if(!(Parent as RS232).SearchSingleDevice())
							throw new Exception("No device found");
					}
				}
				finally
				{
					bus.Close();
				}
			}
			else
			{
				if(bus.ReadPara(Id,91,ParaLBus.DataType.USIGN16)==null)
					throw new Exception("No device found");
			}
		}

		/// <summary>
		/// Turns any exception from Ping into false and success into true.
		/// </summary>
		public bool TryPing()
		{
			try
			{
				Ping();
				return true;
			}
			catch{}
			return false;
		}

		/// <summary>
		/// Device name tables, loaded on first use and then kept for the lifetime of the channel.
		/// Later lookups reuse the ini files chosen for the first type's family, even when asked
		/// about a type from another family.
		/// </summary>
		Helper.DeviceName names;

		public string DeviceInfoOfExpliciteType(ushort type, ushort pStage, double rev)
		{
			try
			{
				// The dvname.ini files are taken from every global parameter view directory of the
				// type's family, i.e. the type rounded down to a multiple of 1000: type 2345 uses
				// the directories for 2000. A failure while loading is ignored and leaves names
				// null, so the lookups below fail and fall through to the family names.
				if(names==null)
				{
					List<string> iniFiles=new List<string>();
					foreach(string dir in BService.Instance.Directories.DirGlobalParameterViews(Convert.ToUInt32(type)/1000*1000))
						iniFiles.Add(Path.Combine(dir,"dvname.ini"));
					names=new Helper.DeviceName(iniFiles.ToArray());
				}
			}
			catch{}

			// Only a type with a non-zero remainder modulo 1000 is tried as an explicit device. A
			// bare family type such as 3000 goes straight to the implicit lookup by type and power
			// stage. Every lookup failure falls through to the next step.
			if(type%1000!=0)
			{
				try
				{
					return names.GetExplicitDeviceName(type);
				}
				catch{}
			}
			try
			{
				return names.GetImplicitDeviceName(type,pStage);
			}
			catch{}

			// fallback to the device family by type range
			string family;
			// The fallback selects on the thousands part of the type, so type 4120 takes case 4.
			// Types below 1000 or from 6000 upward get "???" as the family.
			switch(type/1000)
			{
				case 1:
					// In family 1 the revision range 200 to 259.99 is reported as "SC", and every
					// other revision as "ZENROVEX".
					if(rev>=200d && rev<=259.99)
						family="SC";
					else
						family="ZENROVEX";
					break;
				case 5:
					family="CDB";
					break;
				case 2:
					family="MELVAVIO";
					break;
				case 4:
					family="CDD";
					break;
				case 3:
					family="CDA";
					break;
				default:
					family="???";
					break;
			}
			// The fallback name is the family prefix followed by the power stage number. For
			// example, type 2xxx with stage 12 gives "MELVAVIO12".
			return family+pStage.ToString();
		}

		public override string DeviceInfo
		{
			get
			{ 
				// Reads the type (91), the revision (92, a fixed-point value converted to double)
				// and, if readable, the power stage (390), then resolves the name through
				// DeviceInfoOfExpliciteType. A failed power stage read leaves 0, while failures of
				// the first two reads propagate.
				if(Bus==null)
					throw new Exception("You need a valid online bus object to perform this operation");
				ushort type=(ushort)Bus.ReadPara(Id,91,ParaLBus.DataType.USIGN16);
				double rev=SubParaFixpoint16.ConvertToDouble((ushort)Bus.ReadPara(Id,92,ParaLBus.DataType.FIXPOINT16));
				ushort pStage=0;
				try{ pStage=(ushort)Bus.ReadPara(this.Id,390,ParaLBus.DataType.USIGN16); }catch{}
				return DeviceInfoOfExpliciteType(type,pStage,rev);
			}
		}
		
		/// <summary>
		/// Shorthand for instantiating a view outside safe mode.
		/// </summary>
		IParaSet InstantiateView(string viewPath, BaseClineDevice device)
		{
            return InstantiateView(viewPath, device, false);
        }

        /// <summary>
        /// Builds the view through instantiateView and then adjusts the write levels on its result.
        /// Parameters whose id is a clineDigitalScope.Parameter value and that are not writeable at
        /// level 0 get WriteLevel 0. Every other parameter that is writeable at level 0 gets
        /// WriteLevel 1. Returns null when the view could not be built.
        /// </summary>
        IParaSet InstantiateView(string viewPath, BaseClineDevice device, bool safeMode)
        {
            List<uint> linkList = new List<uint>();
            foreach (clineDigitalScope.Parameter i in Enum.GetValues(typeof(clineDigitalScope.Parameter)))
            {
                linkList.Add((uint)i);
            }

            IParaSet root = instantiateView(viewPath, device, safeMode);
            if (root == null)
                return null;
            foreach(IPara para in root.Parameters)
            {
                if (linkList.Contains(para.Id))
                {
                    if (!para.IsWriteable(0))
                        (para as APara).WriteLevel=0; //max user level
                }
                else  if (para.IsWriteable(0))
                {
                    (para as APara).WriteLevel=1; //min manu level
                }
            }

            return root;
        }


		/// <summary>
		/// Turns one XML parameter view into a parameter set laid over the native parameters in
		/// device[0]. It loads and merges the view files, builds the tool bar and the root set, and
		/// places each native parameter into every view group listing it, with view overrides and
		/// checks. Unlisted parameters go into an extra group when merging. It then sorts and adds
		/// scope signals. An uncaught failure removes the half-built root and returns null.
		/// </summary>
		IParaSet instantiateView(string viewPath, BaseClineDevice device, bool safeMode)
		{
			TB_ParameterView dt=new TB_ParameterView();
			try
			{
                // Constraints are switched off so that a view with missing keys or relations still
                // loads. A file that cannot be read gives a warning and null instead of an
                // exception.
                dt.EnforceConstraints=false;
				dt.ReadXml(viewPath);
			}
			catch(Exception e)
			{
				BService.Instance.MessageCollection.AddWarning(e);
				return null;
			}
            // merge decides whether native parameters that the view does not list are still shown,
            // collected in an extra group. It follows the header's HideOthers flag but is always
            // on in safe mode.
            bool merge=!dt.TB_Header[0].HideOthers;
            if (safeMode)
                merge = true;
			

			#region set Views guid (they must be distinct for capturing functions to work properly)

            // these might already been rewritten during the views subgroup merge; only really 
            // open views need changes afaik, but it's not guaranteed either
            // if the original guid existed forget about beeing so nice
			bool rewrite=true;
            try
            {
                // Only a header Guid that is neither blank nor Guid.Empty is kept. Any other
                // value, or a failure reading it, gets a fresh Guid so each opened view is
                // distinct.
                if (dt.TB_Header[0].Guid != "" && dt.TB_Header[0].Guid != Guid.Empty.ToString())
                    rewrite = false;
            }
			catch{}
			if(rewrite)
				dt.TB_Header[0].Guid=Guid.NewGuid().ToString();
			#endregion

			// Secondary views are looked up in the parent of the view file's directory and merged
			// in for this device id before anything is instantiated, so the rest of the method
			// sees the combined tables.
			dt=AParaDevice.MergeWithSecondaryViews(dt,new FileInfo(viewPath).Directory.Parent.FullName,(int)device.Id);
			BService.Instance.MessageCollection.AddLog("Starting instantiation of view",viewPath,this.RootPath,"C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs",906);
			try
			{
				// Help file data is optional; a missing value or a HelpFormat name that Enum.Parse
				// does not know is ignored.
				device.HelpFileName=dt.TB_Device[0].HelpFileName;
				device.HelpFileFormat=(HelpFormat)Enum.Parse(typeof(HelpFormat),dt.TB_Device[0].HelpFileFormat);
			}
			catch {}
			
			// Clears any abort request from an earlier run. The loops below check scanAborted and
			// throw "Scan aborted", which the outer catch turns into a null result.
			scanAborted=false;
			OnProgressCreate(0,this);
			IAParaSet root=null;

            try
            {
                device.DetermineDesktopPresettings(dt);
				if(scanAborted) throw new Exception("Scan aborted");
				BService.Instance.MessageCollection.AddInformation("Instantiating device tool bar",viewPath,this.RootPath,"C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs",931);
				
				// The array is sized by all tool button rows in the data set, while only the
				// visible rows of the first device fill it from index 0. Trailing slots can
				// therefore stay null when rows are hidden.
				IGroupToolButton[] tbuttons=new IGroupToolButton[dt.TB_ToolButton.Count];
				int ptr=0;

				// take care of for sure disabled tool buttons, skip them immediately...
				List<TB_ParameterView.TB_ToolButtonRow> visibleTB=new List<TB_ParameterView.TB_ToolButtonRow>();
				foreach(TB_ParameterView.TB_ToolButtonRow r in dt.TB_Device[0].GetTB_ToolButtonRows())
				{
					if(!r.Hide) visibleTB.Add(r);
				}

				// ...and add the rest in default mode
				List<TB_ParameterView.TB_ToolButtonRow> defaultOrderView=new List<TB_ParameterView.TB_ToolButtonRow>();
				// Places positioned buttons in ascending Position order. Each pass stops at the
				// first visible row that is unpositioned (Position -1) or whose Position equals
				// index. An unpositioned row is deferred to defaultOrderView, and a matching row
				// is placed. With rows at positions 2 and 0, index 0 places the second row, index
				// 1 finds nothing, and index 2 places the first. The loop ends when no visible
				// rows remain or index reaches 32767.
				for(int index=0;index!=32767 && visibleTB.Count!=0; index++)
				{
					TB_ParameterView.TB_ToolButtonRow found=null;
					TB_ParameterView.TB_ToolButtonRow notAtAll=null;
					foreach(TB_ParameterView.TB_ToolButtonRow r in visibleTB)
					{
						try
						{
							if(r.Position==-1)
							{
								notAtAll=r;
								break;
							}
							if(r.Position==index)
							{
								found=r;
								break;
							}
						}
						catch
						{
							// A Position that cannot be read is treated like -1 and the row is
							// deferred.
							notAtAll=r;
							break;
						}
					}
					if(notAtAll!=null)
					{
						defaultOrderView.Add(notAtAll);
						visibleTB.Remove(notAtAll);
						continue;
					}
					if(found!=null)
					{
						MemoryStream ms=null;
						try
						{
							// Icons are stored as hex strings, decoded to bytes and then to an
							// Image. An invalid Guid or image data throws out of the whole view
							// build.
							ms=new MemoryStream(Abstracts.Tools.ConvertHexStringToByteArray(found.Icon));
							tbuttons[ptr++]=new AGroupToolButton(Image.FromStream(ms),found.Text,found.ToolTip,new Guid(found.Guid),new Guid(found.GroupGuid),found.TextVisible);
						}
						finally
						{
							if(ms!=null) ms.Close();
						}
						visibleTB.Remove(found);
					}
				}

                // finally add the remaining tool bar entries without a position tag
				foreach(TB_ParameterView.TB_ToolButtonRow r in defaultOrderView)
				{
					// Deferred buttons follow all positioned ones, in the order they were
					// deferred.
					MemoryStream ms=null;
					try
					{
						ms=new MemoryStream(Abstracts.Tools.ConvertHexStringToByteArray(r.Icon));
						tbuttons[ptr++]=new AGroupToolButton(Image.FromStream(ms),r.Text,r.ToolTip,new Guid(r.Guid),new Guid(r.GroupGuid),r.TextVisible);
					}
					finally
					{
						if(ms!=null) ms.Close();
					}
				}
				device.Buttons=tbuttons;

				BService.Instance.MessageCollection.AddInformation("Instantiating device setting",viewPath,this.RootPath,"C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs",997);
				// The root set takes the view's name and user level. Its dialog and Guid values
				// are optional and ignored when unreadable. It is attached to the device before
				// any parameter is added.
				root=device.ParaSetFactory(dt.TB_Header[0].ViewName,(uint)dt.TB_Header[0].UserLevel);
                root.Introduction=dt.TB_Header[0].Introduction;
				try
				{
					root.DialogGuid=dt.TB_Header[0].DialogGuid;
					root.Guid=new Guid(dt.TB_Header[0].Guid);
				}
				catch {}
				device.Add(root);

				BParaGroup others=null;
				// The extra group for unlisted parameters exists only when merging. The branch
				// that fills it also runs only when merge is true, so it never sees others as
				// null.
				if(merge)
				{
					others=new BParaGroup(Resource1.OthersGroupName);
					root.Add(others);
				}

				// device[0] is the native parameter set, the first set created by the native or
				// offline device creation. Its length is the progress denominator.
				int paras=device[0].Parameters.Length;
				int ctr=0;
				
				// Nicht-Parametrierbare Gruppen für Hide p93
				Dictionary<Guid,TB_ParameterView.TB_GroupRow> hideSubGroups=new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
				// hideSubGroups holds hidden view groups keyed by Guid, and hideSubParas holds
				// hidden parameter rows keyed by id. Parameters in a hidden group, or in a group
				// related to one, are left out of the view, and hidden ids are also kept out of
				// the extra group.
				Dictionary<uint,TB_ParameterView.TB_ParameterRow> hideSubParas=new Dictionary<uint, TB_ParameterView.TB_ParameterRow>();

                // prepare a searchable table that contains all required parameter object
                // allow multiple instances of other parameter
                BService.Instance.MessageCollection.AddInformation("Determination of hided parameters",viewPath,this.RootPath,"C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs",1023);
                // Each visible view parameter row is stored under its group's Guid string followed
                // by the parameter id, so the same parameter can appear once in each of several
                // groups. A second row for the same group and id is rejected by Add and only
                // logged.
                Hashtable dtParasByGuidAndId = new Hashtable();
                foreach (TB_ParameterView.TB_ParameterRow r in dt.TB_Parameter.Rows)
                {
					try
					{
						if(r.Hide)
						{
							try{hideSubParas.Add(r.Id,r);}catch{}
							continue;
						}
					}
					catch{}

                    // cache only not hided parameter
                    try
                    {
                        dtParasByGuidAndId.Add(r.TB_GroupRow.Guid + r.Id, r);
                    }
                    catch (Exception e) { BService.Instance.MessageCollection.AddWarning(e.Message, AParaDevice.GetAbsolutePath(r), e.StackTrace); }
                }

                BService.Instance.MessageCollection.AddInformation("Instantiation of parameters", viewPath, this.RootPath, "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 1049);


                // check all native parameters and instantiate a 1 by 1 versioned in the prefered order of appereance
                List<string> dtTempCache = new List<string>(10);
				// For each native parameter, every cached view row with the same id yields its own
				// instance in that row's group. Successful matches do not break the search, so a
				// parameter listed in two groups is built twice. When no valid instance results
				// and merging is on, the parameter goes to the extra group instead.
				foreach(Para p in device[0].Parameters)
				{
					if(scanAborted) throw new Exception("Scan aborted");
					Para sp=null;
					// Progress runs from 0 to 100: with 400 native parameters, the 200th reports
					// 200*100/400 = 50.
					OnProgressCreate(ctr++*ConstDeviceMaxStringSize/paras,this);

                    // search for suitable parameter information
                    TB_ParameterView.TB_ParameterRow dtPara = null;

                    // first clean up cache from stale entries
                    foreach (string s in dtTempCache)
                        dtParasByGuidAndId.Remove(s);

                    // now refill the cache additionally containing all paras for the next search loop
                    dtTempCache=new List<string>(10);
                    // Keys matched for the previous native parameter are removed just before this
                    // loop, not inside it. Removing from a Hashtable while its Values are
                    // enumerated would make the enumerator throw.
                    foreach (TB_ParameterView.TB_ParameterRow cachedPara in dtParasByGuidAndId.Values)
					{
						try
						{
							if(cachedPara.Hide) continue;
						}
						catch{}

                        if (scanAborted) throw new Exception("Scan aborted");
						
						if (p.Id == cachedPara.Id)
                        {
                            // The key is remembered so the row is removed at the start of the next
                            // native parameter.
                            dtTempCache.Add(cachedPara.TB_GroupRow.Guid + cachedPara.Id);
                            TB_ParameterView.TB_GroupRow grow = cachedPara.TB_GroupRow;
							
							// Nicht-Parametrierbare Gruppen für Hide p93
							try
							{
								// A row in a hidden group registers that group and is skipped. A
								// later row whose group is related to any registered hidden group
								// is itself marked hidden and registered. This catches only rows
								// examined after the hidden group was registered.
								if(grow.Hide)
								{
									Guid g=new Guid(grow.Guid);
									if(!hideSubGroups.ContainsKey(g))
										hideSubGroups.Add(g,grow);
									continue;
								}
							}
							catch{}
							
                            // ...detect the top parent (seconadary may not declare parent)
                            TB_ParameterView.TB_GroupRow topparent = null;
                            foreach (Guid id in hideSubGroups.Keys)
                            {
                                if (AParaDevice.IsRelated(grow, id))
                                {
                                    topparent = grow;
                                    break;
                                }
                            }
                            if (topparent != null)
                            {
                                topparent.Hide = true;
                                hideSubGroups.Add(new Guid(topparent.Guid), topparent);
                                continue;
                            }



                            // now instantiate some parameter that should be part of the final model
                            dtPara = cachedPara;
                            if (dtPara != null)
                            {
                                // determine final user group attribution
                                string parentpath = grow.ParentGroup;
                                if (parentpath.Length != 0)
                                    parentpath += dt.TB_Header[0].PathSeparator;

                                // The group path is ParentGroup, the view's separator and Name,
                                // e.g. "Motor" + "/" + "Limits" gives "Motor/Limits"; an empty
                                // ParentGroup gives just the name. An existing BParaGroup at that
                                // path is reused.
                                IADmObject locParent = SearchGroupNode(root, parentpath + grow.Name, dt.TB_Header[0].PathSeparator);
                                BParaGroup locParaGroup = null;
                                if (locParent != null && locParent is BParaGroup)
                                    locParaGroup = locParent as BParaGroup;
                                else
                                {
                                    IADmObject locGrandParent = SearchGroupNode(root, grow.ParentGroup, dt.TB_Header[0].PathSeparator);
                                    // When the parent path does not exist yet, it is created one
                                    // segment at a time from the root. Existing segments are
                                    // reused, and each new segment is described from the view
                                    // group row with the same path, if there is one.
                                    if (locGrandParent == null)
                                    {
                                        // someone claims you have a new grand parent; I never heard of him, let's grow..
                                        locGrandParent = root;
                                        foreach (string s in grow.ParentGroup.Split(new string[] { dt.TB_Header[0].PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
                                        {
                                            IADmObject newparent = SearchGroupNode(locGrandParent, s, dt.TB_Header[0].PathSeparator);
                                            if (newparent == null)
                                            {
                                                BParaGroup newgrandparent = new BParaGroup(s);
                                                locGrandParent.Add(newgrandparent);
                                                locGrandParent = newgrandparent;

                                                // finally describe the added parameter group correctly
                                                TB_ParameterView.TB_GroupRow morerow = SearchGroupRow(newgrandparent, dt.TB_Header[0].PathSeparator, dt.TB_Device[0].GetTB_GroupRows());
                                                if (morerow != null)
                                                {
                                                    newgrandparent.Guid = new Guid(morerow.Guid);
                                                    newgrandparent.Introduction = morerow.Introduction;
                                                    newgrandparent.DialogGuid = morerow.DialogGuid;
                                                    if (morerow.IconOpened != "")
                                                    {
                                                        MemoryStream mcs = new MemoryStream(Abstracts.Tools.ConvertHexStringToByteArray(morerow.IconOpened));
                                                        newgrandparent.Icon = Image.FromStream(mcs);
                                                        mcs.Close();
                                                    }
                                                    try
                                                    {
                                                        newgrandparent.HelpId = morerow.HelpId;
                                                    }
                                                    catch { }
                                                }
                                            }
                                            else
                                                locGrandParent = newparent;
                                        }
                                    }
                                    // The group itself is added under the found or created parent.
                                    // It takes Guid, introduction, dialog, icon and help id from
                                    // its view row, and an unreadable HelpId is ignored.
                                    locParaGroup = new BParaGroup(grow.Name);
                                    locGrandParent.Add(locParaGroup);
                                    locParaGroup.Guid = new Guid(grow.Guid);
                                    locParaGroup.Introduction = grow.Introduction;
                                    locParaGroup.DialogGuid = grow.DialogGuid;
                                    if (grow.IconOpened != "")
                                    {
                                        MemoryStream mcs = new MemoryStream(Abstracts.Tools.ConvertHexStringToByteArray(grow.IconOpened));
                                        locParaGroup.Icon = Image.FromStream(mcs);
                                        mcs.Close();
                                    }
                                    try
                                    {
                                        locParaGroup.HelpId = grow.HelpId;
                                    }
                                    catch { }
                                }


                                // apply suggested user levels
                                uint readLevelForSure = p.ReadLevel;
                                // Access levels and save groups start from the native parameter
                                // and are replaced only where the view row sets them.
                                uint writeLevelForSure = p.WriteLevel;
                                bool[] saveGrps = p.SaveGroups;

                                // set id and name of device parameter
                                string tid = p.TextId;
                                string pid = null;

                                // With exactly one sub parameter row, a view name for the
                                // parameter also becomes the default text of that single sub
                                // parameter (pid).
                                bool singlePropPara = dtPara.GetTB_SubParameterRows().Length == 1;

                                if (dtPara.IsName)
                                {
                                    tid = dtPara.Name;
                                    if (singlePropPara) pid = tid;   // calling parameter can be assigned more than one name
                                }

                                if (dtPara.IsReadLevel)
                                    readLevelForSure = dtPara.ReadLevel;

                                if (dtPara.IsWriteLevel)
                                    writeLevelForSure = dtPara.WriteLevel;

                                //
                                // Write read back groups definitions into parameter model
                                //
                                if (dt.TB_Device[0].HasSaveGroups)
                                {
                                    // When the device uses save groups, the view row's flags
                                    // replace the native ones in row order. The array length
                                    // follows the number of flag rows in the view.
                                    bool[] tmpSaveGrps = new bool[dtPara.GetTB_SaveGroupFlagRows().Length];
                                    int i = 0;
                                    foreach (TB_ParameterView.TB_SaveGroupFlagRow r in dtPara.GetTB_SaveGroupFlagRows())
                                    {
                                        tmpSaveGrps[i++] = r.IsMember;
                                    }
                                    saveGrps = tmpSaveGrps;
                                }

                                //
                                // create parameter
                                //
                                sp = device.ParameterFactory(dtPara.Id, tid, readLevelForSure, writeLevelForSure, saveGrps, p.ParaStream) as Para;     // create the virtual model parameter, also true id entry
								// The new parameter is built from the native parameter's stream
								// under the view's id, text and levels. It is added to its group
								// before the sub parameters are checked.
								locParaGroup.Add(sp);
                                sp.IsInteractive = p.IsInteractive;
                                sp.IsProcessSuitable = p.IsProcessSuitable;

                                if (dtPara.IsIntroduction)
                                    sp.Introduction = dtPara.Introduction;
                                else
                                    sp.Introduction = p.Introduction;
                                sp.MemType = p.MemType;


                                //
                                // add sub parameters
                                //
                                uint subid = 0;
                                // Sub parameter rows are matched to native sub parameters by
                                // position, with subid counting up from 0.
                                foreach (TB_ParameterView.TB_SubParameterRow subrow in dtPara.GetTB_SubParameterRows())
                                {
                                    // find the corresponding and maybe multiple native uninstantiated virtual parameter
                                    ASubPara nativeSub = null;
                                    // When the native parameter has no sub parameter at this
                                    // position, safe mode skips the row without advancing subid,
                                    // so the next row is matched against the same position.
                                    // Outside safe mode the remaining rows are ignored.
                                    try
                                    {
                                        nativeSub = p[subid] as ASubPara;
                                    }
                                    catch (Exception)
                                    {
                                        if (safeMode)
                                            continue;
                                        else
                                            break;
                                    }
                                    if (nativeSub == null)
                                    {
                                        if (safeMode)
                                            continue;
                                        else
                                            break;
                                    }

                                    // if found verify some parameter parameter definitions and build secondary sub parameter
                                    ASubPara vsp = null;
                                    try
                                    {
                                        // Build the sub parameter -> Look for integer constructors

                                        // Conventional case: string as expression type
                                        int len = nativeSub.MaxStringLength;

                                        // Special case: integer as container type for expression
                                        ShowTypes view = (ShowTypes)Enum.Parse(typeof(ShowTypes), subrow.ShowType);
                                        object minvalue = nativeSub.OMin;
                                        object maxvalue = nativeSub.OMax;
                                        object defaultvalue = nativeSub.ODefault;
                                        string stringval = nativeSub.SDefault;

                                        // A view that declares a string where the native sub
                                        // parameter is numeric, or the reverse, cannot be used.
                                        // The warning is logged and dtPara is cleared, which
                                        // discards the view definition of this parameter.
                                        if (subrow.IsNumerical != nativeSub.IsNumerical)
                                        {
                                            BService.Instance.MessageCollection.AddWarning(new ParaException(ExceptionClassification.CriticalFailure, clineChannel.Errors.DifferentViewDataTypes, nativeSub, "Invalid mix of string and numerical type in native and service view"));
                                            dtPara = null;
                                            break;
                                        }

                                        // Verify physical unit setting
                                        string unit = nativeSub.BaseUnit;
                                        if (subrow.IsUnit)
                                            unit = subrow.Unit;

                                        // Verify if title dominates
                                        string textId = null;
                                        // Text precedence: the sub row's own name, then the
                                        // parameter name taken over for a single sub parameter,
                                        // then the native text.
                                        if (subrow.IsName)
                                            textId = subrow.Name;
                                        else if (pid != null)
                                            textId = pid;
                                        else
                                            textId = nativeSub.TextId;

                                        // Parameter 96 gets a lower bound of 0 before the view's
                                        // limits are applied, so a Min set in the view still
                                        // overrides it.
                                        if (nativeSub.ParaId == 96)
                                            minvalue = 0;

                                        // View limits, default and string length replace the
                                        // native values field by field, so a row that sets only
                                        // Max keeps the native Min.
                                        if (subrow.IsMin)
                                            minvalue = subrow.Min;
                                        if (subrow.IsMax)
                                            maxvalue = subrow.Max;
                                        if (subrow.IsDefault)
                                        {
                                            defaultvalue = subrow.Default;
                                            stringval = subrow.DefaultString;
                                        }
                                        if (subrow.IsMaxStringLen)
                                            len = subrow.MaxStringLen;

                                        if (subrow.IsNumerical)
                                        {
                                            //
                                            // Try to load value list from view
                                            //
                                            string[] svallist = null;
                                            string[] sintrolist = null;
                                            Guid[] grouplinks = null;
                                            Int64 lhand = 0;
                                            Int64 uhand = 0;
                                            bool validhand = false;

                                            try
                                            {
                                                // A non-empty substitution key loads value texts for
                                                // the range. In safe mode, when the native range
                                                // reaches past the view range on either side, the
                                                // native range is used instead, capped at 1000
                                                // values: a wider span starts at the native minimum
                                                // or -500, whichever is larger, and ends 1000 above
                                                // it. So -32768..32767 becomes -500..500, and
                                                // 0..65535 becomes 0..1000. Otherwise the view's own
                                                // list decides and returns its bounds in lhand and
                                                // uhand.
                                                if (subrow.ValueSubstitutionKey.Length != 0)
                                                {
                                                    lhand = Convert.ToInt64(minvalue);
                                                    uhand = Convert.ToInt64(maxvalue);
                                                    if (safeMode && (nativeSub.IMin < lhand || nativeSub.IMax > uhand))
                                                    {
                                                        lhand = nativeSub.IMin;
                                                        uhand = nativeSub.IMax;

                                                        // avoid native parameter with an wider range of values and stupid value substitution text definition
                                                        if (uhand - lhand > 1000)
                                                        {
                                                            if (lhand < -500)
                                                                lhand = -500;
                                                            uhand = lhand + 1000;

                                                            BService.Instance.MessageCollection.AddWarning("Value substitution text parameter range reduced to [" + lhand + " : " + uhand + "]", subrow.ValueSubstitutionKey, AParaDevice.GetAbsolutePath(subrow));
                                                        }
                                                        validhand = AParaDevice.GetNativeValueSubstList(dt.TB_Device[0], subrow.ValueSubstitutionKey, lhand, uhand, ref svallist, ref sintrolist, ref grouplinks);
                                                    }
                                                    else
                                                        validhand = AParaDevice.GetViewValueSubstList(dt.TB_Device[0], subrow.ValueSubstitutionKey, out lhand, out uhand, ref svallist, ref sintrolist, ref grouplinks);
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                // A failure while loading the texts is logged.
                                                // Outside safe mode the row is then skipped without
                                                // creating a sub parameter or advancing subid. Safe
                                                // mode goes on with whatever was loaded.
                                                BService.Instance.MessageCollection.AddWarning(e);
                                                if (!safeMode)
                                                    continue;
                                            }

                                            // Only native integer lists get their value texts
                                            // reconciled here. Other numeric types keep the view's
                                            // texts, or none.
                                            if (nativeSub.ShowType == ShowTypes.IntegerList)
                                            {
                                                // Without usable view texts, the native list and
                                                // range are taken over, but only if the span fits in
                                                // an int. Convert.ToInt32 throws OverflowException
                                                // otherwise, and validhand then stays false.
                                                if (!validhand)
                                                {
                                                    //
                                                    // Override message text by parameter meta data
                                                    //
                                                    try
                                                    {
                                                        lhand = nativeSub.IMin;
                                                        uhand = nativeSub.IMax;
                                                        Convert.ToInt32(uhand - lhand); // Verify manageable bounds
                                                        svallist = nativeSub.RangeAsList;
                                                        sintrolist = nativeSub.RangeIntroAsList;
                                                        validhand = true;
                                                    }
                                                    catch
                                                    {
                                                        BService.Instance.MessageCollection.AddWarning("Overtaking value substitution text from native parameter meta data failed", nativeSub);
                                                    }
                                                }
                                                else
                                                {
                                                    //
                                                    // Override message text by parameter meta data
                                                    //
                                                    try
                                                    {
                                                        // With both a native list and view texts, the native
                                                        // values define the entries and the view only
                                                        // supplies introductions. Each position from IMin to
                                                        // IMax takes its native text, or the number itself
                                                        // when the native list has no entry, plus the
                                                        // introduction of any view entry with exactly that
                                                        // text, else an empty one. For native texts Off, On,
                                                        // Auto and a view list holding only On, the
                                                        // introductions become empty, the view's text, and
                                                        // empty.
                                                        string[] nvallist = svallist;
                                                        string[] nintrolist = sintrolist;
                                                        List<string> lsval = new List<string>();
                                                        List<string> lintro = new List<string>();

                                                        for (Int64 index = 0; index <= nativeSub.IMax - nativeSub.IMin; index++)
                                                        {
                                                            string sindex;
                                                            try
                                                            {
                                                                sindex = nativeSub.RangeAsList[index];
                                                            }
                                                            catch
                                                            {
                                                                sindex = (nativeSub.IMin + index).ToString();
                                                            }
                                                            lsval.Add(sindex);

                                                            bool foundmatch = false;
                                                            try
                                                            {
                                                                for (int j = 0; j < nvallist.Length; j++)
                                                                    if (nvallist[j].Equals(sindex))
                                                                    {
                                                                        lintro.Add(nintrolist[j]);
                                                                        foundmatch = true;
                                                                    }
                                                            }
                                                            catch
                                                            {
                                                            }
                                                            if (!foundmatch)
                                                                lintro.Add("");
                                                        }

                                                        svallist = lsval.ToArray();
                                                        sintrolist = lintro.ToArray();


                                                        //
                                                        // Apply range description to main parameter if readback is available
                                                        //
                                                        if ((nativeSub.Parent as APara).WriteLevel >= 3)
                                                        {
                                                            // With a native write level of 3 or more, the native
                                                            // Min and Max are used as they are. Otherwise the
                                                            // view range is only narrowed to the native bounds:
                                                            // view 0..10 over native 2..8 gives 2..8, and view
                                                            // 4..6 stays 4..6.
                                                            minvalue = nativeSub.Min;
                                                            lhand = Convert.ToInt64(minvalue, System.Globalization.CultureInfo.InvariantCulture);
                                                            maxvalue = nativeSub.Max;
                                                            uhand = Convert.ToInt64(maxvalue, System.Globalization.CultureInfo.InvariantCulture);
                                                        }
                                                        else
                                                        {
                                                            if (Convert.ToDouble(minvalue, System.Globalization.CultureInfo.InvariantCulture) < Convert.ToDouble(nativeSub.Min))
                                                            {
                                                                minvalue = nativeSub.Min;
                                                                lhand = Convert.ToInt64(minvalue, System.Globalization.CultureInfo.InvariantCulture);
                                                            }
                                                            if (Convert.ToDouble(maxvalue, System.Globalization.CultureInfo.InvariantCulture) > Convert.ToDouble(nativeSub.Max))
                                                            {
                                                                maxvalue = nativeSub.Max;
                                                                uhand = Convert.ToInt64(maxvalue, System.Globalization.CultureInfo.InvariantCulture);
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        BService.Instance.MessageCollection.AddWarning("Merge of value substitution text (native and view) failed", nativeSub);
                                                    }
                                                }
                                            }
                                            //
                                            // Create parameter view representation for single sub parameters
                                            //
                                            try
                                            {
                                                // With value texts the sub parameter becomes an
                                                // IntegerList over lhand..uhand. The first matching
                                                // type test wins, so the order of the tests decides
                                                // the branch when an object matches more than one,
                                                // e.g. SubParaInt32Q16 is tested before
                                                // BSubParaInt32 and SubParaFixpoint16 before
                                                // BSubParaUInt16. Boolean, fixed-point and Q16 types
                                                // receive only group references.
                                                if (validhand)
                                                {
                                                    // Range of actual parameter merges bounds of default range from native parameter meta data
                                                    minvalue = lhand;
                                                    maxvalue = uhand;

                                                    if (nativeSub is BSubParaInt8)
                                                    {
                                                        vsp = new BSubParaInt8(subid, textId, ShowTypes.IntegerList, Convert.ToSByte(minvalue), Convert.ToSByte(maxvalue), Convert.ToSByte(defaultvalue));
                                                        (vsp as BSubParaInt64).SetValueText(svallist);
                                                        (vsp as BSubParaInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaBool32)
                                                    {
                                                        vsp = new BSubParaBool32(subid, textId, Convert.ToBoolean(minvalue), Convert.ToBoolean(maxvalue), Convert.ToBoolean(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaBool16)
                                                    {
                                                        vsp = new BSubParaBool16(subid, textId, Convert.ToBoolean(minvalue), Convert.ToBoolean(maxvalue), Convert.ToBoolean(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaBool8)
                                                    {
                                                        vsp = new BSubParaBool8(subid, textId, Convert.ToBoolean(minvalue), Convert.ToBoolean(maxvalue), Convert.ToBoolean(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaInt16)
                                                    {
                                                        vsp = new BSubParaInt16(subid, textId, ShowTypes.IntegerList, Convert.ToInt16(minvalue), Convert.ToInt16(maxvalue), Convert.ToInt16(defaultvalue));
                                                        (vsp as BSubParaInt64).SetValueText(svallist);
                                                        (vsp as BSubParaInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is SubParaInt32Q16)
                                                    {
                                                        vsp = new SubParaInt32Q16(subid, textId, Convert.ToInt32(minvalue), Convert.ToInt32(maxvalue), Convert.ToInt32(defaultvalue));
                                                        (vsp as BSubParaInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaInt32)
                                                    {
                                                        vsp = new BSubParaInt32(subid, textId, ShowTypes.IntegerList, Convert.ToInt32(minvalue), Convert.ToInt32(maxvalue), Convert.ToInt32(defaultvalue));
                                                        (vsp as BSubParaInt64).SetValueText(svallist);
                                                        (vsp as BSubParaInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaInt64)
                                                    {
                                                        vsp = new BSubParaInt64(subid, textId, ShowTypes.IntegerList, Convert.ToInt64(minvalue), Convert.ToInt64(maxvalue), Convert.ToInt64(defaultvalue));
                                                        (vsp as BSubParaInt64).SetValueText(svallist);
                                                        (vsp as BSubParaInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaUInt8)
                                                    {
                                                        vsp = new BSubParaUInt8(subid, textId, ShowTypes.IntegerList, Convert.ToByte(minvalue), Convert.ToByte(maxvalue), Convert.ToByte(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetValueText(svallist);
                                                        (vsp as BSubParaUInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is SubParaFixpoint16)
                                                    {
                                                        vsp = new SubParaFixpoint16(subid, textId, Convert.ToUInt16(minvalue), Convert.ToUInt16(maxvalue), Convert.ToUInt16(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaUInt16)
                                                    {
                                                        vsp = new BSubParaUInt16(subid, textId, ShowTypes.IntegerList, Convert.ToUInt16(minvalue), Convert.ToUInt16(maxvalue), Convert.ToUInt16(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetValueText(svallist);
                                                        (vsp as BSubParaUInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is SubParaErrStruc)
                                                    {
                                                        // An error structure takes the value texts as both
                                                        // names and introductions and gets no numeric range
                                                        // here.
                                                        vsp = new SubParaErrStruc(subid, textId, svallist, sintrolist);
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaUInt32)
                                                    {
                                                        vsp = new BSubParaUInt32(subid, textId, ShowTypes.IntegerList, Convert.ToUInt32(minvalue), Convert.ToUInt32(maxvalue), Convert.ToUInt32(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetValueText(svallist);
                                                        (vsp as BSubParaUInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else if (nativeSub is BSubParaUInt64)
                                                    {
                                                        vsp = new BSubParaUInt64(subid, textId, ShowTypes.IntegerList, Convert.ToUInt64(minvalue), Convert.ToUInt64(maxvalue), Convert.ToUInt64(defaultvalue));
                                                        (vsp as BSubParaUInt64).SetValueText(svallist);
                                                        (vsp as BSubParaUInt64).SetIntroText(sintrolist);
                                                        (vsp as BSubParaUInt64).SetGroupReferences(grouplinks);
                                                    }
                                                    else
                                                    {
                                                        // A native type with no branch here discards the
                                                        // view definition of this parameter and stops its
                                                        // sub parameter loop.
                                                        BService.Instance.MessageCollection.AddWarning(new ParaException(ExceptionClassification.CriticalFailure, clineChannel.Errors.UnknownDataType, nativeSub, nativeSub.TypeOf));
                                                        dtPara = null;
                                                        break;
                                                    }
                                                }
                                                else
                                                {
                                                    // Without value texts the sub parameter keeps the
                                                    // view's show type and unit. Its limits are
                                                    // converted with the invariant culture, so decimal
                                                    // separators in the view file do not depend on the
                                                    // user's locale.
                                                    if (nativeSub is BSubParaInt8)
                                                        vsp = new BSubParaInt8(subid, textId, view, unit, Convert.ToSByte(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToSByte(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToSByte(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaInt16)
                                                        vsp = new BSubParaInt16(subid, textId, view, unit, Convert.ToInt16(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt16(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt16(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is SubParaInt32Q16)
                                                        vsp = new SubParaInt32Q16(subid, textId, unit, Convert.ToInt32(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaInt32)
                                                        vsp = new BSubParaInt32(subid, textId, view, unit, Convert.ToInt32(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaUInt8)
                                                        vsp = new BSubParaUInt8(subid, textId, view, unit, Convert.ToByte(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToByte(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToByte(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is SubParaFixpoint16)
                                                        vsp = new SubParaFixpoint16(subid, textId, unit, Convert.ToUInt16(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaUInt16)
                                                        vsp = new BSubParaUInt16(subid, textId, view, unit, Convert.ToUInt16(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt16(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaUInt32)
                                                        vsp = new BSubParaUInt32(subid, textId, view, unit, Convert.ToUInt32(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt32(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt32(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaFloat)
                                                        vsp = new BSubParaFloat(subid, textId, unit, Convert.ToDouble(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaInt64)
                                                        vsp = new BSubParaInt64(subid, textId, view, unit, Convert.ToInt64(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt64(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt64(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else if (nativeSub is BSubParaUInt64)
                                                        vsp = new BSubParaUInt64(subid, textId, view, unit, Convert.ToUInt64(minvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt64(maxvalue, System.Globalization.CultureInfo.InvariantCulture), Convert.ToUInt64(defaultvalue, System.Globalization.CultureInfo.InvariantCulture));
                                                    else
                                                    {
                                                        BService.Instance.MessageCollection.AddWarning(new ParaException(ExceptionClassification.CriticalFailure, clineChannel.Errors.UnknownDataType, nativeSub, nativeSub.TypeOf));
                                                        dtPara = null;
                                                        break;
                                                    }
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                // A conversion that throws, such as a view Max of
                                                // 300 for an 8-bit type, lands here and discards the
                                                // view definition of this parameter.
                                                BService.Instance.MessageCollection.AddWarning("Unmatching range definition in parameter view. Taking native sub parameter definition", e.Message, nativeSub);
                                                dtPara = null;
                                                break;
                                            }
                                        }
                                        else
                                            vsp = new BSubParaString(subid, textId, len, stringval);

                                        // The introduction comes from the view row when it sets
                                        // one, else from the native sub parameter. The
                                        // introAndTextFromParent flag is then set once more after
                                        // this block, and only that last value counts: true only
                                        // when the view gives neither name nor introduction and
                                        // the native parameter has at most one sub parameter.
                                        if (subrow.IsIntroduction)
                                            vsp.Introduction = subrow.Introduction;
                                        else
                                        {
                                            vsp.Introduction = nativeSub.Introduction;
                                            vsp.introAndTextFromParent = nativeSub.introAndTextFromParent;
                                        }
                                        // parameter will use sub parameter introduction and text as a fallback for parameter
                                        vsp.introAndTextFromParent = !subrow.IsName && !subrow.IsIntroduction && !(nativeSub.Parent.ChildCount > 1);
                                    }
                                    catch (Exception e)
                                    {
                                        BService.Instance.MessageCollection.AddWarning("Unmatching sub parameter definition in parameter view. Taking native definition", e.Message, nativeSub);
                                        dtPara = null;
                                        break;
                                    }

                                    // A check that failed above leaves dtPara null. Nothing is
                                    // added for this row, and the remaining rows are not
                                    // processed.
                                    if (dtPara == null)
                                        break;

                                    // sub parameter integrity accepted...
                                    sp.Add(vsp);


                                    //
                                    // Show type and binary bit field descriptions
                                    //
                                    try
                                    {
                                        // For a view show type of Binary or Hexadecimal with a bit
                                        // text key, one name and one introduction per bit are
                                        // built, ByteSize*8 of them (16 for a 2-byte value),
                                        // starting from the sub parameter's standard texts. Only
                                        // the first bit text entry with the same key is applied,
                                        // and bit positions beyond the array are ignored.
                                        bool bitTextsFromView = false;
                                        if (subrow.ShowType.Equals("Binary") || subrow.ShowType.Equals("Hexadecimal"))
                                        {
                                            if (!subrow.IsBitTextKeyNull() && subrow.BitTextKey.Length != 0)
                                            {

                                                //
                                                // Try to load individual bit texts from view
                                                //
                                                string[] bitText = new string[nativeSub.ByteSize * 8];
                                                string[] introText = new string[nativeSub.ByteSize * 8];

                                                // "Inititalize" with standard texts
                                                for (int j = 0; j < nativeSub.ByteSize * 8; j++)
                                                {
                                                    bitText[j] = vsp.StandardBitName(j);
                                                    introText[j] = vsp.StandardBitIntro(j);
                                                }

                                                // Present defined modified text and intro
                                                foreach (TB_ParameterView.TB_BitTextEntryRow r in dt.TB_Device[0].GetTB_BitTextEntryRows())
                                                {
                                                    if (r.Key.Equals(subrow.BitTextKey))
                                                    {
                                                        foreach (TB_ParameterView.TB_BitTextRow s in r.GetTB_BitTextRows())
                                                        {
                                                            if (s.BitPosition < bitText.Length)
                                                            {
                                                                bitText[s.BitPosition] = s.ShortText;
                                                                introText[s.BitPosition] = s.Introduction;
                                                            }
                                                        }
                                                        break;
                                                    }
                                                }
                                                // A view that supplies bit texts then forces a
                                                // bit-oriented show type: anything other than Binary
                                                // or Hexadecimal becomes Hexadecimal.
                                                vsp.bitIntros = introText;
                                                vsp.bitNames = bitText;
                                                // Keep what one knows that is better
                                                if (!(vsp.ShowType == ShowTypes.Binary || vsp.ShowType == ShowTypes.Hexadecimal))
                                                    vsp.ShowType = ShowTypes.Hexadecimal;
                                                bitTextsFromView = true;
                                            }
                                        }
                                        // Without view bit texts, a native binary or hexadecimal
                                        // sub parameter passes on its own bit texts and show type,
                                        // with view bit texts applied over them when a key is set.
                                        // Failures in this block only log a warning and keep the
                                        // sub parameter.
                                        if (!bitTextsFromView && (nativeSub.IsBin || nativeSub.IsHex))
                                        {
                                            //
                                            // Widen down possible individual bit text information if present (if show type has been set to hex for example)
                                            //
                                            string[] bitText = nativeSub.BitNames;
                                            string[] introText = nativeSub.BitIntros;

                                            if (nativeSub.IsBin || nativeSub.IsHex)
                                            {
                                                // One knowns what may be better
                                                bitText = nativeSub.BitNames;
                                                introText = nativeSub.BitIntros;
                                            }
                                            if (!subrow.IsBitTextKeyNull() && subrow.BitTextKey.Length != 0)
                                            {

                                                //
                                                // Try to load individual bit texts from view and override if available
                                                //
                                                foreach (TB_ParameterView.TB_BitTextEntryRow r in dt.TB_Device[0].GetTB_BitTextEntryRows())
                                                {
                                                    if (r.Key.Equals(subrow.BitTextKey))
                                                    {
                                                        foreach (TB_ParameterView.TB_BitTextRow s in r.GetTB_BitTextRows())
                                                        {
                                                            if (s.BitPosition < bitText.Length)
                                                            {
                                                                bitText[s.BitPosition] = s.ShortText;
                                                                introText[s.BitPosition] = s.Introduction;
                                                            }
                                                        }
                                                        break;
                                                    }
                                                }
                                            }
                                            vsp.bitIntros = introText;
                                            vsp.bitNames = bitText;
                                            vsp.ShowType = nativeSub.ShowType;
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        BService.Instance.MessageCollection.AddWarning(e);
                                    }
                                    // subid advances only after a row was handled fully; the
                                    // continue statements above skip this step.
                                    subid++;
                                }
                                // In safe mode, native sub parameters beyond those the view
                                // covered are cloned onto the new parameter, so it keeps the
                                // native count.
                                if (safeMode && sp.ChildCount < p.ChildCount)
                                {
                                    // currently serves cline::LBP_CheckDrvNr or cline::LBP_CheckSblDrvNr only 
                                    for (int j = sp.ChildCount; j < p.ChildCount; j++)
                                        (p.Childs[j] as ADmObject).Clone(sp, int.MaxValue, false);
                                }
                                dtParasByGuidAndId.Remove(cachedPara);

                                // After a failed sub parameter the search over the view rows ends
                                // for this native parameter, so later rows with the same id are
                                // not built. dtPara stays null, and the parameter falls to the
                                // merge branch below.
                                if (dtPara == null)
                                    break;

                                // parameter integrity accepted. check correct overall operation
                                try
                                {
                                    // CheckStreamArrangement verifies the finished parameter
                                    // against its stream layout. A failure discards the view
                                    // definition the same way.
                                    sp.CheckStreamArrangement();
                                }
                                catch (Exception e)
                                {
                                    BService.Instance.MessageCollection.AddWarning("Unmatching parameter definition in parameter view. Taking native definition", e.Message, p);
                                    dtPara = null;
                                    break;
                                }
                            }
						}
					}
					// Reached when no view row produced a valid instance, either because none
					// lists the id or because a check failed. Hidden ids are skipped. Otherwise
					// parameters with read level 2 or lower are copied from their native
					// definition into a subgroup of the extra group named after the native group,
					// created on first use.
					if (dtPara==null && merge)	// detect unlisted parameter
					{
						try
						{
							if(hideSubParas.ContainsKey(p.Id)) continue;
						}
						catch{}
						if(p.ReadLevel<=2)
						{
                            // This subgroup is looked up with the model's own path separator,
                            // since it is built here and not described by the view.
                            IADmObject locgrp = SearchGroupNode(others, p.Parent.TextId, ADmObject.PathSeperator);
                            if (locgrp == null)
                            {
                                locgrp = new BParaGroup(p.Parent.TextId);
                                others.Add(locgrp);
                            }
                            sp = device.ParameterFactory(p.Id, p.TextId, p.ReadLevel, p.WriteLevel, p.SaveGroups, p.ParaStream) as Para;
                            sp.IsInteractive = p.IsInteractive;
                            sp.IsProcessSuitable = p.IsProcessSuitable;

                            sp.Introduction = p.Introduction;
                            (locgrp as BParaGroup).Add(sp);


                            // Each native sub parameter is rebuilt with its own id, text, show
                            // type, limits and value texts, without the view. An unsupported type
                            // throws, and that is not caught here, so it makes the whole view
                            // fail.
                            foreach (ASubPara srcsubpara in p.Childs)
                            {
                                ASubPara dstsubpara = null;
                                int len = srcsubpara.MaxStringLength;
                                ShowTypes view = srcsubpara.ShowType;
                                object minvalue = srcsubpara.OMin;
                                object maxvalue = srcsubpara.OMax;
                                object defaultvalue = srcsubpara.ODefault;
                                string stringval = srcsubpara.SDefault;
                                if (srcsubpara.IsNumerical)
                                {
                                    if (srcsubpara.IsList)
                                    {
                                        string[] svallist = srcsubpara.RangeAsList;
                                        string[] sintrolist = srcsubpara.RangeIntroAsList;
                                        if (srcsubpara is BSubParaInt8)
                                        {
                                            dstsubpara = new BSubParaInt8(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToSByte(minvalue), Convert.ToSByte(maxvalue), Convert.ToSByte(defaultvalue));
                                            (dstsubpara as BSubParaInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaInt64).SetIntroText(sintrolist);
                                        }
                                        else if (srcsubpara is BSubParaBool32)
                                            dstsubpara = new BSubParaBool32(srcsubpara.Id, srcsubpara.TextId, Convert.ToBoolean(minvalue), Convert.ToBoolean(maxvalue), Convert.ToBoolean(defaultvalue));
                                        else if (srcsubpara is BSubParaBool16)
                                            dstsubpara = new BSubParaBool16(srcsubpara.Id, srcsubpara.TextId, Convert.ToBoolean(minvalue), Convert.ToBoolean(maxvalue), Convert.ToBoolean(defaultvalue));
                                        else if (srcsubpara is BSubParaBool8)
                                            dstsubpara = new BSubParaBool8(srcsubpara.Id, srcsubpara.TextId, Convert.ToBoolean(minvalue), Convert.ToBoolean(maxvalue), Convert.ToBoolean(defaultvalue));    
                                        else if (srcsubpara is BSubParaInt16)
                                        {
                                            dstsubpara = new BSubParaInt16(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToInt16(minvalue), Convert.ToInt16(maxvalue), Convert.ToInt16(defaultvalue));
                                            (dstsubpara as BSubParaInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaInt64).SetIntroText(sintrolist);
                                        }
                                        else if (srcsubpara is BSubParaInt32)
                                        {
                                            dstsubpara = new BSubParaInt32(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToInt32(minvalue), Convert.ToInt32(maxvalue), Convert.ToInt32(defaultvalue));
                                            (dstsubpara as BSubParaInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaInt64).SetIntroText(sintrolist);
                                        }
                                        else if (srcsubpara is BSubParaInt64)
                                        {
                                            dstsubpara = new BSubParaInt64(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToInt64(minvalue), Convert.ToInt64(maxvalue), Convert.ToInt64(defaultvalue));
                                            (dstsubpara as BSubParaInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaInt64).SetIntroText(sintrolist);
                                        }
                                        else if (srcsubpara is BSubParaUInt8)
                                        {
                                            dstsubpara = new BSubParaUInt8(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToByte(minvalue), Convert.ToByte(maxvalue), Convert.ToByte(defaultvalue));
                                            (dstsubpara as BSubParaUInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaUInt64).SetIntroText(sintrolist);
                                        }
                                        else if (srcsubpara is BSubParaUInt16)
                                        {
                                            dstsubpara = new BSubParaUInt16(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToUInt16(minvalue), Convert.ToUInt16(maxvalue), Convert.ToUInt16(defaultvalue));
                                            (dstsubpara as BSubParaUInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaUInt64).SetIntroText(sintrolist);
                                        }
                                        else if (srcsubpara is BSubParaUInt32)
                                        {
                                            dstsubpara = new BSubParaUInt32(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToUInt32(minvalue), Convert.ToUInt32(maxvalue), Convert.ToUInt32(defaultvalue));
                                            (dstsubpara as BSubParaUInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaUInt64).SetIntroText(sintrolist);
                                        }
                                        else if (srcsubpara is BSubParaUInt64)
                                        {
                                            dstsubpara = new BSubParaUInt64(srcsubpara.Id, srcsubpara.TextId, srcsubpara.ShowType, Convert.ToUInt64(minvalue), Convert.ToUInt64(maxvalue), Convert.ToUInt64(defaultvalue));
                                            (dstsubpara as BSubParaUInt64).SetValueText(svallist);
                                            (dstsubpara as BSubParaUInt64).SetIntroText(sintrolist);
                                        }
                                        else
                                        {
                                            throw new ParaException(ExceptionClassification.CriticalFailure, clineChannel.Errors.UnknownDataType, srcsubpara, srcsubpara.TypeOf);
                                        }

                                    }
                                    else if (srcsubpara is BSubParaInt8)
                                        dstsubpara = new BSubParaInt8(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.BaseUnit, Convert.ToSByte(minvalue), Convert.ToSByte(maxvalue), Convert.ToSByte(defaultvalue));
                                    else if (srcsubpara is BSubParaInt16)
                                        dstsubpara = new BSubParaInt16(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.BaseUnit, Convert.ToInt16(minvalue), Convert.ToInt16(maxvalue), Convert.ToInt16(defaultvalue));
                                    else if (srcsubpara is BSubParaInt32)
                                        dstsubpara = new BSubParaInt32(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.BaseUnit, Convert.ToInt32(minvalue), Convert.ToInt32(maxvalue), Convert.ToInt32(defaultvalue));
                                    else if (srcsubpara is BSubParaUInt8)
                                        dstsubpara = new BSubParaUInt8(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.BaseUnit, Convert.ToByte(minvalue), Convert.ToByte(maxvalue), Convert.ToByte(defaultvalue));
                                    else if (srcsubpara is BSubParaUInt16)
                                        dstsubpara = new BSubParaUInt16(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.Unit, Convert.ToUInt16(minvalue), Convert.ToUInt16(maxvalue), Convert.ToUInt16(defaultvalue));
                                    else if (srcsubpara is BSubParaUInt32)
                                        dstsubpara = new BSubParaUInt32(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.BaseUnit, Convert.ToUInt32(minvalue), Convert.ToUInt32(maxvalue), Convert.ToUInt32(defaultvalue));
                                    else if (srcsubpara is BSubParaFloat)
                                        dstsubpara = new BSubParaFloat(srcsubpara.Id, srcsubpara.TextId, srcsubpara.BaseUnit, Convert.ToDouble(minvalue), Convert.ToDouble(maxvalue), Convert.ToDouble(defaultvalue));
                                    else if (srcsubpara is BSubParaInt64)
                                        dstsubpara = new BSubParaInt64(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.BaseUnit, Convert.ToInt64(minvalue), Convert.ToInt64(maxvalue), Convert.ToInt64(defaultvalue));
                                    else if (srcsubpara is BSubParaUInt64)
                                        dstsubpara = new BSubParaUInt64(srcsubpara.Id, srcsubpara.TextId, view, srcsubpara.BaseUnit, Convert.ToUInt64(minvalue), Convert.ToUInt64(maxvalue), Convert.ToUInt64(defaultvalue));
                                    else
                                    {
                                        throw new ParaException(ExceptionClassification.CriticalFailure, clineChannel.Errors.UnknownDataType, srcsubpara, srcsubpara.TypeOf);
                                    }

                                }
                                else
                                    dstsubpara = new BSubParaString(srcsubpara.Id, srcsubpara.TextId, len, stringval);
                                dstsubpara.Introduction = srcsubpara.Introduction;
                                sp.Add(dstsubpara);
                            }
                            // Here a stream arrangement failure is only logged; the copied
                            // parameter stays in its group.
                            try
                            {
                                sp.CheckStreamArrangement();
                            }
                            catch (Exception e)
                            {
                                BService.Instance.MessageCollection.AddWarning(e);
                            }
                        }
					}
				}
				// Sorting follows the view tables. Afterwards the extra group is fixed at the last
				// child position of the root.
				AParaDevice.SortNodes(root as ADmObject,dt);

				if(merge)
					(root as IDmAdminObject).ChangeChildToFixedPosition(root.ChildCount-1,others);

				
				#region Instantiate defined scope signals
				BService.Instance.MessageCollection.AddInformation("Instantiation of digital scope signals (view defined)",viewPath,this.RootPath,"C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs",2073);
				// The device's signal catalogue is sorted into lookup tables before any view
				// signal is resolved. Without a catalogue the tables keep whatever an earlier
				// PreSortSignals built, or stay null.
				IDsSignals signalArray=device.SearchFirst(typeof(IDsSignals)) as IDsSignals;
				if(signalArray!=null && signalArray.Array!=null)
				{
					try
					{
						PreSortSignals(signalArray);
					}
					catch(Exception e)
					{
						BService.Instance.MessageCollection.AddWarning(new Exception("No scope signals defined",e));
					}
				}
				else
				{
					BService.Instance.MessageCollection.AddWarning("No scope signals defined",device);
				}
				// Each visible group that has visible signals gets a signal folder. The group is
				// found or created by the same path logic as for parameters.
				foreach(TB_ParameterView.TB_GroupRow r in dt.TB_Device[0].GetTB_GroupRows())
				{
					try
					{
						if(r.Hide)
							continue;
					}
					catch{}
					List<TB_ParameterView.TB_SignalRow> visibleSignals=new List<TB_ParameterView.TB_SignalRow>();
					foreach(TB_ParameterView.TB_SignalRow s in r.GetTB_SignalRows())
					{
						if(!s.Hide) visibleSignals.Add(s);
					}
					if (visibleSignals.Count != 0)
					{
						string parentpath = r.ParentGroup;
						if (parentpath.Length != 0)
							parentpath += dt.TB_Header[0].PathSeparator;
						BParaGroup locParent = SearchGroupNode(root, parentpath + r.Name, dt.TB_Header[0].PathSeparator) as BParaGroup;
						if (locParent == null)
						{
							IADmObject locGrandParent = SearchGroupNode(root, r.ParentGroup, dt.TB_Header[0].PathSeparator);
							if (locGrandParent == null)
							{
								locGrandParent = root;
								foreach (string s in r.ParentGroup.Split(new string[] { dt.TB_Header[0].PathSeparator }, StringSplitOptions.RemoveEmptyEntries))
								{
									IADmObject newparent = SearchGroupNode(locGrandParent, s, dt.TB_Header[0].PathSeparator);
									if (newparent == null)
									{
										BParaGroup newgrandparent = new BParaGroup(s);
										locGrandParent.Add(newgrandparent);
										locGrandParent = newgrandparent;

										// finally describe the added parameter group correctly
										TB_ParameterView.TB_GroupRow morerow = SearchGroupRow(newgrandparent, dt.TB_Header[0].PathSeparator, dt.TB_Device[0].GetTB_GroupRows());
										if(morerow!=null)
										{
											newgrandparent.Guid = new Guid(morerow.Guid);
											newgrandparent.Introduction = morerow.Introduction;
											newgrandparent.DialogGuid = morerow.DialogGuid;
											if (morerow.IconOpened != "")
											{
												MemoryStream mcs = new MemoryStream(Abstracts.Tools.ConvertHexStringToByteArray(morerow.IconOpened));
												newgrandparent.Icon = Image.FromStream(mcs);
												mcs.Close();
											}
											try
											{
												newgrandparent.HelpId = morerow.HelpId;
											}
											catch { }
										}
									}
									else
										locGrandParent = newparent;
								}
							}
							locParent = new BParaGroup(r.Name);
							locGrandParent.Add(locParent);
							locParent.Guid = new Guid(r.Guid);
							locParent.Introduction = r.Introduction;
							locParent.DialogGuid = r.DialogGuid;
							if (r.IconOpened != "")
							{
								MemoryStream mcs = new MemoryStream(Abstracts.Tools.ConvertHexStringToByteArray(r.IconOpened));
								locParent.Icon = Image.FromStream(mcs);
								mcs.Close();
							}

							try
							{
								locParent.HelpId = r.HelpId;
							}
							catch { }
						}
						ASignalFolder folder = new ASignalFolder(locParent);
						locParent.Add(folder);

						foreach (TB_ParameterView.TB_SignalRow s in visibleSignals)
						{
                            // A parameter signal points at a sub parameter found in the parameter
                            // sets, searched from the highest set index down, so the highest set
                            // holding it wins. A signal whose parameter or sub parameter is found
                            // in no set is skipped. The access level is 2 unless the view sets
                            // one, else the parameter's own level.
                            try
                            {
                                uint level = 2;
                                DsSignalTypes type = (DsSignalTypes)Enum.Parse(typeof(DsSignalTypes), s.SignalType);
                                IPara tempPara = null;
                                ISubPara subPara = null;
                                if (type == DsSignalTypes.Parameter)
                                {
                                    try
                                    {
                                        // Handle case where scope signal shows up in overview
                                        for (int i = Convert.ToInt32(device.SetCount) - 1; i >= 0; i--)
                                        {
                                            tempPara = device[(uint)i].Parameter((uint)s.Id);
                                            if (tempPara != null)
                                            {
                                                subPara = tempPara[s.SubId];
                                                if (subPara != null) break;
                                            }
                                        }
                                        if (tempPara==null || subPara==null) continue;
                                    }
                                    catch { }
                                }
                                if (s.IsLevel)
                                    level = s.Level;
                                else if (type == DsSignalTypes.Parameter)
                                    level = tempPara.AccessLevel;

                                ASignalObject signal = null;
                                if (type == DsSignalTypes.Parameter)
                                {
                                    signal = new ASignalObject(subPara, false); // signal should be tagged signal, but not configured in generic par scrnr
                                    signal.AccessLevel = level;
                                }
                                else
                                    signal = new ASignalObject(SearchSignal((uint)s.Id, (uint)s.SubId, type, s.Name), level, false);
                                if (s.IsName)
                                    signal.textId = s.Name;
                                if (s.IsIntroduction)
                                    signal.introduction = s.Introduction;
                                folder.Add(signal);

                            }
                            catch (Exception e)
                            {
                                // Other signal types are resolved from the sorted catalogue
                                // through SearchSignal. A failure for one signal logs a warning
                                // naming it and moves on to the next.
                                BService.Instance.MessageCollection.AddWarning(e.Message, "Signal " + s.Name + "-" + s.Id + "[" + s.SubId + "]", folder);
                            }
						}
					}
				}

                // build scope signal catalog for generically mapped parameters 
                // !!! slow code section that needs to performed only in OEM versions - make it stoppable !!!
                try
                {
                    // For the last parameter set, each process-suitable parameter in every group
                    // gets a signal for each of its sub parameters that the group's signal folder
                    // does not already hold, matched by parameter id and sub id. A folder is
                    // created where missing, but only in a BParaGroup, and parameters of other
                    // groups are skipped. Any failure ends this step silently.
                    if (InstallGenericScopeSignals)
                    {
                        BService.Instance.MessageCollection.AddInformation("Instantiation of generic digital scope signals (process mapable parameters)", viewPath, this.RootPath, "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 2262);

                        ArrayList arrPara = new ArrayList();
                        device[device.SetCount - 1].Search(typeof(IParaGroup), arrPara);

                        // traverse all parameter group
                        foreach (IParaGroup grp in arrPara)
                        {
                            ASignalFolder folder = null;
                            foreach (IDmObject c in grp.Childs)
                            {
                                if (c is ASignalFolder)
                                {
                                    folder = c as ASignalFolder;
                                    break;
                                }
                            }

                            // traverse all childs looking for untagged, unextern signals
                            foreach (IDmObject i in grp.Childs)
                            {
                                if (i is IPara)
                                {
                                    IPara para = i as IPara;
                                    if (para.IsProcessSuitable)
                                    {
                                        if (folder == null)
                                        {
                                            folder = new ASignalFolder(grp);
                                            if (grp is BParaGroup)
                                                (grp as BParaGroup).Add(folder);
                                            else continue;
                                        }

                                        // find sub parameter and check if it already tagged
                                        foreach (ISubPara sub in para.Childs)
                                        {
                                            bool found = false;
                                            foreach (ISignalObject o in folder.Childs)
                                            {
                                                if (o.Signal.Type == DsSignalTypes.Parameter
                                                   && o.Signal.Id == sub.Parent.Id
                                                   && o.Signal.SubId == sub.Id)
                                                {
                                                    found = true;
                                                    break;
                                                }
                                            }

                                            // no suitable signal object found -> claim a new one
                                            if (!found)
                                                folder.Add(new ASignalObject(sub, true));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch { }
				#endregion

			}
			catch(Exception e)
			{
				// Any failure of the steps above removes the partly built root from the device and
				// reports null to the caller.
				BService.Instance.MessageCollection.AddWarning(e);
                try
                {
                    if (root != null)
                        (root as IDmAdminObject).Remove();
                }
                catch { }
                return null;
			}
			return root;
		}

		#region Signal management

		/// <summary>
		/// Rebuilds the three lookup tables keyed by SignalToKey, plus a name table for scope
		/// signals. Signals of other types are ignored. A duplicate key or name makes Add throw,
		/// which the empty catch swallows, so the first signal wins. A scope signal with a
		/// duplicate key also misses the name table, because the name is added second.
		/// </summary>
		void PreSortSignals(IDsSignals list)
		{
			scopeSignals=new Hashtable();
			parameterSignals=new Hashtable();
			iec61131Signals=new Hashtable();
			scopeSignalsByNameDic = new Dictionary<string, ISignal>();
			foreach(ISignal s in list.Array)
			{
				try
				{
                    switch (s.Type)
                    {
                        case DsSignalTypes.Application:
							iec61131Signals.Add(SignalToKey(s),s);
							break;
						case DsSignalTypes.Parameter:
							parameterSignals.Add(SignalToKey(s),s);
							break;
						case DsSignalTypes.Scope:
							scopeSignals.Add(SignalToKey(s),s);
							scopeSignalsByNameDic.Add(s.Name, s);
							break;
					}
				}
				catch{}
			}
		}
		
		Hashtable scopeSignals;
		Hashtable parameterSignals;
		Hashtable iec61131Signals;
		//Cache needed for scoping works to avoid collision with uid (it is equal for some source and destination devices)
		Dictionary<string, ISignal> scopeSignalsByNameDic;

		object SignalToKey(ISignal sig)
		{
			return SignalToKey(Convert.ToUInt32(sig.Id),Convert.ToUInt32(sig.SubId));
		}

		/// <summary>
		/// Packs the id into the upper 32 bits and the sub id into the lower 32 bits of one ulong,
		/// so distinct pairs give distinct keys: id 5 with sub id 3 gives 5*2^32+3 = 21474836483.
		/// The boxed ulong compares by value inside the Hashtable.
		/// </summary>
		object SignalToKey(uint Id, uint SubId)
		{
			return Convert.ToUInt64(Convert.ToUInt64(SubId) | Convert.ToUInt64(Id) << 32);
		}
		
		/// <summary>
		/// Scope signals are first looked up by key and accepted only if their name equals the
		/// requested text. A missing key yields null, so reading Name throws and is caught. In that
		/// case, or when the name differs, the name table decides, and an unknown name throws
		/// KeyNotFoundException.
		/// </summary>
		ISignal SearchSignal(uint id, uint subId, DsSignalTypes type, string SignalTextId)
		{
            if (type == DsSignalTypes.Scope)
			{
				try	//Lookup in slowly filled hashtable
				{
					ISignal temp=SearchSignal(id,subId,type);
					if(temp.Name.Equals(SignalTextId))
						return temp;
				}
				catch
				{
				}
				//Lookup in cache
				return scopeSignalsByNameDic[SignalTextId];
			}
			else
				return SearchSignal(id,subId,type);
		}

		/// <summary>
		/// A missing key returns null, not an exception, and unknown types also return null. The
		/// catch wraps failures such as tables that PreSortSignals never built, naming the id, sub
		/// id and type.
		/// </summary>
		ISignal SearchSignal(uint id, uint subId, DsSignalTypes type)
		{
			try
			{
				switch(type)
				{
                    case DsSignalTypes.Application:
						return (iec61131Signals[SignalToKey(id,subId)] as ISignal);
					case DsSignalTypes.Parameter:
						return (parameterSignals[SignalToKey(id,subId)] as ISignal);
					case DsSignalTypes.Scope:
						return (scopeSignals[SignalToKey(id,subId)] as ISignal);
					default:
						return null;
				}
			}
			catch(Exception e)
			{
				throw new Exception(string.Format("Scope signal {0}[{1}] of type \"{2}\" not found in signal list",id,subId,type),e);
			}
		}

		#endregion

        /// <summary>
        /// Creates a parameter device from MONet
        /// </summary>
        /// <param name="silent">Suppress display of process bar</param>
        /// <param name="extendedCompatibilityMode">Instantiates the views in safe mode</param>
        /// <param name="sig">If given the device cache is loaded by this signature and stored in the cache if creation is sucessful</param>
        /// <returns>A valid device information object without data or null if the device type is unknown</returns>
        public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig)
        {
            // Starts without a native device, so one is scanned from the drive or loaded from
            // cache first.
            return CreateParaDevice(null, silent, extendedCompatibilityMode, sig);
        }

		/// <summary>
		/// Creates a parameter device from MONet
		/// </summary>
		/// <param name="nativeDevice">Already created native device or null</param>
		/// <param name="silent">Suppress display of process bar</param>
		/// <param name="extendedCompatibilityMode">Instantiates the views in safe mode</param>
		/// <param name="sig">If given the device cache is loaded by this signature and stored in the cache if creation is sucessful</param>   
		/// <returns>A valid device information object without data or null if the device type is unknown</returns>
		public IParaDevice CreateParaDevice(BaseClineDevice nativeDevice, bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig)
		{
			// Builds the complete device: the native device (passed in or created by
			// CreateNativeParaDevice), its scope, the global and local views, access levels and
			// the final child order. When silent is false, OnStartCreate and OnEndCreate are
			// paired through the finally block, even when null is returned.
			IsDeviceFrame = false;
			IWaitMessage wm=null;
			if (!silent)
				base.OnStartCreate(this);
			BaseClineDevice retdev=null;
			try
			{
			    if (nativeDevice == null)
					retdev = CreateNativeParaDevice(silent, sig) as BaseClineDevice;   // speical feature: call with null as argument
				else
					retdev = nativeDevice;
				// A device that could not be identified, scanned or loaded ends the build with
				// null.
				if (retdev == null) return null;

				if(!silent)
				{
					wm = BService.Instance.WaitMessage;
					if(BService.Instance.PlugInVisuSupport)
                        wm.ShowMessage(Resource1.SerachingViews);
				}

				IDigitalScope scope=null;
	            try
	            {
					// A failure to create the scope is only logged, and the device is then built
					// without one. A scope that is an IADmObject gets access level 0.
					scope=retdev.ScopeFactory();
					if(scope!=null && scope is IADmObject)
					{
						(scope as IADmObject).AccessLevel=0;
					}
				}
				catch(Exception e)
				{
					BService.Instance.MessageCollection.AddWarning(e);
				}

				IParaSet desktop=null;
				IParaSet local=null;
				if(BService.Instance.PlugInVisuSupport)
				{
					string localviewpath=null;
					string globalviewpath=null;
					// Both view paths are determined before either view is built. The wait message
					// is closed in finally even if this throws, and the exception then leaves the
					// method.
					try
					{
                        localviewpath = retdev.DetermineLocalParaView();
                        globalviewpath = retdev.DetermineGlobalParaView();
					}
					finally
					{
						if (wm!=null)
						{
							wm.Close();
							wm=null;
						}
					}
					// The global view is instantiated before the local one, each under its own
					// wait message. Either one may come back null.
					if(globalviewpath!=null)
					{
						if(!silent)
						{
							wm = BService.Instance.WaitMessage;
							wm.ShowMessage(Resource1.InstantiateGlobalView+" \""+globalviewpath+"\"");
						}
						try
				        {
							desktop=InstantiateView(globalviewpath,retdev,extendedCompatibilityMode);
						}
						finally
						{
							if(wm!=null)
							{
								wm.Close();
								wm=null;
							}
						}
					}
					if(localviewpath!=null)
					{
						if (!silent)
						{
							wm = BService.Instance.WaitMessage;
							wm.ShowMessage(Resource1.InstantiateLocalView+" \""+localviewpath+"\"");
						}
						try
						{
							local=InstantiateView(localviewpath,retdev,extendedCompatibilityMode);
						}
						finally
						{
							if(wm!=null)
							{
								wm.Close();
								wm=null;
							}
						}
					}
				}
				// Access levels depend on which views were built. With a local view it gets 0, a
				// global view 2 and the native set 3. With only a global view it gets 0 and the
				// native set 3. With no view the native set gets 0.
				if (local!=null)
				{
					(local as AParaSet).AccessLevel=0;
					if(desktop!=null)
						(desktop as AParaSet).AccessLevel=2;
					(retdev[0] as ADmObject).AccessLevel=3;
				}
				else if(desktop!=null&&local==null)
				{
					(desktop as AParaSet).AccessLevel=0;
					(retdev[0] as ADmObject).AccessLevel=3;
				}
				else
					(retdev[0] as ADmObject).AccessLevel=0;
				
				
				// The scope, if any, is fixed at the last child position of the device, and ix
				// then counts down for any further fixed child.
				int ix=(retdev as ADmObject).ChildCount-1;
				if(scope!=null)					
					(retdev as ADmObject).ChangeChildToFixedPosition(ix--,scope);

				if(!silent)
				{
					// The translation notice is shown only for a user interface culture other than
					// the invariant one, and a failure to show it is logged.
					if(BService.Instance.UiCulture!=CultureInfo.InvariantCulture)
					try
					{
						wm=BService.Instance.WaitMessage;
						wm.ShowMessage(string.Format(Resource1.WaitTranslatingDeviceText,this.CultureManager.GetBestMatching(BService.Instance.UiCulture).DisplayName));
					}
					catch(Exception e)
					{
						BService.Instance.MessageCollection.AddWarning(e);
					}
				}
				try
				{
					// CreateParaDeviceFinished runs while the wait message is still shown, and the
					// message is closed afterwards either way.
					CreateParaDeviceFinished(retdev);
				}
				finally
				{
					if(wm!=null)
					{
						wm.Close();
						wm=null;
					}
				}

				// A device read from the drive comes online with its views; one built from a cached signature starts offline.
				retdev.Online = sig == null;
				return retdev;
			}
			finally
			{
				if (!silent)
					base.OnEndCreate(this);
			}
		}

		/// <summary>
		/// Defaults to true, so instantiateView adds the generic scope signals unless this is
		/// switched off.
		/// </summary>
		bool installGenericScopeSignals=true;

		/// <summary>
		/// Installs further generic scope signals automatically if they are not designed into the device view
		/// </summary>
		public bool InstallGenericScopeSignals
		{
			get { return installGenericScopeSignals; }
			set { installGenericScopeSignals=value; }
		}


		/// <summary>
		/// Search the view group row describing a parameter group
		/// </summary>
		/// <param name="group">Parameter group to look for</param>
		/// <param name="seperator">Path separator of the view</param>
		/// <param name="GroupRows">Group rows of the view</param>
		/// <returns>The matching group row or null</returns>
        TB_ParameterView.TB_GroupRow SearchGroupRow(IParaGroup group, string seperator, TB_ParameterView.TB_GroupRow[] GroupRows)
        {
            // Finds the view group row whose full path equals the group's path relative to its
            // parameter set. A row's path is ParentGroup, separator and Name, e.g. "Motor", "/"
            // and "Limits" give "Motor/Limits". The comparison is exact, and the first match or
            // null is returned.
            string targetpath = group.PartialRootPath(typeof(IParaSet));
            foreach (TB_ParameterView.TB_GroupRow r in GroupRows)
            {
                // concat localpath
                string localpath = r.ParentGroup;
                if (localpath.Length != 0)
                    localpath += seperator;
                localpath += r.Name;

                if (localpath == targetpath)
                    return r;
            }
            return null;
        }		
		
        /// <summary>
		/// Search a view nodee
		/// </summary>
		/// <param name="node">Root node from which on wards shall be searched backward</param>
		/// <param name="ParentGroupPath">Exact path to parent of format /level1/level2 ... /leveln</param>
		/// <param name="seperator">Path separator of the view</param>
		/// <returns>The found node or null</returns>
		IADmObject SearchGroupNode(IADmObject node, string ParentGroupPath, string seperator)
		{
			// An empty path returns the start node itself. Otherwise the path is made absolute by
			// prefixing the node's RootPath and the separator, and any lookup failure counts as
			// not found.
			if (ParentGroupPath.Length==0)
				return node;

			string searchPath = node.RootPath+seperator+ParentGroupPath;
			try
			{
				return node.ChildAtNamePath(searchPath) as ADmObject;
			}
			catch {}
			return null;
		}

		#region Pending cachefile tracing (prevent file access collisions)

        /// <summary>
        /// Cache files currently being written
        /// </summary>
		static List<string> PendingParameterCacheFiles = new List<string>();

		/// <summary>
		/// Locking algorithm to make sure a cache file is free (all parameters ared successfully read)
        /// Identified by: 3 deviceno, 90 devicename, 89 and 390 (devidce version)
        /// 3 will be unchanged 0 5.x, 7 for motion 6.x and 340 and does not change the cache therefore 
        /// all important information will read from the original cache file by ignoring the version changed by LBP_CheckPrm(340)
        /// To avoid read back errors the object searching for a device to be read from cache waits for the cache file to be ready
        /// No on is allowed to read before all parameters are written properly
		/// </summary>
		/// <param name="CacheFile">Cache file to wait for</param>
		public override void WaitForFreeCacheFile(string CacheFile)
		{
			// Polls once a second until the file is no longer listed in the static, process-wide
			// PendingParameterCacheFiles list, for at most four minutes in all. The list also
			// serves as the lock object, and each check waits up to four minutes for that lock.
			// Both timeouts only log a warning and return, so callers carry on as if the file were
			// free.
			TimeSpan maxWait=new TimeSpan(0,4,0);
			DateTime timeout=DateTime.Now+maxWait;
			bool locked = false; 
			try
			{
				for(;;)
				{
					if (!Monitor.TryEnter(PendingParameterCacheFiles, maxWait))
					{
						BService.Instance.MessageCollection.AddWarning(String.Format("Time out (relative) while waiting for pending cache file {0}",CacheFile),this);
						return;
					}
					// locked records whether this thread holds the lock, so the outer finally
					// releases it only when the inner finally has not already done so.
					locked = true;
					try
					{
						if(!PendingParameterCacheFiles.Contains(CacheFile))
							return;
					}
					finally
					{
						Monitor.Exit(PendingParameterCacheFiles); locked = false;
					}
					if (DateTime.Now > timeout)
					{
						BService.Instance.MessageCollection.AddWarning(String.Format("Time out (absolute) while waiting for pending cache file {0}",CacheFile),this);
						return;
					}
                    System.Threading.Thread.Sleep(1000);
				}
			}
			finally
			{
				if (locked)
					Monitor.Exit(PendingParameterCacheFiles);
			}
		}
		#endregion

		public static double MakeUnifiedDeviceSwVersion(double orgVersion, byte CRIDX)
		{
			// Combines a version and an index into one number, the version times 10000 plus the
			// index: version 2.5 with index 7 gives 25007.
			return orgVersion*(100*100)+CRIDX;
		}

		/// <summary>
		/// Creates an incomplete parameter device from MONet
		/// </summary>
		/// <param name="silent">Suppress display of process bar</param>
		/// <returns>A valid device information object without data or null if the device type is unknown</returns>
		public override IParaDevice CreateParaDeviceFrame(bool silent, uint[] UsedParaIds)
		{
            // Delegates to CreateParaDevice(silent); UsedParaIds does not reach it.
            return CreateParaDevice(silent);
		}

        /// <summary>
        /// Returns the native device for this channel, from cache when possible. Without a
        /// signature the drive must be online and is identified first. A cache file is read once no
        /// other thread is writing it. Otherwise, or when reading fails, this thread claims the
        /// file, scans parameter ids 0 to 999 through the drive's script, reads each current value
        /// and writes the cache. Failures show the exception, remove the partly built device and
        /// return null.
        /// </summary>
        IAParaDevice CreateNativeParaDevice(bool silent, ICachedDeviceTypeSignature sig)
		{
			IsDeviceFrame = false;
			scanAborted=false;
			IWaitMessage wm=null;
			IAClineDevice newdev=null;

			try
			{
                bool isCopyLike = false;
                if (sig == null)
                {
                    // Only an online channel can identify the device. The signature then comes
                    // from the device type's CacheSignature for the identification just read.
                    if (!Online)
                        throw new AException(ExceptionClassification.Offline, clineChannel.Errors.IsOffline, this);

                    IDeviceIdentification idints = DeviceIdentification_Online;
                    sig = BService.Instance.DeviceManager.CreateDeviceInstance(idints.DeviceID).CacheSignature(idints, this);
                }


                // Access cached parameter information if function argument has been set
                {
                    // The active cache file belongs to the full signature. The confirm file
                    // belongs to its implicit form and serves as the fallback when the active one
                    // cannot be read.
                    string activeCacheFile = ACom.BuildCacheFilePath(sig).FullName;
                    string confirmCacheFile = ACom.BuildCacheFilePath(sig.ConvertToImplicitSignature()).FullName;
                    clineDeviceParaCache pt = new clineDeviceParaCache();
                    if (scanAborted)
                        throw new Exception("Scan aborted");

                    // The loop tries to load the cache until it succeeds or this thread claims the
                    // active file. Any failure inside the try ends in the empty catch and reaches
                    // the loop condition. AddPendingCacheFile returning false means another thread
                    // claimed the file meanwhile, so this thread waits and tries to read again.
                    do
                    {
                        //wait for activeCacheFile to be ready from another thread
                        WaitForFreeCacheFile(activeCacheFile);
                        try
                        {
                            // read in from either full or implicit cache
                            try
                            {
                                // If the active file cannot be read, the implicit file is read
                                // instead. isCopyLike marks a device built from that fallback,
                                // whose identification is refreshed below.
                                pt.ReadXml(activeCacheFile);
                            }
                            catch
                            {
                                pt.ReadXml(confirmCacheFile);
                                isCopyLike = true;
                            }


                            // The cache object port will be updated with the actual communication. Cache free in use
                            AParaDevice localdev = CreateParaDevice_Offline(pt, silent, sig.DeviceTypeID);
                            // The cache is turned into a device of the signature's type. A null
                            // device ends the method with null, without a scan.
                            if (localdev == null) return null;

                            // An online device built from cache is updated from the drive, so
                            // current values replace what the cache held.
                            if (localdev.Online)
                            {
                                // work around, ensures non identifiable parameters like Datum versions
                                // are correctly set when a valid cache file but wrong identified cached file is present
                                localdev.Update(silent, null);
                                if (isCopyLike)
                                    localdev.UpdateDeviceIdentification();
                            }
                            localdev.CheckDeviceName();
                            return localdev;
                        }
                        catch
                        {
                            // break the while loop and update cache
                        }
                    } while (!AddPendingCacheFile(activeCacheFile));
                    try
                    {
                        BService.Instance.MessageCollection.AddLog(String.Format("Start of creating parameter cache file {0}", activeCacheFile), this);
                        // pt may hold rows from a failed read, so it is emptied before the scan
                        // adds new rows.
                        pt.Clear();

                        // Physically open and create a new one available device instance.............................
                        {
                            IAParaSet nativeRoot = null;
                            // The new device is attached to this channel at once, and the outer
                            // catch removes it again on failure. Its native parameter set is
                            // created first and becomes set 0.
                            newdev = BService.Instance.DeviceManager.CreateDeviceInstance(sig.DeviceTypeID, this) as IAClineDevice;
                            if (newdev == null) throw new Exception(String.Format("No device with ID {0} existing", sig.DeviceTypeID));
                            this.Add(newdev);
                            nativeRoot = newdev.ParaSetFactory(0, Resource1.NameNativeParaList);
                            nativeRoot.Introduction = Resource1.IntroNativeParaList;
                            (newdev as IDmAdminObject).Add(nativeRoot);

                            if (!silent)
                            {
                                wm = BService.Instance.WaitMessage;
                                wm.ShowMessage(Resource1.ScanningList + " " + newdev.ToString());
                                OnProgressCreate(0, this);
                            }
                            // Determine user device name
                            string drvname = "";
                            try
                            {
                                drvname = Bus.ReadPara(Id, 89, ParaLBus.DataType.STRING) as string;
                            }
                            catch { }

                            if (drvname == "")
                                drvname = Resource1.NameNativeParaList;

                            // Parameter ids 0 to 999 are probed. The script reader reports an id
                            // without a parameter as Id -1, and such ids are skipped.
                            uint count = 1000;

                            clineDeviceParaCache.TB_DeviceDescriptionRow drow = null;
                            drow = pt.TB_DeviceDescription.AddTB_DeviceDescriptionRow(sig.DeviceTypeID, DeviceIdentification.DeviceName, DeviceIdentification.SwVersionString, DeviceIdentification.SwVersion, count);
                            drow.Id = sig.DeviceTypeID;

                            #region Instantiate parameters
                            // The value texts from parameter 8's script serve as group names.
                            // Group i of the native set and group list row i are created for each
                            // text, and each parameter is later placed into the group given by its
                            // MenuID.
                            clineParaScriptDetector scriptReader = newdev.GetParaScriptDetector(Bus, this.Id) as clineParaScriptDetector;

                            scriptReader.ReadScript(8);
                            pt.TB_Groups.AddTB_GroupsRow(drow);
                            for (uint i = 0; i < scriptReader.ValText.Length; i++)
                            {
                                BParaGroup grp = new BParaGroup(i, scriptReader.ValText[i]);
                                nativeRoot.Add(grp);
                                pt.TB_GroupList.AddTB_GroupListRow(pt.TB_Groups[0], scriptReader.ValText[i]);
                            }

                            IAPara tmppara = null;
                            for (uint i = 0; i < count; i++)
                            {
                                tmppara = null;
                                if (scanAborted)
                                    throw new Exception("Scan aborted");
                                try
                                {
                                    scriptReader.ReadScript(i);
                                    if (scriptReader.Id == -1)
                                        continue;

                                    // Progress is i*100/count, so id 250 of 1000 reports 25.
                                    if (!silent)
                                        OnProgressCreate((Convert.ToInt32(i * 100 / count)), this);
                                }
                                catch (Exception e)
                                {
                                    // A script read failure aborts the whole scan. The message
                                    // names the parameter id and, for a ParaException, its
                                    // AdditionalInfo.
                                    if (e is ParaException) throw new Exception(String.Format("Error while determining data description of parameter {0}! Cause: {1} -> {2}",
                                            i, e.Message, (e as IException).AdditionalInfo), e);
                                    else throw new Exception(String.Format("Error while determining data description of parameter {0}", i), e);
                                }
                                // The first type seen for an id is kept; a later scan never
                                // overwrites an entry.
                                if (!TypeList.ContainsKey(Convert.ToUInt32(scriptReader.Id)))
                                    TypeList.Add(Convert.ToUInt32(scriptReader.Id), scriptReader.DataType);

                                if (scriptReader.IsFieldPara)
                                    fieldList.Add(Convert.ToUInt32(scriptReader.Id));

                                // The 32 save group flags have one bit set at the script's
                                // function group, so function group 5 sets only flag 5. The cache
                                // stores the group number itself instead.
                                bool[] groups = new bool[32];
                                for (int ig = 0; ig < 32; ig++)
                                    groups[ig] = ig == (int)scriptReader.FunctionGroup;

                                #region Create parameter table
                                clineDeviceParaCache.TB_ParameterRow tpl = null;
                                tpl = pt.TB_Parameter.NewTB_ParameterRow();

                                tpl.Id = Convert.ToUInt32(scriptReader.Id);
                                // For numeric types the script size is the number of elements,
                                // each becoming one sub parameter. A string is one element whose
                                // size is its length.
                                tpl.SubCount = scriptReader.DataType != ParaLBus.DataType.STRING ? Convert.ToUInt32(scriptReader.Size) : 1;
                                tpl.Name = scriptReader.Text;
                                tpl.ReadLevel = Convert.ToByte(scriptReader.ReadLevel);
                                tpl.WriteLevel = Convert.ToByte(scriptReader.WriteLevel);
                                tpl.Introduction = scriptReader.Introduction;
                                tpl.Attributes = scriptReader.Attributes;
                                tpl.DisplayAttributes = 0;
                                tpl.IsComplex = false;
                                tpl.IsInteractive = false;
                                tpl.GroupId = Convert.ToUInt32(scriptReader.MenuID);
                                tpl.SaveGroups = (int)scriptReader.FunctionGroup;
                                tpl.TB_DeviceDescriptionRow = drow;
                                tpl.Stream = "";
                                pt.TB_Parameter.AddTB_ParameterRow(tpl);
                                #endregion

                                #region Add the parameter to the device tree
                                uint attributes = Convert.ToUInt32(scriptReader.Attributes);

                                // The parameter receives its levels through HarmonizeLevel, while
                                // the cache row keeps the raw script levels.
                                tmppara = newdev.ParameterFactory(Convert.ToUInt32(scriptReader.Id), scriptReader.Text,
                                    newdev.HarmonizeLevel(Convert.ToUInt32(scriptReader.ReadLevel)),
                                    newdev.HarmonizeLevel(Convert.ToUInt32(scriptReader.WriteLevel)),
                                    groups);
                                tmppara.IsInteractive = false;     // Determine from attributes
                                tmppara.IsProcessSuitable = false;
                                tmppara.Introduction = scriptReader.Introduction;

                                // Memory type mapping: ACT and CTRL become RAM, FIX becomes
                                // EEPROM, and any other value keeps whatever the factory set.
                                if (scriptReader.MemType == clineParaScriptDetector.MemoryType.ACT || scriptReader.MemType == clineParaScriptDetector.MemoryType.CTRL)
                                    tmppara.MemType=APara.MemoryTypes.RAM; // OMR in older Abstracts: the volatile memory
                                else if (scriptReader.MemType == clineParaScriptDetector.MemoryType.FIX)
                                    tmppara.MemType=APara.MemoryTypes.EEPROM;

                                (((nativeRoot.Child(Convert.ToUInt32(scriptReader.MenuID))) as BParaGroup)).Add(tmppara);
                                #endregion

                                // One sub parameter and one cache sub row are made per element.
                                // Numeric limits go into the cache as invariant-culture strings,
                                // so GetCachedParameter parses them back the same way on any
                                // locale.
                                for (uint subId = 0; subId < (scriptReader.DataType != ParaLBus.DataType.STRING ? Convert.ToUInt32(scriptReader.Size) : 1); subId++)
                                {
                                    try
                                    {
                                        ASubPara vsp = null;
                                        switch (scriptReader.DataType)
                                        {
                                            // A string sub parameter takes the script size as its
                                            // maximum length and an empty default.
                                            case ParaLBus.DataType.STRING:
                                                vsp = new BSubParaString(subId, scriptReader.Text, scriptReader.Size, "");
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                    scriptReader.GetMin(ParaLBus.DataType.STRING).ToString(), scriptReader.GetMax(ParaLBus.DataType.STRING).ToString(), scriptReader.GetDefault(ParaLBus.DataType.STRING).ToString(), Convert.ToUInt32(scriptReader.Size));
                                                break;
                                            case ParaLBus.DataType.INT8:
                                                vsp = new BSubParaInt8(subId, scriptReader.Text,
                                                    scriptReader.IsHex ? ShowTypes.Hexadecimal : ShowTypes.IntegerUndefined,
                                                    scriptReader.Unit,
                                                    (sbyte)scriptReader.GetMin(ParaLBus.DataType.INT8),
                                                    (sbyte)scriptReader.GetMax(ParaLBus.DataType.INT8),
                                                    (sbyte)scriptReader.GetDefault(ParaLBus.DataType.INT8));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                   Convert.ToSByte(scriptReader.GetMin(ParaLBus.DataType.INT8)).ToString(CultureInfo.InvariantCulture),
                                                   Convert.ToSByte(scriptReader.GetMax(ParaLBus.DataType.INT8)).ToString(CultureInfo.InvariantCulture),
                                                   Convert.ToSByte(scriptReader.GetDefault(ParaLBus.DataType.INT8)).ToString(CultureInfo.InvariantCulture),
                                                   4);
                                                break;
                                            case ParaLBus.DataType.INT16:
                                                vsp = new BSubParaInt16(subId, scriptReader.Text,
                                                     scriptReader.IsHex ? ShowTypes.Hexadecimal : ShowTypes.IntegerUndefined,
                                                     scriptReader.Unit,
                                                     (Int16)scriptReader.GetMin(ParaLBus.DataType.INT16),
                                                     (Int16)scriptReader.GetMax(ParaLBus.DataType.INT16),
                                                     (Int16)scriptReader.GetDefault(ParaLBus.DataType.INT16));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                     Convert.ToInt16(scriptReader.GetMin(ParaLBus.DataType.INT16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToInt16(scriptReader.GetMax(ParaLBus.DataType.INT16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToInt16(scriptReader.GetDefault(ParaLBus.DataType.INT16)).ToString(CultureInfo.InvariantCulture),
                                                    6);
                                                break;
                                            case ParaLBus.DataType.INT32:
                                                vsp = new BSubParaInt32(subId, scriptReader.Text,
                                                    scriptReader.IsHex ? ShowTypes.Hexadecimal : ShowTypes.IntegerUndefined,
                                                    scriptReader.Unit,
                                                    (Int32)scriptReader.GetMin(ParaLBus.DataType.INT32),
                                                    (Int32)scriptReader.GetMax(ParaLBus.DataType.INT32),
                                                    (Int32)scriptReader.GetDefault(ParaLBus.DataType.INT32));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                    Convert.ToInt32(scriptReader.GetMin(ParaLBus.DataType.INT32)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(scriptReader.GetMax(ParaLBus.DataType.INT32)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(scriptReader.GetDefault(ParaLBus.DataType.INT32)).ToString(CultureInfo.InvariantCulture),
                                                    11);
                                                break;
                                            case ParaLBus.DataType.USIGN8:
                                                {
                                                    vsp = new BSubParaUInt8(subId, scriptReader.Text,
                                                          scriptReader.IsHex ? ShowTypes.Hexadecimal : (scriptReader.IsValText ? ShowTypes.IntegerList : ShowTypes.IntegerUndefined),
                                                          scriptReader.Unit,
                                                          (byte)scriptReader.GetMin(ParaLBus.DataType.USIGN8),
                                                          (byte)scriptReader.GetMax(ParaLBus.DataType.USIGN8),
                                                          (byte)scriptReader.GetDefault(ParaLBus.DataType.USIGN8));
                                                    // A USIGN8 with value texts is shown as an integer
                                                    // list. Its texts are stored in the cache one row
                                                    // per value from min to max, read at index value
                                                    // minus min: for min 1, text 0 belongs to value 1.
                                                    if (scriptReader.IsValText) (vsp as BSubParaUInt8).SetValueText(scriptReader.ValText);

                                                    clineDeviceParaCache.TB_SubParameterRow subpara = pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                          Convert.ToByte(scriptReader.GetMin(ParaLBus.DataType.USIGN8)).ToString(CultureInfo.InvariantCulture),
                                                          Convert.ToByte(scriptReader.GetMax(ParaLBus.DataType.USIGN8)).ToString(CultureInfo.InvariantCulture),
                                                          Convert.ToByte(scriptReader.GetDefault(ParaLBus.DataType.USIGN8)).ToString(CultureInfo.InvariantCulture),
                                                          (uint)(scriptReader.IsValText ? 5 : 3));

                                                    if (scriptReader.IsValText) //Compress substitution tables
                                                        for (byte val = (byte)scriptReader.GetMin(ParaLBus.DataType.USIGN8); val <= (byte)scriptReader.GetMax(ParaLBus.DataType.USIGN8); val++)
                                                        {
                                                            byte index = (byte)(val - Convert.ToInt32(scriptReader.GetMin(ParaLBus.DataType.USIGN8)));
                                                            pt.TB_ValueSubstText.AddTB_ValueSubstTextRow(subpara, val, scriptReader.ValText[index]);
                                                        }
                                                    break;
                                                }
                                            case ParaLBus.DataType.USIGN16:
                                                vsp = new BSubParaUInt16(subId, scriptReader.Text,
                                                    scriptReader.IsHex ? ShowTypes.Hexadecimal : ShowTypes.IntegerUndefined,
                                                    scriptReader.Unit,
                                                    (UInt16)scriptReader.GetMin(ParaLBus.DataType.USIGN16),
                                                    (UInt16)scriptReader.GetMax(ParaLBus.DataType.USIGN16),
                                                    (UInt16)scriptReader.GetDefault(ParaLBus.DataType.USIGN16));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                    Convert.ToUInt16(scriptReader.GetMin(ParaLBus.DataType.USIGN16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToUInt16(scriptReader.GetMax(ParaLBus.DataType.USIGN16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToUInt16(scriptReader.GetDefault(ParaLBus.DataType.USIGN16)).ToString(CultureInfo.InvariantCulture),
                                                    5);
                                                break;
                                            case ParaLBus.DataType.USIGN32:
                                                vsp = new BSubParaUInt32(subId, scriptReader.Text,
                                                    scriptReader.IsHex ? ShowTypes.Hexadecimal : ShowTypes.IntegerUndefined,
                                                    scriptReader.Unit,
                                                    (UInt32)scriptReader.GetMin(ParaLBus.DataType.USIGN32),
                                                    (UInt32)scriptReader.GetMax(ParaLBus.DataType.USIGN32),
                                                    (UInt32)scriptReader.GetDefault(ParaLBus.DataType.USIGN32));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                    Convert.ToUInt32(scriptReader.GetMin(ParaLBus.DataType.USIGN32)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToUInt32(scriptReader.GetMax(ParaLBus.DataType.USIGN32)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToUInt32(scriptReader.GetDefault(ParaLBus.DataType.USIGN32)).ToString(CultureInfo.InvariantCulture),
                                                    10);
                                                break;
                                            case ParaLBus.DataType.ERR_STRUC:
                                                // An error structure uses the value texts as both
                                                // names and introductions. Its cache limits are read
                                                // as USIGN32, and each text is stored with its index
                                                // as value.
                                                vsp = new SubParaErrStruc(subId, scriptReader.Text, scriptReader.ValText, scriptReader.ValText);
                                                clineDeviceParaCache.TB_SubParameterRow errSubpara = pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                     Convert.ToUInt32(scriptReader.GetMin(ParaLBus.DataType.USIGN32)).ToString(CultureInfo.InvariantCulture),
                                                     Convert.ToUInt32(scriptReader.GetMax(ParaLBus.DataType.USIGN32)).ToString(CultureInfo.InvariantCulture),
                                                     Convert.ToUInt32(scriptReader.GetDefault(ParaLBus.DataType.USIGN32)).ToString(CultureInfo.InvariantCulture),
                                                     16);
                                                for (byte val = 0; val < Convert.ToByte(scriptReader.ValText.Length); val++)
                                                    pt.TB_ValueSubstText.AddTB_ValueSubstTextRow(errSubpara, val, scriptReader.ValText[val]);
                                                break;
                                            case ParaLBus.DataType.FIXPOINT16:
                                                vsp = new SubParaFixpoint16(subId, scriptReader.Text,
                                                    scriptReader.Unit,
                                                    (UInt16)scriptReader.GetMin(ParaLBus.DataType.FIXPOINT16),
                                                    (UInt16)scriptReader.GetMax(ParaLBus.DataType.FIXPOINT16),
                                                    (UInt16)scriptReader.GetDefault(ParaLBus.DataType.FIXPOINT16));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                    Convert.ToUInt16(scriptReader.GetMin(ParaLBus.DataType.FIXPOINT16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToUInt16(scriptReader.GetMax(ParaLBus.DataType.FIXPOINT16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToUInt16(scriptReader.GetDefault(ParaLBus.DataType.FIXPOINT16)).ToString(CultureInfo.InvariantCulture)
                                                    , 6);
                                                break;
                                            case ParaLBus.DataType.FLOAT32:
                                                vsp = new BSubParaFloat(subId, scriptReader.Text,
                                                    scriptReader.Unit,
                                                    (double)scriptReader.GetMin(ParaLBus.DataType.FLOAT32),
                                                    (double)scriptReader.GetMax(ParaLBus.DataType.FLOAT32),
                                                    (double)scriptReader.GetDefault(ParaLBus.DataType.FLOAT32));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                    Convert.ToDouble(scriptReader.GetMin(ParaLBus.DataType.FLOAT32)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToDouble(scriptReader.GetMax(ParaLBus.DataType.FLOAT32)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToDouble(scriptReader.GetDefault(ParaLBus.DataType.FLOAT32)).ToString(CultureInfo.InvariantCulture),
                                                    20);
                                                break;
                                            case ParaLBus.DataType.INT32Q16:
                                                vsp = new SubParaInt32Q16(subId, scriptReader.Text,
                                                    scriptReader.Unit,
                                                    (Int32)scriptReader.GetMin(ParaLBus.DataType.INT32Q16),
                                                    (Int32)scriptReader.GetMax(ParaLBus.DataType.INT32Q16),
                                                    (Int32)scriptReader.GetDefault(ParaLBus.DataType.INT32Q16));
                                                pt.TB_SubParameter.AddTB_SubParameterRow(tpl, subId, scriptReader.Text, scriptReader.Unit, scriptReader.Introduction, (byte)scriptReader.DataType, Enum.GetName(typeof(ParaLBus.DataType), scriptReader.DataType), attributes,
                                                    Convert.ToInt32(scriptReader.GetMin(ParaLBus.DataType.INT32Q16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(scriptReader.GetMax(ParaLBus.DataType.INT32Q16)).ToString(CultureInfo.InvariantCulture),
                                                    Convert.ToInt32(scriptReader.GetDefault(ParaLBus.DataType.INT32Q16)).ToString(CultureInfo.InvariantCulture),
                                                    20);
                                                break;
                                        }
                                        // A data type with no case in the switch creates neither a
                                        // sub parameter nor a cache sub row.
                                        if (vsp != null)
                                            tmppara.Add(vsp);
                                    }
                                    catch (Exception e)
                                    {
                                        // An error in any element aborts the scan with a message
                                        // naming the parameter and element.
                                        throw new Exception(String.Format("Error while determining electronic data of parameter {0}[{1}]",
                                            i, subId), e);
                                    }
                                }
                                #region Read current parameter value stream
                                // The current value is read so the cache row can hold its stream.
                                // The parameter takes the channel's online state, is updated, and
                                // its stream is stored as text in the row.
                                if (tmppara != null)
                                {
                                    int loop1 = 3;	//Stabilize communication
                                    while (loop1 > 0)
                                    {
                                        // A parameter without sub parameters cannot hold a value
                                        // and aborts the scan.
                                        if (tmppara.ChildCount > 0)
                                        {
                                            try
                                            {
                                                (tmppara as IDmAdminObject).Online = Online;
                                                tmppara.Update();
                                                tpl.Stream = tmppara.ParaStream.ConvertToString();
                                                break;
                                            }
                                            catch (Exception e)
                                            {
                                                BService.Instance.MessageCollection.AddWarning(e);
                                                // The decrement runs before the test, so the counter
                                                // reaches 0 only after the third failure. Each
                                                // earlier failure is logged and the read is retried.
                                                if ((--loop1) <= 0) throw new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.ParaIdentError, tmppara,
                                                    e.Message + "->" + (e as IException).AdditionalInfo, e);
                                            }
                                        }
                                        else throw new ParaException(ExceptionClassification.InsufficientSize, clineChannel.Errors.ParaIdentError, tmppara,
                                            "The parameter has no childs, at least one is expected!");
                                    }
                                }
                                #endregion
                            }   //for parameter list
                            #endregion

                            // Assign identficated device after reading out parameter cache content
                            OnProgressCreate(ConstDeviceMaxStringSize, this);

                            // Start writing cache file
                            Boolean isWriteable = false;
                            Boolean hasImplicitId = true;
                            // The implicit cache file is written only if FileSaveCheck allows it.
                            // A write error is logged and keeps the implicit signature out of the
                            // cache manager.
                            hasImplicitId = Vendor.DriveServiceTool.GeneralRessources.Tools.FileSaveCheck(confirmCacheFile, false);
                            if (isWriteable)
                            {
                                try
                                {
                                    pt.WriteXml(activeCacheFile);
                                }
                                catch (Exception e)
                                {
                                    isWriteable = false;
                                    BService.Instance.ShowException(e, this);
                                }
                            }
                            // AddCacheFileIfIsNotPending claims the implicit file only when no
                            // other thread is writing it. The claim is released in finally after
                            // the write.
                            if (hasImplicitId && AddCacheFileIfIsNotPending(confirmCacheFile))
                            {
                                try
                                {
                                    pt.WriteXml(confirmCacheFile);
                                }
                                catch (Exception e)
                                {
                                    hasImplicitId = false;
                                    BService.Instance.MessageCollection.AddError(e);
                                }
                                finally
                                {
                                    RemovePendingCacheFile(confirmCacheFile);
                                }
                            }
                            // Only signatures whose file was written are registered, and the cache
                            // manager is saved afterwards in every case.
                            if (isWriteable)
                                BService.Instance.DeviceCacheManager.Add(newdev.CacheSignature());
                            if (hasImplicitId)
                                BService.Instance.DeviceCacheManager.Add(newdev.CacheSignature().ConvertToImplicitSignature());

                            // Always write to disk as a device might has been added
                            BService.Instance.DeviceCacheManager.Save();
                            return newdev;
                        }
                    }
                    finally
                    {
                        // Releases the claim on the active file that was taken when the loop
                        // ended, whether the scan succeeded or not, so threads waiting in
                        // WaitForFreeCacheFile can go on.
                        RemovePendingCacheFile(activeCacheFile);
                        BService.Instance.MessageCollection.AddLog(String.Format("End of creating parameter cache file {0}", activeCacheFile), this);
                    }
                }
            }
			catch(Exception e)
			{
				// Scan or cache failures are shown to the user, the half-built device is removed
				// if it is still attached here, and null is returned.
				BService.Instance.ShowException(e,this);
				if (newdev!=null && newdev.IsChildOf(this))
					(newdev as IDmAdminObject).Remove();
				return null;
			}
			finally
			{
				if (wm!=null)
				{
					wm.Close();
					wm=null;
				}
			}
		}

        private IAPara GetCachedParameter(IAParaDevice device, IAParaSet paraSet, clineDeviceParaCache paraCache, uint paraID)
        {
           // Linear search over all cached parameter rows. The first row with the id becomes a
           // parameter, or null is returned when no row matches.
           foreach (clineDeviceParaCache.TB_ParameterRow row in paraCache.TB_Parameter.Rows)
            {
                if (row.Id == paraID)
                {
                    return GetCachedParameter(device, paraSet, row);
                }
            }
            return null;
        }

        private IAPara GetCachedParameter(IAParaDevice device, IAParaSet paraSet, clineDeviceParaCache.TB_ParameterRow paraRow)
        {
            #region Catch parameter description

            uint id;
            uint subcount;
            string name;
            string intro;
            byte readLevel;
            byte writeLevel;
            uint attributes;
            bool isComplex;
            bool interactive;
            uint grpId;
            BaseClineDevice.SaveGroups saveGroups;
            // Builds one parameter from a cached row. A missing value or a parameter without sub
            // rows makes the row unusable and returns null. The first sub row's data type is
            // registered for the id unless a type is already known.
            try
            {
                id = paraRow.Id;
                subcount = paraRow.SubCount;
                name = paraRow.Name;
                intro = paraRow.Introduction;
                readLevel = paraRow.ReadLevel;
                writeLevel = paraRow.WriteLevel;
                attributes = paraRow.Attributes;
                isComplex = paraRow.IsComplex;
                interactive = paraRow.IsInteractive;
                grpId = paraRow.GroupId;
                saveGroups = (BaseClineDevice.SaveGroups)Enum.ToObject(typeof(BaseClineDevice.SaveGroups), paraRow.SaveGroups);
                if (!TypeList.ContainsKey(id))
                    TypeList.Add(id, (ParaLBus.DataType)paraRow.GetTB_SubParameterRows()[0].DataType);

            }
            catch
            {
                // Undefine Id checker ignored
                return null;
            }
            #endregion

            #region Instantiate headline parameter for virtual device
            // The save group flags have one bit set at the cached group number.
            bool[] grpBits = new bool[32];
            for (int ixGrp = 0; ixGrp < 32; ixGrp++)
                grpBits[ixGrp] = ixGrp == (int)saveGroups;

            // Integer sub parameters are shown in hexadecimal when attribute bit 256 (IsHex) is
            // set.
            ShowTypes displ = ShowTypes.IntegerUndefined;
            if ((attributes & (uint)clineChannel.DisplayAttributes.IsHex) != 0)
                displ = ShowTypes.Hexadecimal;

            IAPara vp = null;
            // With a device, the parameter comes from its factory with harmonized levels and is
            // added to group GroupId of paraSet. With device and paraSet null, as in the
            // identification lookups, a detached Para with levels 3 and 2 is made only so its
            // value can be read.
            if (device != null)
            {
                vp = device.ParameterFactory(id, name, device.HarmonizeLevel(readLevel), device.HarmonizeLevel(writeLevel), grpBits);
            }
            else
                vp = new Para(id, name, 3, 2, grpBits);

            vp.IsInteractive = false;
            vp.IsProcessSuitable = false;
            vp.Introduction = intro;
            if (paraSet != null) ((paraSet.Child(grpId) as BParaGroup)).Add(vp);
            #endregion

            #region Instantiate detailed parameter for virtual device
            clineDeviceParaCache.TB_SubParameterRow[] subrows = paraRow.GetTB_SubParameterRows();
            // For a non-complex parameter j is the last index, so the inner loop for i = 0 builds
            // all subcount sub parameters from row h = 0, and the outer loop then ends. For a
            // complex parameter j equals i, so each pass builds one sub parameter from its own
            // row. A non-complex field of 4 elements thus gets ids 0 to 3, all with the limits of
            // row 0.
            for (uint i = 0; i < subcount; i++)
            {
                try
                {
                    // Reading the row's name throws when the row is missing, and the catch below
                    // turns that into a SubParaIdentError.
                    string tmp = subrows[i].Name; //Check for existence

                    uint j;
                    if (!isComplex)
                        j = subcount - 1;
                    else
                        j = i;
                    ASubPara vsp = null;
                    uint h = i;
                    switch (subrows[h].DataType)
                    {
                        case (byte)ParaLBus.DataType.STRING:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new BSubParaString(i, (isComplex && subcount > 1) ? subrows[h].Name : "", Convert.ToInt32(subrows[h].MaxStringLen),
                                    subrows[h].Default);

                                // this doesn´t feel like a complete implementation; string has no default value at all, sorry
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                // Sub parameters get their own name and introduction only for a
                                // complex parameter with more than one element. Otherwise they
                                // stay blank, and introAndTextFromParent makes them use the
                                // parameter's text.
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        // Limits are parsed with the invariant culture, matching how the scan
                        // wrote them into the cache.
                        case (byte)ParaLBus.DataType.FLOAT32:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new BSubParaFloat(i, (isComplex && subcount > 1) ? subrows[h].Name : "",
                                    subrows[h].Unit,
                                    double.Parse(subrows[h].Min, CultureInfo.InvariantCulture),
                                    double.Parse(subrows[h].Max, CultureInfo.InvariantCulture),
                                    double.Parse(subrows[h].Default, CultureInfo.InvariantCulture));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.INT16:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new BSubParaInt16(i, (isComplex && subcount > 1) ? subrows[h].Name : "",
                                    displ, subrows[h].Unit,
                                    short.Parse(subrows[h].Min, CultureInfo.InvariantCulture),
                                    short.Parse(subrows[h].Max, CultureInfo.InvariantCulture),
                                    short.Parse(subrows[h].Default, CultureInfo.InvariantCulture));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.INT32:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new BSubParaInt32(i, (isComplex && subcount > 1) ? subrows[h].Name : "",
                                    displ, subrows[h].Unit,
                                    int.Parse(subrows[h].Min, CultureInfo.InvariantCulture),
                                    int.Parse(subrows[h].Max, CultureInfo.InvariantCulture),
                                    int.Parse(subrows[h].Default, CultureInfo.InvariantCulture));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.INT8:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new BSubParaInt8(i, (isComplex && subcount > 1) ? subrows[h].Name : "",
                                    displ, subrows[h].Unit,
                                    sbyte.Parse(subrows[h].Min, CultureInfo.InvariantCulture),
                                    sbyte.Parse(subrows[h].Max, CultureInfo.InvariantCulture),
                                    sbyte.Parse(subrows[h].Default, CultureInfo.InvariantCulture));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.USIGN16:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new BSubParaUInt16(i, (isComplex && subcount > 1) ? subrows[h].Name : "",
                                    displ, subrows[h].Unit,
                                    UInt16.Parse(subrows[h].Min, CultureInfo.InvariantCulture),
                                    UInt16.Parse(subrows[h].Max, CultureInfo.InvariantCulture),
                                    UInt16.Parse(subrows[h].Default, CultureInfo.InvariantCulture));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.FIXPOINT16:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new SubParaFixpoint16(i, (isComplex && subcount > 1) ? subrows[h].Name : "", subrows[h].Unit,
                                    UInt16.Parse(subrows[h].Min, CultureInfo.InvariantCulture),
                                    UInt16.Parse(subrows[h].Max, CultureInfo.InvariantCulture),
                                    UInt16.Parse(subrows[h].Default, CultureInfo.InvariantCulture));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.INT32Q16:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new SubParaInt32Q16(i, (isComplex && subcount > 1) ? subrows[h].Name : "", subrows[h].Unit,
                                    int.Parse(subrows[h].Min, CultureInfo.InvariantCulture),
                                    int.Parse(subrows[h].Max, CultureInfo.InvariantCulture),
                                    int.Parse(subrows[h].Default, CultureInfo.InvariantCulture));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.USIGN32:
                            for (; ; )
                            {
                                // create the root level virtual sub parameter
                                vsp = new BSubParaUInt32(i, (isComplex && subcount > 1) ? subrows[h].Name : "",
                                    displ, subrows[h].Unit,
                                    UInt32.Parse(subrows[h].Min),
                                    UInt32.Parse(subrows[h].Max),
                                    UInt32.Parse(subrows[h].Default));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.USIGN8:
                            for (; ; )
                            {
                                // With substitution rows the USIGN8 becomes a list. Min and max
                                // come from the row values, and each text goes to index value
                                // minus min, so rows for values 1, 2 and 3 give a three-text array
                                // with the range 1..3.
                                if (subrows[h].GetTB_ValueSubstTextRows().Length != 0)
                                {
                                    string[] svalarray = new string[subrows[h].GetTB_ValueSubstTextRows().Length];
                                    byte min = 0xff;
                                    byte max = 0;
                                    foreach (clineDeviceParaCache.TB_ValueSubstTextRow r in subrows[h].GetTB_ValueSubstTextRows())
                                    {
                                        if (r.Value < min)
                                            min = r.Value;
                                        if (r.Value > max)
                                            max = r.Value;
                                    }
                                    foreach (clineDeviceParaCache.TB_ValueSubstTextRow r in subrows[h].GetTB_ValueSubstTextRows())
                                        svalarray[r.Value - min] = r.SubstText;
                                    vsp = new BSubParaUInt8(i, (isComplex && subcount > 1) ? subrows[h].Name : "", svalarray);
                                    vsp.OMin = min;
                                    vsp.OMax = max;
                                    vsp.ODefault = byte.Parse(subrows[h].Default);
                                }
                                else
                                    vsp = new BSubParaUInt8(i, (isComplex && subcount > 1) ? subrows[h].Name : "",
                                        displ, subrows[h].Unit,
                                        byte.Parse(subrows[h].Min),
                                        byte.Parse(subrows[h].Max),
                                        byte.Parse(subrows[h].Default));
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);

                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        case (byte)ParaLBus.DataType.ERR_STRUC:
                            for (; ; )
                            {
                                // Error structure texts are placed with their stored value as
                                // index, the way the scan stored them.
                                string[] strvals = new string[subrows[h].GetTB_ValueSubstTextRows().Length];
                                foreach (clineDeviceParaCache.TB_ValueSubstTextRow r in subrows[h].GetTB_ValueSubstTextRows())
                                    strvals[r.Value] = r.SubstText;
                                vsp = new SubParaErrStruc(i, (isComplex && subcount > 1) ? subrows[h].Name : "", strvals, strvals);
                                vsp.Introduction = (isComplex && subcount > 1) ? subrows[h].Introduction : "";
                                vsp.introAndTextFromParent = (!isComplex || subcount == 1);
                                (vp as IDmAdminObject).Add(vsp);
                                if (i >= j) break;
                                i++;
                                if (isComplex) h++;
                            }
                            break;
                        default:
                            // An unknown cached type is logged and produces no sub parameter for
                            // this element.
                            BService.Instance.MessageCollection.AddLog("Unkown data type \"" + subrows[h].sDataTypeName + "\" ignored!", this.ToString(), vp.ToString(), "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\cline\\clineChannel.cs", 3647);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // ProceedException decides after a sub parameter error. True drops the whole
                    // parameter and returns null. False keeps the sub parameters built so far and
                    // stops adding more.
                    if (BService.Instance.ProceedException((IException)new ParaException(UpgradeExceptionClassToCommError(e), clineChannel.Errors.SubParaIdentError, this, e.Message + "\nid = " + id + ", sub id = " + i, e), this))
                        return null;
                    else
                        break;
                }

            }
            #endregion

            if (vp.ChildCount > 0)
            {
                #region Add parameter and read current value to the device tree
                try
                {
                    // Attribute bit 1024 marks field parameters. A parameter with several sub
                    // parameters is added to fieldList when the bit is set, and either mismatch
                    // between count and bit only logs a warning.
                    if (vp.ChildCount > 1)
                    {
                        if ((attributes & 1024) != 0)
                        {
                            if (!fieldList.Contains(Convert.ToUInt32(id))) fieldList.Add(Convert.ToUInt32(id));
                        }
                        else BService.Instance.MessageCollection.AddWarning("Suspicious field parameter definition! Parameter has more than one child but it´s field attribute is missing", vp);
                    }
                    else if ((attributes & 1024) != 0)
                    {
                        BService.Instance.MessageCollection.AddWarning("Suspicious single parameter definition! Parameter has one child only but it´s field attribute is set", vp);
                    }
                    // The cached value stream is loaded into the parameter. A failure here also
                    // goes to ProceedException, which may cancel the parameter.
                    vp.InitStream(paraRow.Stream);
                }
                catch (Exception e)
                {
                    if (e is IException)
                    {
                        if (!BService.Instance.ProceedException(e as IException, this)) return null;
                    }
                    else if (!BService.Instance.ProceedException(e, this)) return null;
                }
                #endregion
            }
            return vp;
        }

        public string GetMainSupplyVoltage(bool online, clineDeviceParaCache ParaCache)
        {
            // Builds a supply voltage label from parameter 390, read from the drive or from the
            // cache. Only the last four digits count, and their thousands digit picks the label: 2
            // gives 230V, 4 gives 380V, and any other digit d gives d*100 V. So 14512 becomes 4512
            // and then 380V, and 3100 gives 300V. Any failure returns "Any".
            string voltageResult = "Any";
            try
            {
                uint voltageCode = 0;
                if (online)
                    voltageCode = Convert.ToUInt32(Bus.ReadPara(Id, 390, ParaLBus.DataType.USIGN16));
                else
                    voltageCode = Convert.ToUInt32(GetCachedParameter(null, null, ParaCache, 390)[0].AsUnsigned);
                voltageCode %= 10000;
                if (voltageCode / 1000 == 2)
                    voltageResult = "230V";
                else if (voltageCode / 1000 == 4)
                    voltageResult = "380V";
                else
                    voltageResult = String.Format("{0}V", (voltageCode / 1000) * 100);
            }
            catch
            {
            }
            return voltageResult;

        }

        public string GetPowerStage(bool online, clineDeviceParaCache ParaCache)
        {
            // Formats parameter 397, read from the drive as FLOAT32 or from the cache, with one
            // decimal and the unit A in the invariant culture, so 12 becomes "12.0A". Any failure
            // returns "Any".
            string powerStage = "Any";
            try
            {
                double current = 0;
                if (online)
                    current = Convert.ToDouble(Bus.ReadPara(Id, 397, ParaLBus.DataType.FLOAT32));
                else
                    current = GetCachedParameter(null, null, ParaCache, 397)[0].AsDouble;
                powerStage = String.Format(CultureInfo.InvariantCulture, "{0:F1}A", current);
            }
            catch
            {
            }
            return powerStage;

        }

        /// <summary>
        /// Creates an parameter device instance from a parameter device cache
        /// </summary>
        /// <param name="ParaCache">Instance of a parameter cache object</param>
        /// <param name="silent">True for silent mode</param>
        /// <returns>The created device or null</returns>
        public AParaDevice CreateParaDevice_Offline(clineDeviceParaCache ParaCache, bool silent)
        {
            clineDeviceParaCache.TB_DeviceDescriptionRow desc = ParaCache.TB_DeviceDescription[0];
            BDeviceIdentification idints = new BDeviceIdentification();

            // The device type is cached parameter 91 rounded down to its family base, so 2345
            // becomes 2000.
            uint type = Convert.ToUInt32(GetCachedParameter(null, null, ParaCache, 91)[0].AsUnsigned);
            return CreateParaDevice_Offline(ParaCache, silent, (type / 1000) * 1000);
        }


        /// <summary>
        /// Creates an device with cached parameters explicitly given with the desired type which may differ from device itself!
        /// </summary>
        /// <param name="ParaCache">Instance of a parameter cache object</param>
        /// <param name="silent">True for silent mode</param>
        /// <param name="DeviceId">Device type to create</param>
        /// <returns>The created device or null</returns>
        public AParaDevice CreateParaDevice_Offline(clineDeviceParaCache ParaCache, bool silent, uint DeviceId)
        {
            // Creates a device of the given type from a cache. The identification is filled from
            // cached parameters first, because the device instance is created from it. The native
            // set and its groups follow, then one parameter per cached row through
            // GetCachedParameter. Failures show the exception, remove the partly built device and
            // return null.
            IsDeviceFrame = false;
            scanAborted = false;
            IWaitMessage wm = null;
            IAClineDevice newdev = null;

            try
            {
                #region prepare data for device info
                clineDeviceParaCache.TB_DeviceDescriptionRow desc = ParaCache.TB_DeviceDescription[0];
                BDeviceIdentification idints = new BDeviceIdentification();

                uint devOverwrite = 0;  // i.e. a type 1890xx may be transfered to 1098xx
                // Cached parameter 28, when present and non-zero, replaces the requested device
                // type. The vendor name is then taken from cached parameter 5 if it can be read.
                try { devOverwrite = Convert.ToUInt32(GetCachedParameter(null, null, ParaCache, 28)[0].AsUnsigned); }
                catch { }

                idints.DeviceName = desc.Name;
                idints.SwVersionString = desc.SwVersionString;
                idints.SwVersion = desc.SwVersion;

                idints.VendorName = OEM_Resources.OEM.VendorKeyName;
                idints.OemFamilyName = SearchBackward<IComManager>().SupportedDeviceFamilyName;

                if (devOverwrite != 0)
                {
                    DeviceId = devOverwrite;
                    // Overwrite manufacturer setting after identification as specific files are needed for this derivate
                    try { idints.VendorName = GetCachedParameter(null, null, ParaCache, 5)[0].AsString; }
                    catch { }
                }
                idints.DeviceID = DeviceId;

                // Alias, article number, serial number, power stage and supply voltage are
                // optional, and a missing entry leaves the field unset.
                try { idints.AliasName = GetCachedParameter(null, null, ParaCache, 130)[0].AsString; }
                catch { }

                try { idints.ArticleNumber = (GetCachedParameter(null, null, ParaCache, 394))[0].AsString; }
                catch { }

                idints.AxisCount = 1;

                try { idints.SerialNumber = (GetCachedParameter(null, null, ParaCache, 127))[0].AsString; }
                catch { }

                idints.OEMSerialNumber = idints.SerialNumber;

                try { idints.PowerStage = GetPowerStage(false, ParaCache); }
                catch { }
                
                try { idints.MainVoltage = GetMainSupplyVoltage(false, ParaCache); }
                catch { }

                #endregion
                // The device instance is created from the identification and attached to this
                // channel before its parameters are built, so the catch can remove it again.
                newdev = BService.Instance.DeviceManager.CreateDeviceInstance(DeviceId, idints) as IAClineDevice;
                this.Add(newdev);
                IAParaSet nativeRoot = newdev.ParaSetFactory(0, Resource1.NameNativeParaList);
                nativeRoot.Introduction = Resource1.IntroNativeParaList;
                (newdev as IDmAdminObject).Add(nativeRoot);

                if (!silent)
                {
                    wm = BService.Instance.WaitMessage;
                    wm.ShowMessage(String.Format(Resource1.CheckingList, newdev.ToString()));
                    OnProgressCreate(0, this);
                }
                // Group i of the native set takes the name of group list row i, so a parameter's
                // cached GroupId indexes the same groups as during the scan.
                clineDeviceParaCache.TB_GroupsRow grprow = desc.GetTB_GroupsRows()[0];
                for (uint i = 0; i < grprow.GetTB_GroupListRows().Length; i++)
                {
                    BParaGroup grp = new BParaGroup(i, grprow.GetTB_GroupListRows()[i].Name);
                    nativeRoot.Add(grp);
                }

                clineDeviceParaCache.TB_ParameterRow[] paras = desc.GetTB_ParameterRows();
                int count = paras.Length;
                // Each cached row becomes one parameter. A row for which GetCachedParameter
                // returns null is simply missing from the device, and scanAborted stops the loop
                // with an exception.
                for (int ix = 0; ix < count; ix++)
                {
                    if (scanAborted)
                        throw new Exception("Scan aborted");
                    if (!silent)
                        OnProgressCreate((ix * ConstDeviceMaxStringSize / count), this);
                    GetCachedParameter(newdev, nativeRoot, paras[ix]);
                }
                if (!silent)
                    OnProgressCreate(ConstDeviceMaxStringSize, this);
                return newdev as AParaDevice;
            }
            catch (Exception e)
            {
                BService.Instance.ShowException(e, this);
                if (newdev != null && newdev.IsChildOf(this))
                    (newdev as IDmAdminObject).Remove();
                return null;
            }
            finally
            {
                if (wm != null)
                {
                    wm.Close();
                    wm = null;
                }
            }
        }

        public override uint GetDeviceTypeID(uint dvParID = 91)
        {
			bool isId32;
			// Returns the drive's type id; the lookup rules are in the private overload.
			return GetDeviceTypeID(out isId32,dvParID);
		}

		uint GetDeviceTypeID(out bool isId32,uint dvParID = 1)
		{
			// Reads the family type from parameter 91 and tries the 32-bit id in parameter 28. A
			// non-zero parameter 28 wins. Otherwise the type is rounded down to its thousand, so
			// 2345 gives 2000. isId32 reports that parameter 28 answered with a non-null value,
			// even if that value was 0.
			uint devId=Convert.ToUInt32(Bus.ReadPara(Id,91,ParaLBus.DataType.USIGN16));
			isId32=false;
			uint DeviceId=0;
			try 
			{
				object o= Bus.ReadPara(Id,28,ParaLBus.DataType.USIGN32,true);
				if (o!=null)
				{
					DeviceId=(uint)o;
					isId32=true;
				} 
			}
			catch{}

			if (DeviceId != 0) 
			    devId = DeviceId;
			else
				devId = (devId / 1000) * 1000;
			return devId;
        }

        public override IDeviceIdentification DeviceIdentification_Online
        {
            get
            {
                bool isId32;
                // Reads the identification of the connected drive: type id, names, version, alias,
                // serial and article numbers, power stage, supply voltage and unit line. It then
                // asks a temporary device instance for its Compliant value.
                uint devId = GetDeviceTypeID(out isId32, 91);


                // Detect wrong setting of basic communication parameters (especially at serial port interfaces)
                bool expectedTypeForceChange = false;
                // If a parameter device of a different type is already attached, a later failure
                // of the version read is reported as an incompatible device change instead of the
                // raw error.
                if (ChildCount != 0)
                    if (Childs[0] is IParaDevice)
                    {
                        expectedTypeForceChange = !(Childs[0].Id == devId);
                    }

                // Now these parameters can identified without relation to the views (explicite device identification in service)
                string unitLine = "";
                string swVer;
                string userDevName = null;
                string AliasName = null;
                string articleNumber = null;
                string devManClass=OEM_Resources.OEM.ClineGeneralFamilyName;
                double intVer;
                int axisCount=1;
                string specificDevFamily=SearchBackward<IComManager>().SupportedDeviceFamilyName;
                string serialnumber=null;
                string swStatus;
                string mainVoltage=null;
                string powerStage=null;
                // With a 32-bit id the names come from parameters 3, 6 and 5, each optional and
                // keeping its default when unreadable. Otherwise the user device name is
                // DeviceInfo's name for the type.
                if(isId32)
                {
                    try
                    {userDevName = Bus.ReadPara(Id, 3, ParaLBus.DataType.STRING) as string;}catch{}
                    try
                    {devManClass = Bus.ReadPara(Id, 6, ParaLBus.DataType.STRING) as string;}catch{}
                    try
                    {specificDevFamily = Bus.ReadPara(Id, 5, ParaLBus.DataType.STRING) as string;}catch{}
                }
                else
                {
                    userDevName=DeviceInfo;
                }
                try
                {
					// Parameter 92 is read twice, once as number and once as text. A readable
					// parameter 106 extends the text to "V<version>-<index>" and is folded into
					// the number by MakeUnifiedDeviceSwVersion.
					intVer=SubParaFixpoint16.ConvertToDouble(Convert.ToUInt16(Bus.ReadPara(Id, 92, ParaLBus.DataType.USIGN16)));
					swVer = SubParaFixpoint16.ConvertToString(Convert.ToUInt16(Bus.ReadPara(Id, 92, ParaLBus.DataType.USIGN16)));
                    try
                    {
                        byte sub = (byte)Bus.ReadPara(Id, 106, ParaLBus.DataType.USIGN8);
                        swVer = String.Format(CultureInfo.InvariantCulture,"V{0}-{1}", swVer, sub);
                        intVer = MakeUnifiedDeviceSwVersion(intVer, sub);
                    }
                    catch { }

                    try
                    {   AliasName = (string)Bus.ReadPara(Id, 130, ParaLBus.DataType.STRING); }catch{}
					
					try
                    {	serialnumber=((string)Bus.ReadPara(Id, 127, ParaLBus.DataType.STRING)).Trim();}catch{}

					// The trimmed serial number also serves as the software status text.
					swStatus=serialnumber;
					
					try
                    {	articleNumber=((string)Bus.ReadPara(Id, 394, ParaLBus.DataType.STRING)).Trim();}catch{}

                    try
                    {
                        powerStage = GetPowerStage(true, null);
                    }
                    catch { powerStage = "Any"; }

                    try
                    {
                        mainVoltage = GetMainSupplyVoltage(true, null);
                    }
                    catch { mainVoltage = "Any"; }

					// Parameter 935 is consulted only when the drive answers it. When its script
					// text equals one specific application name, compared in upper case, value 0
					// sets the unit line to Hz and any other value to rpm. Errors in this step are
					// warnings only.
					try
					{
						// Determine the unit line of UNTAC applications
                        object o = Bus.ReadPara(Id, 935, ParaLBus.DataType.USIGN8, true); // 935: Application
						if (o!=null)
						{
                            uint appType = Convert.ToUInt32(o);
                            clineParaScriptDetector scriptReader = new clineParaScriptDetector(Bus, this.Id);
                            scriptReader.ReadScript(935);
                            if (scriptReader.Text.ToUpper(CultureInfo.InvariantCulture).Equals("UNTAC"))
                            {
                                if (appType == 0)
                                    unitLine = "Hz";
                                else
                                    unitLine = "rpm";
                            }
						}
					} 
                    catch(Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning(e);  
                    }
                }
                catch(Exception e)
                {
					// A failed version read is reported as an incompatible device change only when
					// a device of another type was already attached; otherwise the original
					// exception is rethrown.
					if(expectedTypeForceChange)
						throw new AException(ExceptionClassification.DeviceError,Errors.IncompatibleDeviceChange,this,e);
					else
						throw;
				}

				// Compliant stays -1 when no device instance can be made for the type, and the
				// temporary instance is disposed right after it is queried.
				int compliant=-1;
				try
				{
					IParaDevice tempDev=BService.Instance.DeviceManager.CreateDeviceInstance(devId);	
					compliant=tempDev.Compliant;
					((IDisposable)tempDev).Dispose();
				}
				catch{}
				return new BDeviceIdentification(devId,intVer,swVer,AliasName,userDevName,
					devManClass,serialnumber,swStatus,specificDevFamily,articleNumber,
					powerStage,mainVoltage, Convert.ToInt32(axisCount),unitLine,compliant);
			}
		}

		/// <summary>
		/// Closes and reopenes it while keeping the same communication settings
		/// </summary>
		/// <returns>The reopened channel</returns>
		public override ICom Reopen()
		{
			// The RS232 manager is looked up before Remove changes this channel's place in the
			// tree. Open on that manager then returns the new channel.
			RS232 manager=SearchBackward(typeof(IComManager)) as RS232;
			Remove();
			return manager.Open();
		}

		/// <summary>
		/// The extension is the manager's TextId with "COM" removed, so "COM3" gives "3".
		/// </summary>
		public override string[] DeviceNameExtension
		{ get { return new string[]{SearchBackward(typeof(IComManager)).TextId.Replace("COM","")}; }}
		
		[XmlIgnore]
		//Needed for OEM link library
		public override uint[] DeviceMessageParameterID
		{ get { return new uint[]{205, 0}; } }
		
		/// <summary>
		/// Registers fixed data types for ids that may be read or written through the stream
		/// methods before a scan or cache has filled TypeList. It uses Add, so it throws if any of
		/// these ids is already present.
		/// </summary>
		void AddStaticTypes()
		{
			TypeList.Add(4, ParaLBus.DataType.USIGN16);
			TypeList.Add(91, ParaLBus.DataType.USIGN16);
			TypeList.Add(8, ParaLBus.DataType.USIGN8);
			TypeList.Add(15, ParaLBus.DataType.USIGN8);
			TypeList.Add(74, ParaLBus.DataType.USIGN8);
			TypeList.Add(81, ParaLBus.DataType.USIGN8);
			TypeList.Add(82, ParaLBus.DataType.USIGN8);
			TypeList.Add(84, ParaLBus.DataType.FIXPOINT16);
			TypeList.Add(85, ParaLBus.DataType.USIGN8);
			TypeList.Add(86, ParaLBus.DataType.USIGN16);
			TypeList.Add(87, ParaLBus.DataType.USIGN16);
			TypeList.Add(89, ParaLBus.DataType.STRING);
			TypeList.Add(92, ParaLBus.DataType.FIXPOINT16);
			TypeList.Add(94, ParaLBus.DataType.USIGN16);
			TypeList.Add(95, ParaLBus.DataType.ERR_STRUC);
			TypeList.Add(96, ParaLBus.DataType.ERR_STRUC);
			TypeList.Add(97, ParaLBus.DataType.ERR_STRUC);
			TypeList.Add(98, ParaLBus.DataType.ERR_STRUC);
			TypeList.Add(106, ParaLBus.DataType.USIGN8);
			TypeList.Add(130, ParaLBus.DataType.STRING);	
			TypeList.Add(150, ParaLBus.DataType.USIGN8);

			// static definition for cline6 basis device
			TypeList.Add(80, ParaLBus.DataType.INT16);
            TypeList.Add(88, ParaLBus.DataType.USIGN8);
			TypeList.Add(107, ParaLBus.DataType.USIGN8);
			TypeList.Add(108, ParaLBus.DataType.USIGN16);
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Enthaelt alle notwendigen Informationen zu einem Parameter
	/// </summary>
	public abstract class APara : ADmComObject, IAPara
	{
		enum Errors
		{
			DifferentGroupCount
		}

    public enum MemoryTypes
    {
      Unknown,
      RAM,
      ROM,
      NVRAM,
      EEPROM,
      FLASHEPROM,
      FRAM,
      OpTime,
      NOMEM, // no memory: the smart-energy kernel's (079) parameters not kept by the device
    }

		private MemoryTypes memType = MemoryTypes.Unknown;
		private uint readLevel;
		private uint writeLevel;
		[XmlIgnore]
		public override bool Online
		{
			get
			{
				return base.Online;
			}
			set
			{
        try
        {
          if (Online == value)
            return;
          // Going online needs the parent online first; if the parent refuses to go online for
          // this child, the request is dropped without change.
          if (value && this.Parent != null && !this.Parent.Online && !this.Parent.GoOnlineWithoutChild(this))
            return;
          // The stream is switched before the base flag, so a failing stream leaves the base state
          // unchanged on the way online.
          this.ParaStream.Online = value;
          base.Online = value;
        }
        catch
        {
          // When going offline fails, the base flag is still cleared before rethrowing, so the
          // object never reports online after an offline request.
          if (!value && base.Online)
            base.Online = value;
          throw;
        }
			}
		}

		/// <summary>
		/// Class initialization
		/// </summary>
		public APara() { }

		public APara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
			: base(id, textId, readLevel)
		{
			this.readLevel = readLevel;
			this.writeLevel = writeLevel;
			this.SaveGroups = saveGroups;
		}


		public APara(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream ParaStream)
			: this(id, textId, readLevel, writeLevel, saveGroups)
		{
			this.ParaStream = ParaStream;
		}


		/// <summary>
		/// Two save group vectors match when at least one index is set in both, e.g. {true,false}
		/// and {true,true} match. Vectors of different length throw instead of comparing.
		/// </summary>
		public static bool IsSaveGroupMatch(bool[] group1, bool[] group2)
		{
			if (group1.Length != group2.Length)
			{
				throw new AException(ExceptionClassification.IntError, Errors.DifferentGroupCount, group1.Length.ToString() + '!' + '=' + group2.Length.ToString());
			}
			for (int i = 0; i < group1.Length; ++i)
			{
				if (group1[i] && group2[i])
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Removes all initialization queries of subpara's if parameter is not read and sets the parameter data size to zero.
		/// </summary> 
		/// <returns>If there were any changes</returns>
		public virtual bool CheckStreamArrangement()
		{
			return this.CheckStreamArrangement(false);
		}

		protected bool isStreamArranged = false;
		[XmlIgnore]
		public bool IsStreamArranged
		{
			get { return isStreamArranged; }
			set { isStreamArranged = value; }
		}

		/// <summary>
		/// Removes all initialization queries of subpara's if parameter is not read and sets the parameter data size to zero.
		/// </summary>
		/// <param name="force">Force rearrangement</param>
		/// <returns>If there were any changes</returns>
		public virtual bool CheckStreamArrangement(bool force)
		{
			// Sub-parameters are laid out back to back: each StreamPos is the sum of the offsets
			// of those before it, e.g. sizes 4 and 2 give positions 0, 4, 6 for three children.
			if (!isStreamArranged || force)
			{
				ParaStream.InitLength();
				long offset = 0;
				foreach (ASubPara sp in Childs)
				{
          sp.StreamPos = offset;
					offset += ACom.ACom_GetStreamPositionOffset(sp);
				}
				isStreamArranged = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reads stream data from the com-therad and refreshes the subpara's with the data.
		/// </summary>
		/// <param name="prio">Prioritiy for the access</param>
		public void ReadStream(OnlineAccessPriority prio)
		{
			// The arrangement check runs first so the read uses current sub-parameter positions;
			// its result tells the stream whether the layout changed.
			ParaStream.UpdatePara(prio, CheckStreamArrangement());
		}

		/// <summary>
		/// Reads stream data from the com-therad and refreshes the subpara's with the data.
		/// </summary>
		/// <param name="prio">Prioritiy for the access</param>
		public void ReadStream(int subId, int count, OnlineAccessPriority prio)
		{
			ParaStream.UpdatePara(subId, count, prio, CheckStreamArrangement());
		}

		private object IsInitialized_SyncObject = new object();
    private bool __isInitialized = false;

    /// <summary>
    /// Access goes through a lock so readers never see the flag change while an InitStream overload
    /// holds the same lock.
    /// </summary>
    private bool _isInitialized
    {
      get
      {
        System.Threading.Monitor.Enter(this.IsInitialized_SyncObject);
        try
        {
          return this.__isInitialized;
        }
        finally
        {
          System.Threading.Monitor.Exit(this.IsInitialized_SyncObject);
        }
      }
      set
      {
        System.Threading.Monitor.Enter(this.IsInitialized_SyncObject);
        try
        {
          this.__isInitialized = value;
        }
        finally
        {
          System.Threading.Monitor.Exit(this.IsInitialized_SyncObject);
        }
      }
    }

    [XmlIgnore]
    public bool IsInitialized
    {
      get { return _isInitialized; }
    }

    private void baseInitStream(bool forceNew = false)
    {
      // An existing stream with a base stream is kept unless forceNew is set, so repeated calls do
      // not discard data.
      if (!forceNew && this.stream != null && this.stream.BaseStream != null)
        return;
      this.stream = this.CreateParaStream();
      // Without children there is nothing to lay out, so the stream stays marked as unarranged.
      if (this.ChildCount > 0)
        this.CheckStreamArrangement();
      else
        this.isStreamArranged = false;
    }

		public void InitStream()
    {
      // Data buffered through StreamData before a stream existed is applied once and then dropped.
      if (streamDataBuffer != null)
      {
        InitStream(streamDataBuffer);
        streamDataBuffer = null;
      }
      else
      {
        System.Threading.Monitor.Enter(this.IsInitialized_SyncObject);
        try
        {
          this.baseInitStream();
          ACom acom = this.com as ACom;
          // Registration only happens for an arranged stream, so a parameter with no children is
          // not registered here.
          if (acom != null && this.isStreamArranged)
          {
            acom.RegisterParaStream(this);
            this.stream.Online = this.Online;
          }
          this.__isInitialized = true;
        }
        finally
        {
          System.Threading.Monitor.Exit(this.IsInitialized_SyncObject);
        }
      }
    }
    
    /// <summary>
    /// Sets the data stream for the parameter with the given data vector.
    /// </summary>
    /// <param name="streamData">Initialization vector</param>
    public virtual void InitStream(string streamData)
		{

      System.Threading.Monitor.Enter(this.IsInitialized_SyncObject);
      try
      {
        this.baseInitStream();
        bool registered = true;
        if (this.com is ACom)
        {
          registered = (this.com as ACom).RegisterParaStream(this);
          this.stream.Online = this.Online;
        }
        // Content is applied only if registration succeeded; a non-ACom connection skips
        // registration and always applies it.
        if (registered)
          this.ParaStream.InitFromString(streamData);
        this.__isInitialized = true;
      }
      finally
      {
        System.Threading.Monitor.Exit(this.IsInitialized_SyncObject);
      }
		}

		/// <summary>
		/// Sets the data stream for the parameter with the given data vector.
		/// Is here for serialization support.
		/// </summary>
		/// <param name="streamData">Initialization vector</param>
    public virtual void InitStream(byte[] streamData, bool forceNew = false)
		{
      System.Threading.Monitor.Enter(this.IsInitialized_SyncObject);
      try
      {
        this.baseInitStream(forceNew);
        bool registered = true;
        if (this.com is ACom)
        {
          registered = (this.com as ACom).RegisterParaStream(this, forceNew);
          this.stream.Online = this.Online;
        }
        if (registered)
          this.ParaStream.Content = streamData;
        this.__isInitialized = true;
      }
      finally
      {
        System.Threading.Monitor.Exit(this.IsInitialized_SyncObject);
      }
		}

    /// <summary>
    /// A given stream is taken as is; otherwise the current content is copied into a newly forced
    /// stream, or a fresh one is built if none exists.
    /// </summary>
    public virtual void EstablishNewStream(IParaStream newStream = null)
    {
      if (newStream != null)
      {
        this.ParaStream = newStream;
        this.__isInitialized = true;
      }
      else if (this.ParaStream == null) 
        this.InitStream();
      else
        this.InitStream(this.ParaStream.Content, true);
    }

		/// <summary>
		/// Flush current stream in the device.
		/// </summary>
		public void WriteStream(OnlineAccessPriority prio)
		{
			ParaStream.FlushPara(prio);
		}

		/// <summary>
		/// Flush current stream in the device.
		/// </summary>
		public void WriteStream(int subId, int count, OnlineAccessPriority prio)
		{
			ParaStream.FlushPara(subId, count, prio);
		}

		/// <summary>
		/// Broadcast current stream to other axis.
		/// </summary>
		public void BroadCastWriteStream(int subId, int count, OnlineAccessPriority prio)
		{
			ParaStream.BroadCastFlushPara(subId, count, prio);
		}

		/// <summary>
		/// Gets or sets the parameter's memory type
		/// </summary>
		public MemoryTypes MemType
		{
			get { return memType; }
			set { memType = value; }
		}

		/// <summary>
		/// Gets or sets the save group flag vector.
		/// </summary>
		[XmlIgnore]
    public virtual bool[] SaveGroups
    {
      get
      {
        bool[] ret = new bool[saveGroupCount];
        for (int i = 0; i < saveGroupCount; ++i)
        {
          // Bit i of the flagword holds save group i, so the count cannot exceed 64, e.g. flags
          // {true,false,true} give 5.
          ret[i] = ((saveGroupFlagword & (1UL << i)) != 0);
        }
        return ret;
      }
      set
      {
        // The count follows the length of the assigned vector; a null vector throws.
        saveGroupCount = value.Length;
        saveGroupFlagword = 0;
        for (int i = 0; i < saveGroupCount; ++i)
        {
          if (value[i])
          {
            saveGroupFlagword |= (1UL << i);
          }
        }
      }
    }

    [DefaultValue(0f)]
    public ulong saveGroupFlagword = 0;

    [DefaultValue(0)]
    public int saveGroupCount = 0;

		[XmlIgnore]
		private uint attributes = 0;

		/// <summary>
		/// Gets or sets the parameter's attribute flag vector.
		/// </summary>
		[DefaultValue(0)]
		public uint Attributes
		{
			get { ; return attributes; }
			set { attributes = value; }
		}

		/// <summary>
		/// Gets or sets the parameter read level.
		/// </summary>
		public uint ReadLevel
		{
			get { return readLevel; }
			set { readLevel = value; }
		}

		/// <summary>
		/// Gets or sets the parameter write level.
		/// </summary>
		public uint WriteLevel
		{
			get { return writeLevel; }
			set { writeLevel = value; }
		}

		/// <summary>
		/// Determines, if current user level is allowed to read this parameter 
		/// </summary>
		public virtual bool IsReadable(uint level)
		{
			// A higher level grants more access: a parameter is readable when the level is at
			// least ReadLevel.
			return (level >= readLevel);
		}

		/// <summary>
		/// Determines, if current user level is allowed to read this parameter 
		/// </summary>
		public virtual bool IsReadable()
		{
			// Without an argument, level 3 is checked.
			return (IsReadable(3));
		}

		/// <summary>
		/// Determines, if current user level is allowed to write this parameter 
		/// </summary>
		public virtual bool IsWriteable(uint level)
		{
			return (level >= writeLevel);
		}

		/// <summary>
		/// Determines, if current user level is allowed to write this parameter 
		/// </summary>
		public virtual bool IsWriteable()
		{
			return (IsWriteable(3));
		}

		/// <summary>
		/// Gets the subparalist of the subparameter array.
		/// </summary>
		[XmlArrayItem(typeof(ASubPara))]
		[XmlArrayItem(typeof(BSubParaBool32))]
		[XmlArrayItem(typeof(BSubParaBool16))]
		[XmlArrayItem(typeof(BSubParaBool8))]
		[XmlArrayItem(typeof(BSubParaFloat))]
		[XmlArrayItem(typeof(BSubParaInt16))]
		[XmlArrayItem(typeof(BSubParaInt32))]
		[XmlArrayItem(typeof(BSubParaInt64))]
		[XmlArrayItem(typeof(BSubParaInt8))]
		[XmlArrayItem(typeof(BSubParaString))]
		[XmlArrayItem(typeof(BSubParaUInt16))]
		[XmlArrayItem(typeof(BSubParaUInt32))]
		[XmlArrayItem(typeof(BSubParaUInt64))]
		[XmlArrayItem(typeof(BSubParaUInt8))]
    [XmlArrayItem(typeof(BSubParaDouble))]
    public virtual ASubPara[] subParaList
		{
			get
			{
				ArrayList l = new ArrayList();
				SearchBranch(typeof(ISubPara), this, l);
				// Built by a fresh search on every read, so changes to the returned array do not
				// affect the children.
				return (ASubPara[])l.ToArray(typeof(ASubPara));
			}
			set
			{
				// Assigning appends to the existing children; it does not replace them.
				foreach (ASubPara sp in value)
				{
					this.Add(sp);
				}
			}
		}

		[XmlIgnore]
		public override uint AccessLevel
		{
			get
			{
				return ReadLevel;
			}
			set
			{
				ReadLevel = value;
			}
		}

		[XmlIgnore]
		public ISubPara this[uint SubId]
		{
			get
			{
				// The fast path looks up by child position; if it throws or finds no match, all
				// sub-parameters are searched by Id.
				try
				{
					ISubPara sp = Child(SubId) as ISubPara;
					if (sp != null)
						return sp;
				}
				catch
				{
				}
				ArrayList al = new ArrayList();
				SearchBranch(typeof(ISubPara), this, al);
				foreach (IDmObject o in al)
				{
					if (o.Id == SubId)
						return o as ISubPara;
				}
				return null;
			}
		}

		[XmlIgnore]
		public ISubPara this[string Name]
		{
			get
			{
				ArrayList al = new ArrayList();
				SearchBranch(typeof(ISubPara), this, al);
				foreach (IDmObject o in al)
				{
					if (o.TextId == Name)
						return o as ISubPara;
				}
				return null;
			}
		}

		/// <summary>
		/// Creates a new parameter stream
		/// </summary>
		public virtual IParaStream CreateParaStream()
		{
			return new AParaStream(this);
		}

		public override void Remove()
		{
			base.Remove();
			this.Dispose(true);
		}

    public override void OnAfterDmObjectAdded()
    {
      base.OnAfterDmObjectAdded();
      AParaSet parent = this.SearchBackward(typeof(IParaSet)) as AParaSet;
      if (parent == null)
        return;
      parent.OnAfterParameterAdded(this);
    }

    protected override void OnBeforeRemoved()
    {
      base.OnBeforeRemoved();
      try
      {
        IParaSet iparaSet = this.SearchBackward(typeof (IParaSet)) as IParaSet;
        if (iparaSet != null)
          (iparaSet as AParaSet).OnAfterParameterRemoved(this);
        else
          ((IBaseService)BService.Instance).MessageCollection.AddError("The parameter is no associated with a parent data set", (IDmObject)this);
      }
      catch (Exception ex)
      {
        ((IBaseService)BService.Instance).ShowException(ex, (object)this);
      }
    }

		private Vendor.DriveServiceTool.Interfaces.IParaStream stream;
		/// <summary>
		/// Gets or sets the entire parameter stream
		/// </summary>
		[XmlIgnore]
		public virtual IParaStream ParaStream
		{
			get
			{
        // Reading the stream lazily creates and registers it when absent.
        if (this.stream == null || this.stream.BaseStream == null)
          this.InitStream();
				return stream;
			}

			set
			{
				stream = value;
			}
		}

		private byte[] streamDataBuffer;
		public virtual byte[] StreamData
		{
			get
			{
				// Before a stream exists the buffered value is returned; with neither present this
				// read throws.
				if (stream == null && streamDataBuffer != null)
				{
					return streamDataBuffer;
				}
				else
				{
					return stream.Content;
				}
			}
			set
			{
				if (stream == null)
				{
					streamDataBuffer = value;
				}
				else
				{
					stream.Content = value;
				}
			}
		}

    [DefaultValue(false)]
		public bool IsProcessSuitable
		{
			get { return processSuitable; }
			set { processSuitable = value; }
		}

    [DefaultValue(false)]
		public bool IsInteractive
		{
			get { return interactive; }
			set { interactive = value; }
		}

		private bool processSuitable = false;
		private bool interactive = false;

		[DefaultValue("")]
		public string translatedExtendedDescription = "";

		[DefaultValue("")]
		public string extendedDescription = "";

    protected override string TypeOfId
		{
			get { return "parameter"; }
		}


		#region Overloadeds by APara
		public override void Add(object child)
		{
			base.Add(child);
      // A new child changes the layout, so positions are computed again on next access.
      isStreamArranged = false;
		}

    /// <summary>
    /// Reads the stream data.
    /// </summary>
    public override void Update(OnlineAccessPriority prio)
    {
      this.ReadStream(prio);
    }
    #endregion

    [XmlIgnore]
    public bool AllDirty
    {
      get
      {
        // True only when every child is dirty; with no children it is true. The setter sets the
        // base flag, not the children.
        bool ret = true;
        foreach (IDmObject o in Childs)
        {
          if (!((ASubPara)o).Dirty)
            ret = false;
        }
        return ret;
      }
      set
      {
        base.Dirty = value;
      }
    }

    public override void Flush(OnlineAccessPriority prio)
    {
      bool all = true;
      bool none = false;
      // The stream is written as a whole only when all children are dirty and at least one exists;
      // otherwise only the base flush runs.
      foreach (IDmObject o in Childs)
      {
        if (((ASubPara)o).Dirty)
          none = true;
        else
          all = false;
      }
      if (none && all)
      {
        WriteStream(prio);
        base.Dirty = false;
      }
      base.Flush(prio);
    }

		public override string ToString()
		{
			try
			{
				return Id.ToString() + "-" + TextId;
			}
			catch
			{
			}
			return base.ToString();
		}

		#region Overloaded by IDmObject
		private static Image iconEditable
		{
			get
			{
				ResourceManager rm = new ResourceManager(typeof(Resource1));
				return (Image)(rm.GetObject(nameEditable));
			}
		}

		private static String nameEditable
		{
			get { return "IPara"; }
		}

		private static Image iconNotEditable
		{
			get
			{
				ResourceManager rm = new ResourceManager(typeof(Resource1));
				return (Image)(rm.GetObject(nameNotEditable));
			}
		}

		private static String nameNotEditable
		{
			get { return "IParaNotEditable"; }
		}

		/// <summary>
		/// Gets the name of this parameter
		/// </summary>
		public override string Name
		{
			get
			{
				// Editability compares WriteLevel against the global user level, the same rule as
				// IsWriteable.
				if (this.WriteLevel <= ((IBaseService)BService.Instance).GlobalUserLevel)
					return nameEditable;
				else
					return nameNotEditable;
			}
		}

		/// <summary>
		/// Gets the parameter's icon
		/// </summary>
		[XmlIgnore]
		public override System.Drawing.Image Icon
		{
			get
			{
				if (this.WriteLevel <= ((IBaseService)BService.Instance).GlobalUserLevel)
					return iconEditable;
				else
					return iconNotEditable;
			}
		}
		#endregion

		#region IParaSet Members

		public virtual bool HasSaveGroup
		{
			get
			{
				// Parameters with write level above 4 never count as having a save group.
				if (WriteLevel > 4)
					return false;
				foreach (bool b in this.SaveGroups)
				{
					if (b)
						return true;
				}
				return false;
			}
		}

		#endregion

		#region ICultureDictionaryClient Members

		/// <summary>
		/// Translate the description with help of the passed dictionary (see translation file)
		/// </summary>
		/// <param name="dictionary">(see translation file)</param>
		public override void Translate(ICultureDictionary dictionary)
		{
			// When intro and text come from the parent, own translations are cleared so the
			// parent's text is used; children are translated either way.
			if (!introAndTextFromParent)
			{
        IParaAxis iparaAxis = this.SearchBackward(typeof (IParaAxis)) as IParaAxis;
        this.translatedExtendedDescription = this.Translate(iparaAxis, this.extendedDescription, dictionary);
        this.translatedIntroduction = this.Translate(iparaAxis, this.introduction, dictionary);
			}
			else
			{
				translatedExtendedDescription = "";
				translatedIntroduction = "";
				translatedTextId = "";
			}
			foreach (IDmObject o in Childs)
			{
				((ICultureDictionaryClient)o).Translate(dictionary);
			}
		}

		/// <summary>
		/// Gets an array of the object's translation keys. Used for dictionary update.
		/// </summary>
		public override KeyValuePair<string, string>[] GetTranslationKeys()
		{
			// Ids are padded to five digits in the keys, e.g. 42 becomes 00042.
			return new KeyValuePair<string, string>[]{
																				new KeyValuePair<string, string>(this.introduction, 
																								String.Concat("Parameter introduction;",this.Id.ToString("D5"),";;;",this.ToString())),
																				new KeyValuePair<string, string>(this.extendedDescription, 
																								String.Concat("Parameter extended description;",this.Id.ToString("D5"),";;;",this.ToString())),                                                                               
																			};

		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(disposing);
				return;
			}

			if (com != null)
			{
        IACom acom = this.com as IACom;
        // If unregistering fails, disposal stops here and neither the stream nor the base is
        // disposed.
        if (acom != null && !acom.UnRegisterParaStream(this))
        {
          return;
        }
			}

			if (stream != null)
			{
				stream.Close();
        ((IDisposable)stream).Dispose();
        stream = (IParaStream)null;
      }
      base.Dispose(disposing);
		}

		#region IDmObject Members

		/// <summary>
		/// Gets or sets the references of its child objects.
		/// </summary>
		public override InstanceReference[] ChildReferences
		{
			get { return new InstanceReference[] { }; }
			set { }
		}
		#endregion



    /// <summary>
    /// Gets or sets the text of the parameter extended description.
    /// </summary>
    [XmlIgnore]
    public virtual string ExtendedDescription
    {
      get
      {
        if (translatedExtendedDescription != string.Empty)
          return translatedExtendedDescription;
        else
          return this.extendedDescription;
      }
      set
      {
        // Once an untranslated text exists, any different value is stored as the translation and
        // the original is kept.
        if (extendedDescription != String.Empty && !extendedDescription.Equals(value))
        {
          translatedExtendedDescription = value;
        }
        else
        {
          extendedDescription = value;
        }
      }
    }

		/// <summary>
		/// Returns a child object of a given id _within_ the object's subhierarchy (child list etc.)
		/// </summary>
		/// <param name="Id">Id of the desired object</param>
		/// <returns>The child object of the given id or null, if there is no such child object</returns>
		public override IDmObject Child(uint Id)
		{
      // The Id is used as the child index; the child is returned only if its own Id matches that
      // index.
      IDmObject c = this.ChildAt(Convert.ToInt32(Id));
      if (c != null && c.Id == Id)
        return c;
      else
        return (IDmObject) null;
		}

		/// <summary>
		/// Special case for paras: Gets only the first subpara.
		/// </summary>
		/// <param name="objType">Must be ISubPara</param>
		public override IDmObject SearchFirst(Type objType)
		{
			// Only sub-parameter searches are passed on; any other type gives null.
			if (objType == typeof(ISubPara))
			{
				return base.SearchFirst(objType);
			}
			return null;
		}

		public virtual string[] Attributes_Introduction
		{
			get { return new string[] { }; }
		}

		public virtual string[] Attributes_Text
		{
			get { return new string[] { }; }
		}

		public virtual ulong Attributes_Value
		{
			get { return 0; }
		}
	}
}

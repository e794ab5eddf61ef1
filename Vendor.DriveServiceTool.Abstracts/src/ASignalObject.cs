/*
 * Represents one digital scope signal in the object tree, either wrapping a given ISignal or built
 * from a sub parameter. The Signal reference is excluded from XML serialization, while the id, sub
 * id and type string are public read/write properties. The CheckSignalRef overloads use those
 * values to resolve the reference again, either from a device's signal list or, for error masks,
 * from a parameter under the folder's parent. Name and introduction read from and write to the
 * signal once it is set. Translation is skipped for unresolved signals and error masks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	public class ASignalObject : ADmObject, ISignalObject
	{
		bool isCrudeData = true;

		/// <summary>
		/// -1 marks an unset id; the list lookup is skipped while either id is -1.
		/// </summary>
		int signalId = -1;
		int signalSubId = -1;
		/// <summary>
		/// Manual signals are never looked up by reference, so this default leaves an unresolved
		/// object unresolved.
		/// </summary>
		string signalType = DsSignalTypes.SigManual.ToString();

		ISignal signal;

		#region Constructors

		public ASignalObject() { }
		public ASignalObject(bool isCrudeData) : this() { this.isCrudeData = isCrudeData; }

		/// <summary>
		/// scopeSignal.Name is read before the body runs, so a null signal fails in the base call.
		/// </summary>
		public ASignalObject(ISignal scopeSignal) : base(scopeSignal.Name) 
		{
			SetSignalData(scopeSignal);
		}

		public ASignalObject(ISignal scopeSignal, bool isCrudeData) : this(scopeSignal)
        {
            this.isCrudeData = isCrudeData;
        }

		public ASignalObject(ISignal scopeSignal, uint level, bool isCrudeData) : this(scopeSignal, level)
        {
            this.isCrudeData = isCrudeData;
        }

		public ASignalObject(ISignal scopeSignal, uint level) : base(scopeSignal.Name, level) 
		{
			SetSignalData(scopeSignal);
		}

        public ASignalObject(ISignal scopeSignal, string name, uint level, bool isCrudeData) : this(scopeSignal, name, level)
        {
            this.isCrudeData = isCrudeData;
        }

        public ASignalObject(ISignal scopeSignal, string name, uint level) : base(name, level)
        {
            SetSignalData(scopeSignal);
        }

		public ASignalObject(ISubPara sub, bool isCrudeData) : this(sub) { this.isCrudeData = isCrudeData; }

		/// <summary>
		/// Requires the owning IPara to be process suitable; otherwise an exception names the
		/// parameter and sub id.
		/// </summary>
		public ASignalObject(ISubPara sub)
		{
			if (!((sub.Parent as IPara).IsProcessSuitable))
				throw new Exception(string.Format("Sub parameter {0}[{1}] - {2} can´t be mapped as Digital Scope signal!", sub.ParaId, sub.Id, sub.Parent.TextId));
			
			AccessLevel = sub.AccessLevel;
			// The signal is assigned first so that the introduction and textId setters below write
			// into the ADsSignal instead of the base fields.
			signal = new ADsSignal(sub);
			introduction = signal.Description;
			textId = signal.Name;
		}

		#endregion Constructors

		/// <summary>
		/// The getter resolves a missing reference through the device's digital scope before
		/// returning, so it can still return null if resolution fails.
		/// </summary>
		[XmlIgnore]
		public ISignal Signal { get { CheckSignalRef(); return signal; } set { signal = value; }}

		public bool IsCrudeData
		{
			get { return isCrudeData; }
			set { isCrudeData = value; }
		}

		/// <summary>
		/// Walks up to the IParaDevice, finds its IDigitalScope, takes that scope's IDsSignals list
		/// and then delegates to the two-argument overload.
		/// </summary>
		public void CheckSignalRef()
		{
			if (signal != null)
				return;
			IParaDevice dev = SearchBackward(typeof(IParaDevice)) as IParaDevice;
            IDsSignals list = ((dev.SearchFirst(typeof(IDigitalScope)) as IDigitalScope).SearchFirst(typeof(IDsSignals))) as IDsSignals;

            CheckSignalRef(dev, list);
		}

        /// <summary>
        /// Looks for the IDsSignals list directly under the device rather than under its digital
        /// scope.
        /// </summary>
        public void CheckSignalRef(IParaDevice dev)
        {
            if (signal != null)
                return;

            IDsSignals list = dev.SearchFirst(typeof(IDsSignals)) as IDsSignals;

            CheckSignalRef(dev, list);
        }

        /// <summary>
        /// Handles only error-mask signals. signalId selects a child of the folder's parent and
        /// signalSubId selects an entry in that parameter; for example, 12 and 0 resolve to
        /// Parent.Child(12)[0]. Any exception is swallowed and the signal stays null.
        /// </summary>
        public void CheckSignalRef(ISignalFolder sigfolder)
        {
            try
            {
                if (signal == null)
                {
                    if (signalType == DsSignalTypes.SigErrMask.ToString())
                    {
                        IDmObject para = sigfolder.Parent.Child(Convert.ToUInt32(signalId));
                        if (para is IPara)
                            signal = new ADsSignal((para as IPara)[Convert.ToUInt32(signalSubId)]);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Resolves only when the signal is missing, both ids are set and the type is not manual.
        /// The type string is parsed into the enum. A failed parse or lookup is logged as a warning
        /// with RootPath, and the signal stays null.
        /// </summary>
        public void CheckSignalRef(IParaDevice dev, IDsSignals list)
        {
            if (signal == null && signalId != -1 && signalSubId != -1)
            {
                if (signalType != DsSignalTypes.SigManual.ToString())
                {               // Only in this case the signal is filled manually, so no references needed
                    try { signal = list.IdToSignal(signalId, signalSubId, (DsSignalTypes)Enum.Parse(typeof(DsSignalTypes), signalType)); }
                    catch (Exception exc) { BService.Instance.MessageCollection.AddWarning(string.Format("Scope signal {0}[{1}] of type \"{2}\" not found in signal list", signalId, signalSubId, signalType), exc.Message, RootPath, "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\Abstracts\\ASignalObject.cs", 87); }
                }
            }
        }

        /// <summary>
        /// The getters prefer the live signal's values. The setters change only the stored
        /// fallback, which matters only while the signal is null.
        /// </summary>
        public int SignalId
        {
            get { return (signal == null) ? signalId : signal.Id; }
            set { signalId = value; }
        }

        public int SignSublId
        {
            get { return (signal == null) ? signalSubId : signal.SubId; }
            set { signalSubId = value; }
        }

        public string SignalType
        {
            get { return (signal == null) ? signalType : signal.Type.ToString(); }
            set { signalType = value; }
        }

        private void SetSignalData(ISignal scopeSignal)
        {
            signal = scopeSignal;
            introduction = scopeSignal.Description;
            textId = scopeSignal.Name;
        }

		/// <summary>
		/// With a signal, the name always comes from signal.Name. Only an ADsSignal receives the
		/// new name; for any other signal, the value goes to the base field, where the getter never
		/// reads it.
		/// </summary>
		public override string textId 
        { 
            get 
            {
                return (signal == null) ? base.textId : signal.Name; 
            } 
            set 
            {
				if (signal != null && signal is ADsSignal)
                    (signal as ADsSignal).name = value; 
                else
                    base.textId = value;
            }
        }

        public override string introduction
        {
            get
            {
                if (signal == null)
                    return base.introduction;

                // An ADsSignal's description field is read directly instead of through its
                // Description property.
                return (signal is ADsSignal) ? (signal as ADsSignal).description : signal.Description;
            }
            set 
            {
				if (signal != null && signal is ADsSignal)
                    (signal as ADsSignal).description = value;
                else
                    base.introduction = value; 
            }
        }

		#region ITranslationClient

		public override KeyValuePair<string, string>[] GetTranslationKeys()
		{
			// Unresolved objects return no keys rather than triggering a lookup here.
			if (signal == null)
				return new KeyValuePair<string, string>[0];

			if (signal.Type == DsSignalTypes.SigErrMask)	// Errmasks are not translated!
				return new KeyValuePair<string, string>[0];

			IParaAxis para = SearchBackward(typeof(IParaAxis)) as IParaAxis;

				// The key is the current introduction. For example, id 42, sub id 3 and name Speed
				// give the context Signal introduction;00042;00003;;Speed.
				return new KeyValuePair<string, string>[] { new KeyValuePair<string, string>(introduction, string.Format("Signal introduction;{0:D5};{1:D5};;{2}", Signal.Id, Signal.SubId, Signal.Name))}; 
		}

		public override void Translate(ICultureDictionary dictionary)
		{
			// Applies the same exclusions as GetTranslationKeys, so untranslated objects keep
			// their text.
			if (signal == null || signal.Type == DsSignalTypes.SigErrMask)	// Errmasks are not translated!
				return;

			base.Translate(dictionary);
		}

        /// <summary>
        /// This method is recursively executed for all child objects in the folder structure.
        /// It adds translation keys to the list introduced as a reference argument.
        /// </summary>
        public override void AddTranslationKeysRecursive(ref List<KeyValuePair<string, string>> keys, uint accessLevel)
        {
            // Applies the same exclusions as the other translation members, so these objects add
            // nothing to the recursive key collection.
            if (signal == null || signal.Type == DsSignalTypes.SigErrMask)
                return;

            base.AddTranslationKeysRecursive(ref keys, accessLevel);
        }

        #endregion ITranslationClient

		protected override string TypeOfId { get { return "Digital Scope signal"; } }
		private static Image icon { get { return Vendor.DriveServiceTool.Abstracts.Resource1.IDsSignals; } }
		[XmlIgnore]
		public override Image Icon { get { return icon; } }
	}
}

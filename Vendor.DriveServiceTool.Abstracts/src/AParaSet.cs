/*
 * Base for a parameter data set that keeps two in-memory indexes over the parameters in its
 * subtree, one keyed by numeric id and one keyed by text id, while subclasses supply saving and
 * resetting. ReOrganizeParameterList rebuilds both indexes from a full tree scan.
 * OnAfterParameterAdded and OnAfterParameterRemoved keep them current one parameter at a time, and
 * all of these share one lock object. An id maps either to a single parameter or to a list of
 * distinct parameters sharing that id, whereas the name index holds one parameter per text id. A
 * missed lookup by id falls back to a tree scan and schedules a background rebuild when ten
 * seconds have passed since the last one, while lookups by name never scan.
 */
using ALVERO.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Tools;
using System.Timers;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract class AParaSet: ADmComObject, IParaSet, IAParaSet
	{
		/// <summary>
		/// Lets updateCache run on a thread-pool thread through BeginInvoke, so a missed id lookup
		/// does not wait for the rebuild.
		/// </summary>
		private delegate void cacheUpdater();
        /// <summary>
        /// Codes passed to AException; both group indexers throw with NoGroup when nothing matches.
        /// </summary>
        public enum Errors
        {
            NoPara = 0,
            NoGroup = 1
        }

        #region private members
        /// <summary>
        /// Serialises FinalizeReset's write to the factory settings file; a caller that cannot get
        /// it within one second skips the write entirely.
        /// </summary>
        object finalizeResetSyncObject = new object();

        /// <summary>
        /// Each value is either one IPara or an IList&lt;IPara&gt; once several distinct parameter
        /// objects share the id; list order is insertion order, and element 0 is what
        /// Parameter(uint) and Parameters report for that id.
        /// </summary>
        Dictionary<uint, object> paraLocations = new Dictionary<uint, object>();
        /// <summary>
        /// Holds the first parameter added for each TextId; later parameters with the same name are
        /// only reachable through paraLocations until RemovePara promotes one.
        /// </summary>
        Dictionary<string, IPara> parameterNameHash = new Dictionary<string, IPara>(1500);
        /// <summary>
        /// Guards both dictionaries; most holders use TryEnter with a one-second limit and silently
        /// skip their work on timeout.
        /// </summary>
        object parameterHashSwitchSync = new object();

        TimeSpan HashUpdateCycleTime = new TimeSpan(0, 0, 10);
        /// <summary>
        /// Starting at MinValue makes the first missed id lookup schedule a rebuild at once.
        /// </summary>
        DateTime NextHashUpdate = DateTime.MinValue;


        #endregion

        #region public members

        protected abstract int CopyTimeOut
        {
            get;
        }

        #endregion

        /// <summary>
        /// Each constructor replaces the null default of dialogGuid with the text form of
        /// Guid.Empty, so DialogGuid never starts out null.
        /// </summary>
        public AParaSet()
        {
            Guid dummyGuid = Guid.Empty;
            dialogGuid = dummyGuid.ToString();
        }


        public AParaSet( uint level, uint id, string textId )
            : base( id, textId, level )
        {
            Guid dummyGuid = Guid.Empty;
            dialogGuid = dummyGuid.ToString();
        }

        public AParaSet(uint id, string textId)
            : base(id, textId, 0)
        {
            Guid dummyGuid = Guid.Empty;
            dialogGuid = dummyGuid.ToString();
        }

        public AParaSet( string textId, uint level )
            : base( textId, level )
        {
            // Unlike the other constructors, this one sets IdMode to ByIndex.
            IdMode = IdSettingMode.ByIndex;
            Guid dummyGuid = Guid.Empty;
            dialogGuid = dummyGuid.ToString();
        }

        [DefaultValue( false )]
        public override bool TranslatableTextID { get { return true; } }

        #region copy and Save

        public abstract void Save();

        public abstract void Save(bool[] saveGroups);

        public abstract void Save(uint level);

        public abstract void Save(bool[] saveGroups, uint level);

        /// <summary>
        /// Empty hook for subclasses to run at the start of a set copy.
        /// </summary>
        public virtual void EntrySetCopy()
        {
        }


        /// <summary>
        /// Empty hook for subclasses to run when a set copy ends.
        /// </summary>
        public virtual void FinalizeSetCopy()
        {
        }


        static void OnCopyTimeOut(object source, ElapsedEventArgs e)
        {
        }

        #endregion //copy and Save

        #region Reset

        /// <summary>
        /// Only runs for sets outside a device frame; it takes the factory settings path from the
        /// IParaDevice found by SearchBackward, resolves it to a full path and hands it to
        /// SaveSettingToFile.
        /// </summary>
        public virtual void FinalizeReset()
        {
            if( com.IsDeviceFrame == false )
            {
                FileInfo fi = new FileInfo( SearchBackward<IParaDevice>().FactorySettingsFile );
                if ( System.Threading.Monitor.TryEnter( finalizeResetSyncObject, 1000 ) == true )
                {
                    try
                    {
                        SaveSettingToFile(fi.FullName);
                    }
                    catch( Exception ex )
                    {
                        // A failing save is reported as a warning, so the reset itself does not
                        // fail.
                        BService.Instance.MessageCollection.AddWarning( ex );
                    }
                    System.Threading.Monitor.Exit(finalizeResetSyncObject);
                }
            }
        }


        /// <summary>
        /// Does nothing by default; FinalizeReset is the caller, so a subclass must override it for
        /// the factory settings file to be written.
        /// </summary>
        public virtual void SaveSettingToFile(string FactorySettingsFilePath)
        {
        }

        protected override string TypeOfId
        {
            get { return "data set"; }
        }

        public abstract void Reset();
        public abstract void Reset(uint level);

        /// <summary>
        /// Defaults to a plain Reset; subclasses override it when an extended reset differs.
        /// </summary>
        public virtual void ResetExtended()
        {
            Reset();
        }
        #endregion //Reset

        #region group actions

        /// <summary>
        /// Rescans the subtree through SearchBranch on every call and returns the first IParaGroup
        /// whose Id matches; with no match it throws a FatalError AException carrying NoGroup and
        /// the id as text.
        /// </summary>
        [XmlIgnore]
        public virtual IParaGroup this[uint Id]
        {
            get
            {
                ArrayList groups = new ArrayList();
                AParaSet.SearchBranch(typeof(IParaGroup), this, groups);
                foreach (IParaGroup Group in groups)
                    if (Group.Id == Id)
                        return Group;
                throw new AException( ExceptionClassification.FatalError, Errors.NoGroup, this, Id.ToString() );
            }
        }

        /// <summary>
        /// Same scan as the id indexer, but matches on TextId with ordinal, case-sensitive string
        /// equality.
        /// </summary>
        [XmlIgnore]
        public virtual IParaGroup this[string GroupName]
        {
            get
            {
                ArrayList groups = new ArrayList();
                AParaSet.SearchBranch(typeof(IParaGroup), this, groups);
                foreach (IParaGroup Group in groups)
                    if (Group.TextId == GroupName)
                        return Group;
                throw new AException(ExceptionClassification.FatalError, Errors.NoGroup, this, GroupName);
            }
        }
        #endregion //group actions

        #region Parameter actions

        /// <summary>
        /// Rebuilds both indexes from scratch; if the lock is not free within one second, the old
        /// indexes stay untouched. AddPara takes the same lock again, which works because Monitor
        /// is re-entrant on the same thread.
        /// </summary>
        public virtual void ReOrganizeParameterList()
        {
            if (Monitor.TryEnter(parameterHashSwitchSync, 1000))
            {
                try
                {
                    parameterNameHash.Clear();
                    paraLocations.Clear();
                    foreach (IPara activePara in SearchBranch<IPara>())
                    {
                        AddPara(activePara);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(parameterHashSwitchSync);
                }
            }

        }


        /// <summary>
        /// Example for id 7: adding A stores A alone; adding B then turns the entry into the list
        /// [A, B]; adding A again changes nothing, because it is already the stored object or in
        /// the list.
        /// </summary>
        private void AddPara(IPara par)
        {
            try
            {
                if (Monitor.TryEnter(parameterHashSwitchSync, 1000))
                {
                    try
                    {
                        if (!this.paraLocations.ContainsKey(par.Id))
                        {
                            this.paraLocations.Add(par.Id, par);
                        }
                        else if (this.paraLocations[par.Id] is IList<IPara>)
                        {
                            if (!(this.paraLocations[par.Id] as IList<IPara>).Contains(par))
                            {
                                (this.paraLocations[par.Id] as IList<IPara>).Add(par);
                            }
                        }
                        else if (!object.ReferenceEquals(this.paraLocations[par.Id] as IPara, par))
                        {
                            IPara oldPara = this.paraLocations[par.Id] as IPara;
                            // Replaces the single value with a list holding the old parameter
                            // first, so element 0 stays the parameter that was indexed earliest.
                            this.paraLocations[par.Id] = new List<IPara>(3);
                            (this.paraLocations[par.Id] as IList<IPara>).Add(oldPara);
                            (this.paraLocations[par.Id] as IList<IPara>).Add(par);
                        }

                        // The first parameter seen for a name wins; a duplicate name is not
                        // indexed by name.
                        if (!this.parameterNameHash.ContainsKey(par.TextId))
                        {
                            parameterNameHash.Add(par.TextId, par);
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(parameterHashSwitchSync);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps the indexes current when a parameter is added, without a full rebuild.
        /// </summary>
        public virtual void OnAfterParameterAdded(IPara par)
        {
            AddPara(par);
        }

        /// <summary>
        /// Removes only this parameter from its id entry and from the name entry; another parameter
        /// with the same name then takes over the name entry.
        /// </summary>
        private void RemovePara(IPara par)
        {
            if (Monitor.TryEnter(parameterHashSwitchSync, 1000))
            {
                try
                {
                    if (this.paraLocations.ContainsKey(par.Id))
                    {
                        // A null list means the entry holds a single parameter, which is removed
                        // only if it is this very object.
                        IList<IPara> list = this.paraLocations[par.Id] as IList<IPara>;
                        if (list == null)
                        {
                            if (object.ReferenceEquals(this.paraLocations[par.Id], par))
                                this.paraLocations.Remove(par.Id);
                        }
                        else
                        {
                            list.Remove(par);
                            // Drops the id entry once its last parameter is gone, so later lookups
                            // miss instead of finding an empty list.
                            if (list.Count == 0)
                                this.paraLocations.Remove(par.Id);
                        }
                    }

                    // Example: A and B are both named X and A holds the name entry; removing A
                    // clears X, and the scan below then indexes B under X.
                    if (this.parameterNameHash.ContainsKey(par.TextId) && object.ReferenceEquals(parameterNameHash[par.TextId], par))
                    {
                        parameterNameHash.Remove(par.TextId);
                        foreach (object value in paraLocations.Values)
                        {
                            // Wraps a single-parameter value in a one-element array so both value
                            // shapes iterate the same way.
                            IList<IPara> candidates = value as IList<IPara> ?? new IPara[] { value as IPara };
                            foreach (IPara other in candidates)
                            {
                                if (other != null && other.TextId == par.TextId && !parameterNameHash.ContainsKey(other.TextId))
                                    parameterNameHash.Add(other.TextId, other);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures become warnings rather than exceptions, so a removal notification
                    // never throws.
                    BService.Instance.MessageCollection.AddWarning(ex);
                }
                finally
                {
                    System.Threading.Monitor.Exit(parameterHashSwitchSync);
                }
            }
        }

        public virtual void OnAfterParameterRemoved(IPara par)
        {
            RemovePara(par);
        }

        /// <summary>
        /// Runs on a worker thread, so exceptions are logged with RootPath instead of propagating.
        /// </summary>
        void updateCache()
        {
            try
            {
                ReOrganizeParameterList();
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex.Message, RootPath, ex.StackTrace);
            }
        }

        /// <summary>
        /// Builds a fresh dictionary from a tree scan rather than from the index, keeping the first
        /// parameter found per id; if the scan throws, it logs a warning and returns what it had
        /// gathered so far.
        /// </summary>
        public virtual IDictionary<uint, IPara> GetParaIdDictionary()
        {
            Dictionary<uint, IPara> ret = new Dictionary<uint, IPara>(1500);

            try
            {
                foreach (IPara activePara in this.SearchBranch<IPara>())
                {
                    if (!ret.ContainsKey(activePara.Id))
                    {
                        ret.Add(activePara.Id, activePara);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex.Message, RootPath, ex.StackTrace);
            }
            return ret;
        }

        /// <summary>
        /// Same scan as GetParaIdDictionary, keyed by TextId, keeping the first parameter found per
        /// name.
        /// </summary>
        public virtual IDictionary<string, IPara> GetParaNameDictionary()
        {
            Dictionary<string, IPara> ret = new Dictionary<string, IPara>(1500);

            try
            {
                foreach (IPara activePara in this.SearchBranch<IPara>())
                {
                    if (!ret.ContainsKey(activePara.TextId))
                    {
                        ret.Add(activePara.TextId, activePara);
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex.Message, RootPath, ex.StackTrace);
            }
            return ret;
        }

        /// <summary>
        /// Waits for the lock without a time limit, unlike most other members, and returns element
        /// 0 when several parameters share the id. An exception during the lookup falls through to
        /// the tree scan below.
        /// </summary>
        public IPara Parameter(uint Id)
        {
            System.Threading.Monitor.Enter(parameterHashSwitchSync);
            try
            {
                if (paraLocations.ContainsKey(Id))
                {
                    if (paraLocations[Id] is IList<IPara>)
                    {
                        return (paraLocations[Id] as IList<IPara>)[0];
                    }
                    else
                    {
                        return paraLocations[Id] as IPara;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(parameterHashSwitchSync);
            }

            // Example: NextHashUpdate starts at MinValue, so the first miss schedules a rebuild
            // and moves it ten seconds ahead; misses within those ten seconds only scan.
            if (DateTime.Now > NextHashUpdate)
            {
                cacheUpdater cu = new cacheUpdater(updateCache);
                cu.BeginInvoke(null, null);
                NextHashUpdate = DateTime.Now + HashUpdateCycleTime;
            }
            // The rebuild runs in the background, so this call still answers from a linear scan of
            // the subtree.
            foreach (IPara activePara in this.SearchBranch<IPara>())
            {
                if (activePara.Id == Id)
                    return activePara;
            }
            return null;
        }

        /// <summary>
        /// Returns every parameter sharing the id, in insertion order; an unknown id or a lock
        /// timeout gives an empty array.
        /// </summary>
        public IPara[] ParameterLocations(uint Id)
        {
            List<IPara> ret = new List<IPara>();
            if (Monitor.TryEnter(parameterHashSwitchSync, 1000))
            {
                try
                {
                    if (paraLocations.ContainsKey(Id))
                    {
                        if (paraLocations[Id] is IList<IPara>)
                        {
                            ret.AddRange(paraLocations[Id] as IList<IPara>);
                        }
                        else
                        {
                            ret.Add(paraLocations[Id] as IPara);
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(parameterHashSwitchSync);
                }
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Reads the name index under the lock and never falls back to a tree scan, so parameters
        /// not yet indexed return null.
        /// </summary>
        public IPara Parameter(string TextId)
        {
            lock (parameterHashSwitchSync)
            {
                if (parameterNameHash.ContainsKey(TextId))
                {
                    return parameterNameHash[TextId];
                }
            }
            return null;
        }

        /// <summary>
        /// Compares instead of subtracting, because subtracting uint ids could wrap around.
        /// </summary>
        private int SortParameters(IPara p1, IPara p2)
        {
            if (p1.Id > p2.Id)
                return 1;
            if (p1.Id < p2.Id)
                return -1;
            return 0;
        }

        /// <summary>
        /// returns parameters in order of id
        /// </summary>
        [XmlIgnore]
        public virtual IPara[] Parameters
        {
            // Takes one parameter per id (element 0 of a shared list) and sorts ascending by id;
            // if the lock times out, the result is empty.
            get
            {
                List<IPara> ret = new List<IPara>();
                if (Monitor.TryEnter(parameterHashSwitchSync, 1000))
                {
                    try
                    {
                        foreach (var value in paraLocations.Values)
                        {
                            if (value is IList<IPara>)
                            {
                                ret.Add((value as IList<IPara>)[0]);
                            }
                            else
                            {
                                ret.Add(value as IPara);
                            }
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(parameterHashSwitchSync);
                    }
                }
                ret.Sort(SortParameters);

                return ret.ToArray();
            }
        }
        

        #endregion

		#region TreeView

        static System.Drawing.Image icon
        {
            get
            {
                // Loads the image from the resource set on every access, using the name property
                // as the key.
                return (Image)new ResourceManager("Vendor.DriveServiceTool.Abstracts.Resource1", typeof(Resource1).Assembly).GetObject(name);
            }
        }

        static string name
        {
            get { return "IParaSet"; }
        }

        /// <summary>
        /// Every instance reports the same fixed name.
        /// </summary>
        public override string Name
        {
            get { return name; }
        }

        [XmlIgnore]
        public override System.Drawing.Image Icon
        {
            get { return icon; }
        }

		#endregion
		#region Dialog

        /// <summary>
        /// Holds any assigned value; the constructors set it before first use.
        /// </summary>
        string dialogGuid = null;

        public virtual string DialogGuid
        {
            get { return dialogGuid; }
            set { dialogGuid = value; }
        }

        /// <summary>
        /// Plain stored flag; nothing here reads or changes it.
        /// </summary>
        bool viewInitialisationDone = false;

        [DefaultValue(false)]
        public virtual bool ViewInitialisationDone
        {
            get { return viewInitialisationDone; }
            set { viewInitialisationDone = value; }
        }
		#endregion
	}
}

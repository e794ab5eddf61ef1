/*
 * Groups communication objects into clusters, each under one manager node with one member as the
 * head end. The head end is found again on demand from its stored address, through the children of
 * the nearest IIPComManager ancestor. The static Add routes scanned devices under a shared lock. A
 * head-end device reuses a matching manager that has no head end, or gets a new one from its
 * factory; other members join a manager that already has a head end and accepts them.
 * PostOriganizeClusterManager and ArrangeOrphanedClusterMembers create missing managers and move
 * orphaned communication objects into managers whose IsClusterMember accepts them. Children are
 * re-sorted by IP address after each insertion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using System.Net;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Represents a <see cref="IDeviceClusterManager">DM node object</see> that contains <see cref="IDeviceClusterMember">member devices</see> which can communicate with each other.<br/>
    /// The <see cref="IDeviceClusterMember"/> thats represents the headend and establishes the communication connection must never be removed. <br/>
    /// Changing the order of its childs or the address of its headend device <b>won't</b> be possible.
    /// </summary>
    public abstract class ADeviceClusterManager : ADmObject, IDeviceClusterManager
    {
        [XmlIgnore]
        public abstract int MinDeviceCount { get; }
        [XmlIgnore]
        public abstract int MaxDeviceCount { get; }
        [XmlIgnore]
        public abstract string HighestAddress { get; }
        [XmlIgnore]
        public abstract bool IsClusterComplete { get; }
        [XmlIgnore]
        public abstract string LowestAddress { get; }

        /// <summary>
        /// If <see cref="IDeviceClusterMember"/> itself is a cluster member, the <see cref="IDeviceClusterManager"/> can determine the cluster automatically via bus access. Then this method returns <b>True</b> for that device, otherwise <b>False</b>.<br/>
        /// <b>Info: This method works only after the device is online and can access other devices on DriveTable level.</b>
        /// </summary>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"/>
        public abstract bool IsClusterMember(ICom comChannel);

        /// <summary>
        /// Nearest IIPComManager ancestor, looked up again on every access; while it is null,
        /// SetHeadEndDevice does nothing.
        /// </summary>
        IIPComManager parent { get { return SearchBackward<IIPComManager>(); } }

        public ADeviceClusterManager() : base() { }
        /// <summary>
        /// Clears BasicText, so a new cluster has no detected description until one is set.
        /// </summary>
        public ADeviceClusterManager(string clusterID) : base(clusterID) { BasicText = null; }

        /// <summary>
        /// Get or set the description of the device cluster that has been detected during cluster organisation process.
        /// </summary>
        public virtual string BasicText { get; set; }

        #region Child handling
        /// <summary>
        /// Add an <see cref="IDeviceClusterManager"/> to its <see cref="IDmObject.Childs">childs collection</see> and set its <see cref="IDeviceClusterManager.HeadEndDevice">HeadEndDevices`s</see> device index.
        /// </summary>
        /// <param name="child"></param>
        public override void Add(object child)
        {
            // Only a child flagged IsClusterHeadEnd becomes head end, and only while there is
            // none. Reading HeadEndDevice here first tries to resolve a stored HeadEndAddress, so
            // a resolvable stored head end is kept.
            if (HeadEndDevice == null)
            {
                if (child is IDeviceClusterMember && (child as IDeviceClusterMember).IsClusterHeadEnd)
                    HeadEndDevice = child as IDeviceClusterMember;
            }

            // The child is added before sorting, so the IP order includes the new entry.
            base.Add(child);
            SortChilds();
        }
        #endregion

        #region Add members in findings scan
        /// <summary>
        /// Collects every manager in the branch below the given node that has no children, such as
        /// managers left empty after their members were moved away.
        /// </summary>
        private static IDeviceClusterManager[] HarvestOrphanedClusterManager(IADmObject parentOfClusterManager)
        {
            List<IDeviceClusterManager> orphans = new List<IDeviceClusterManager>();
            foreach (IDeviceClusterManager manager in parentOfClusterManager.SearchBranch<IDeviceClusterManager>())
            {
                if (manager.ChildCount == 0)
                    orphans.Add(manager);
            }
            return orphans.ToArray();
        }





        /// <summary>
        /// Identifies all <see cref="IDeviceClusterMember"/>s that meets the conditions for being a member in cluster managed by this Manager.
        /// </summary>
        /// <param name="clusterManager"></param>
        /// <returns></returns>
        public static IDeviceClusterMember[] HarvestOrphanedClusterMembers(IDeviceClusterManager clusterManager)
        {
            // Candidates are only the direct children of the nearest IComManager ancestor. Each
            // must be an ICom and a cluster member, and this manager's IsClusterMember must accept
            // it.
            IComManager cMngr = clusterManager.SearchBackward<IComManager>();
            List<IDeviceClusterMember> results = new List<IDeviceClusterMember>();

            foreach (IDmObject com in cMngr.Childs)
            {
                if (com is ICom && com is IDeviceClusterMember && clusterManager.IsClusterMember(com as ICom))
                    results.Add(com as IDeviceClusterMember);
            }

            return results.ToArray();
        }

        public static void ArrangeOrphanedClusterMembers(IProject project)
        {
            // Both lists are built before any member is moved, so the loops below do not enumerate
            // a tree that is changing. Managers are searched with AllOption, members with
            // ExactMatch.
            List<IDeviceClusterManager> foundManagers = new List<IDeviceClusterManager>(project.SearchBranch<IDeviceClusterManager>(SearchOptionFlags.AllOption));
            List<IDeviceClusterMember> foundMembers = new List<IDeviceClusterMember>(project.SearchBranch<IDeviceClusterMember>(SearchOptionFlags.ExactMatch));

            foreach (IDeviceClusterMember member in foundMembers)
            {
                // Only communication-level members that are not already below a manager are
                // considered. MoveMemberToThisManager is called for every manager in the list that
                // accepts the member.
                if ((member is ICom) && member.SearchBackward<IDeviceClusterManager>() == null)
                {
                    foreach (IDeviceClusterManager mngr in foundManagers)
                    {
                        if (mngr.IsClusterMember(member as ICom))
                            mngr.MoveMemberToThisManager(member);
                    }
                }
            }

            // Managers that still have no child after the moves are removed from the tree.
            foreach (IDeviceClusterManager mngr in foundManagers)
            {
                if (mngr.ChildCount == 0)
                    mngr.Remove();
            }


        }

        public virtual IDeviceClusterMember[] HarvestOrphanedClusterMembers()
        {
            return ADeviceClusterManager.HarvestOrphanedClusterMembers(this);
        }

        /// <summary>
        /// Relations to the old place in the tree are cut first. Add then sets the head end if
        /// needed and re-sorts the children.
        /// </summary>
        public virtual void MoveMemberToThisManager(IDeviceClusterMember member)
        {
            ((IDmObject)member as IADmObject).CutRelations();
            Add(member);
        }

        /// <summary>
        /// Adds a given scanned <see cref="IDeviceClusterMember"/> to an existing or to a new <see cref="IDeviceClusterManager"/> depending on the given member´s identification data.<br/>
        /// </summary>
        /// <param name="newMember"></param>
        /// <param name="parentOfClusterManager"></param>
        /// <returns></returns>
        private static bool TryAssignClusterMember(ICom newMember, IADmObject parentOfClusterManager)
        {
            if (!(newMember is IDeviceClusterMember))
                return false;

            IDeviceClusterMember device = newMember as IDeviceClusterMember;

            // Only managers found by Search on the given parent are tried, and the first one that
            // fits gets the member.
            IDeviceClusterManager[] managers = parentOfClusterManager.Search<IDeviceClusterManager>();

            foreach (IDeviceClusterManager m in managers)
            {
                // A manager qualifies only when its head end is already known and its
                // IsClusterMember accepts the device. Its runtime type must also equal exactly the
                // type the device reports through GetManagerType; a derived type does not match.
                if (m.HeadEndDevice != null && m.IsClusterMember(newMember) && m.GetType().Equals(device.GetManagerType()))
                {
                    m.Add(newMember);
                    m.SortChilds();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Lock shared by all instances, so concurrent calls to Add are handled one at a time.
        /// </summary>
        static object sema_AddClusterMember = new object();

        public static bool Add(IDeviceClusterMember newMember, IADmObject parentOfClusterManager)
        {
            lock (sema_AddClusterMember)
            {


                // Devices that are offline or not full members are rejected before any manager is
                // searched or created.
                if (!newMember.Online) return false;

                if (!newMember.IsFullMember) return false;

                IDeviceClusterManager cluster = null;

                if (newMember.IsClusterHeadEnd)
                {
                    //check for existing clusters
                    foreach (IDeviceClusterManager m in parentOfClusterManager.Search<IDeviceClusterManager>())
                    {
                        // A manager without a head end is reused when two things hold: the new
                        // head end accepts the first ICom already inside it, and the manager type
                        // matches. The first such manager is taken.
                        if (m.HeadEndDevice == null && (newMember as IHeadEndDevice).IsClusterMember(m.SearchFirst<ICom>()) && m.GetType().Equals(newMember.GetManagerType()))
                        {

                            cluster = m;
                            break;
                        }
                    }

                    if (cluster == null)
                    {
                        // When no manager matches, the device's factory creates one. It is
                        // attached to the parent before the head end is added to it through Add.
                        cluster = newMember.ManagerFactory();
                        parentOfClusterManager.Add(cluster);
                    }

                    cluster.Add(newMember);

                    return true;
                }
                else if (newMember is ICom)
                {
                    // A non-head-end member needs an existing manager with a known head end; false
                    // means no manager took it.
                    if (!TryAssignClusterMember(newMember as ICom, parentOfClusterManager))
                        return false;
                    else
                        return true;
                }

                // Devices that are neither a head end nor an ICom are not placed.
                return false;
            }
        }

        public virtual string GenerateClusterNameWithAddressInfo(string basicName)
        {
            string result = "";

            try
            {
                if (HeadEndDevice != null)
                {
                    // Parsing puts the address text into its standard form. A missing or
                    // unparsable address throws, and the catch falls back to the plain basic name.
                    IPAddress lowestip = IPAddress.Parse(LowestAddress);
                    IPAddress highestip = IPAddress.Parse(HighestAddress);

                    string min = lowestip.ToString();
                    string max = highestip.ToString();
                    string low = GetLastPart(min, '.', 3);
                    string high = GetLastPart(max, '.', 3);
                    result = string.Format("{0} {1} - {2}", basicName, min, high);
                }
                else
                    result = basicName;
            }
            catch
            { result = basicName; }


            return result;
        }

        public virtual string GetLastPart(string str, char split, int n)
        {
            string[] s = str.Split(new char[] { split }, StringSplitOptions.RemoveEmptyEntries);
            string result = "";
            for (int i = n; i < s.Length; i++)
            {
                result += s[i];
                if (i != s.Length - 1)
                    result += split.ToString();
            }
            return result;
        }
        #endregion


        /// <summary>
        /// Resolved head-end member. It can be null while only _headEndAddress is known, for
        /// example after loading from XML.
        /// </summary>
        private IDeviceClusterMember _headEndDevice;
        /// <summary>
        /// TextId of the head end's communication object. It is the key used to find the head end
        /// again.
        /// </summary>
        private string _headEndAddress;

        /// <summary>
        /// Excluded from XML, so after loading only HeadEndAddress is restored, and the getter
        /// rebuilds the device reference when it is read.
        /// </summary>
        [XmlIgnore]
        public virtual IDeviceClusterMember HeadEndDevice
        {
            get
            {
                // Every read first tries to resolve or refine the head end, which can re-sort the
                // children as a side effect.
                SetHeadEndDevice();
                return _headEndDevice;
            }
            set
            {
                _headEndDevice = value;
                if (_headEndDevice != null)
                {
                    // The address comes from the device itself when it is an ICom, otherwise from
                    // its nearest ICom ancestor.
                    ICom headEndCom;
                    if (_headEndDevice is ICom)
                        headEndCom = _headEndDevice as ICom;
                    else
                        headEndCom = _headEndDevice.SearchBackward<ICom>();

                    _headEndAddress = headEndCom.TextId;

                }
                else
                    _headEndAddress = null;
            }
        }

        /// <summary>
        /// Reads the field directly and does not trigger resolution, so it stays false until
        /// HeadEndDevice has been read or set with a result.
        /// </summary>
        public virtual bool IsInitialized { get { return _headEndDevice != null; } }

        private void SetHeadEndDevice()
        {
            if (parent != null)
            {
                // First case: only the address is known. The parent's child with that TextId is
                // looked up, and the first cluster member below it, searched with argument 5,
                // becomes the head end.
                if (_headEndDevice == null && _headEndAddress != null)
                {
                    if (parent.Child(_headEndAddress) != null)
                    {

                        HeadEndDevice = (parent[_headEndAddress]).SearchFirst<IDeviceClusterMember>(5);

                        try
                        {
                            // Children are re-sorted once a head end is found; a failure here is
                            // only logged as a warning.
                            if (_headEndDevice != null)
                                SortChilds();

                        }
                        catch (Exception e)
                        {
                            BService.Instance.MessageCollection.AddWarning(e);
                        }
                    }
                }
                else if (_headEndDevice is ICom)
                {
                    // Second case: the head end is a communication object. The first cluster
                    // member found below it replaces it, and the setter recomputes the address.
                    try
                    {
                        IDeviceClusterMember member = (_headEndDevice).SearchFirst<IDeviceClusterMember>(5);

                        if (member != null)
                        {
                            HeadEndDevice = member;

                            SortChilds();
                        }
                    }
                    catch (Exception e)
                    {
                        BService.Instance.MessageCollection.AddWarning(e);
                    }
                }
            }

        }

        /// <summary>
        /// Plain stored address that is written to XML with the manager. Setting it does not change
        /// an already resolved HeadEndDevice.
        /// </summary>
        public virtual string HeadEndAddress
        {
            get
            {
                return _headEndAddress;
            }
            set
            {
                _headEndAddress = value;
            }
        }

        [XmlIgnore]
        public override bool Online
        {
            // The cluster counts as online when any child is online. When none is, the base state
            // is returned.
            get
            {
                foreach (IDmObject c in Childs)
                {
                    if (c.Online)
                        return true;
                }
                return base.Online;
            }
            set
            {
                try
                {
                    // The head end is resolved before the base online state changes.
                    SetHeadEndDevice();
                    base.Online = value;
                }
                catch (Exception e)
                {
                    BService.Instance.MessageCollection.AddWarning(e);
                    // If the change fails while going offline and the base state still reads
                    // online, the base is set offline once more before the exception is rethrown.
                    if (value == false && base.Online == true)
                        base.Online = value;
                    throw;
                }
            }
        }

        protected override string TypeOfId { get { return "DeviceClusterManager"; } }

        /// <summary>
        /// Passes the update to the head end; without a resolvable head end nothing happens.
        /// </summary>
        public virtual void UpdateEnumeration()
        {
            if (HeadEndDevice != null)
                HeadEndDevice.UpdateClusterInformation();
        }


        static Image icon => Resource1.deviceCluster;
        public override string Name { get { return "deviceCluster"; } }
        [XmlIgnore]
        public override Image Icon { get { return ADeviceClusterManager.icon; } }

        /// <summary>
        /// Children may have different online states, which matches the Online getter reporting
        /// true when any one child is online.
        /// </summary>
        [XmlIgnore]
        public override bool CanHaveChildsWithMixedOnlineStatus { get { return true; } }


        #region Asynchronous Online-/Offline-Control

        /// <summary>
        /// Created on the first Begin_ChangeOnlineStatus and reused afterwards.
        /// </summary>
        AsyncOnlineChangeHelper asyncOnlineChangeHelper;
        public void Begin_ChangeOnlineStatus(bool newOnlineStatus)
        {
            if (asyncOnlineChangeHelper == null)
            {
                asyncOnlineChangeHelper = new AsyncOnlineChangeHelper(this);
            }
            asyncOnlineChangeHelper.Begin_ChangeOnlineStatus(newOnlineStatus);
        }

        public bool End_ChangeOnlineStatus(out Exception[] exceptions)
        {
            // With no pending change, true is returned and exceptions stays null; when End fails,
            // true is returned with the exception (false would mean the change is still running).
            exceptions = null;
            try
            {
                if (asyncOnlineChangeHelper != null)
                    return asyncOnlineChangeHelper.End_ChangeOnlineStatus(out exceptions);
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(e);
                exceptions = new Exception[] { e };
            }
            return true;
        }
        #endregion


        public override void SortChilds()
        {


            // Does nothing when there is no node list. The sort runs under NodesSync, so it does
            // not overlap other code that locks the same object.
            if (Nodes != null)
            {
                lock (NodesSync)
                {
                    Nodes.Sort(IPComComparer.CompareIP);
                }
            }
        }

        /// <summary>
        /// Without an argument, the service's current project is used; with no project loaded,
        /// nothing happens.
        /// </summary>
        public static void PostOriganizeClusterManager(IProject project = null)
        {
            if (project == null)
                project = BService.Instance.Project;

            if (project == null)
                return;


            BService.Instance.MessageCollection.AddLog("Try to organize device clusters...");

            List<IDeviceClusterMember> foundmembers = new List<IDeviceClusterMember>();
            List<ICom> orphanedComs;

            #region Step 1 - search for missing cluster managers
            // Step 1 collects the head-end devices among the project's devices.
            foreach (IParaDevice device in project.Devices)
            {
                if (device is IDeviceClusterMember && (device as IDeviceClusterMember).IsClusterHeadEnd)
                    foundmembers.Add(device as IDeviceClusterMember);
            }

            foreach (IDeviceClusterMember member in foundmembers)
            {
                IDeviceClusterManager mngr = member.SearchBackward<IDeviceClusterManager>();
                // A head-end already inside a manager without a head-end is just assigned; a
                // head-end outside any manager gets a new manager and the device's communication
                // object is moved into it.
                if (mngr != null && mngr.HeadEndDevice == null)
                {
                    mngr.HeadEndDevice = member;
                }
                else if (mngr == null)
                {
                    IComManager cMngr = member.SearchBackward<IComManager>();
                    mngr = member.ManagerFactory();
                    (cMngr as IDmAdminObject).Add(mngr);
                    (((member as IParaDevice).com) as IDmObject).MakeRelocatable();
                    (mngr as IDmAdminObject).Add(((member as IParaDevice).com));
                    mngr.HeadEndDevice = member;
                }
            } 
            #endregion

            #region Step 2 - organize orphaned coms
            // Step 2 collects ICom cluster members that are not below any manager.
            orphanedComs = new List<ICom>();
            foreach (ICom com in project.SearchBranch<ICom>())
            {
                if (com is IDeviceClusterMember && com.SearchBackward<IDeviceClusterManager>() == null)
                    orphanedComs.Add(com);
            }


            foreach (IDeviceClusterManager mngr in project.SearchBranch<IDeviceClusterManager>())
            {
                List<ICom> orphans = new List<ICom>();
                foreach (ICom com in orphanedComs)
                {
                    // Matches go into a separate list first, because orphanedComs cannot change
                    // while it is being enumerated.
                    if (mngr.IsClusterMember(com as ICom))
                        orphans.Add(com);
                }

                foreach (ICom com in orphans)
                {
                    com.MakeRelocatable();
                    mngr.Add(com);
                    // A placed com is removed from orphanedComs, so later managers never see it.
                    // Each com therefore joins at most one manager: the first accepting one in
                    // SearchBranch order.
                    orphanedComs.Remove(com);
                }
            } 
            #endregion
        }
    }
}

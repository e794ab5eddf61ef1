/*
 * Drives the replacement of changed communication nodes as a step-by-step state machine. Each
 * StateMachine call performs one step and returns the interaction requests raised by that step, so
 * a caller polls it until Status reaches End. A job starts when a node list is assigned to
 * IpUpdateList. The nodes are announced for removal, closed and removed, and their IP addresses
 * are grouped by the manager found above each node. Each manager is then asked in turn to recreate
 * devices for its addresses, and the machine waits while that asynchronous creation runs;
 * EndProjectUpdateFlag keeps BeginProjectUpdate and EndProjectUpdate requests paired, and a shared
 * wait message shows progress across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Vendor.DriveServiceTool.Version5.Resources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.Version5
{
    public class ProceedDeviceChanges
    {
        /// <summary>
        /// Wait message kept open across StateMachine calls while managers recreate devices; it is
        /// created on demand and closed once a manager finishes.
        /// </summary>
        private IWaitMessage nodeUpdatePending;
        /// <summary>
        /// Manager whose device creation is running; set in NextIPManager and cleared in
        /// IPManagerPending once creation is done.
        /// </summary>
        private IAIPComManager current_ip_man;
        /// <summary>
        /// Set when BeginProjectUpdate is requested and cleared when EndProjectUpdate is raised, so
        /// each begin request gets one matching end request.
        /// </summary>
        private bool EndProjectUpdateFlag = false;    
        /// <summary>
        /// Node list of the current job. Assigning is allowed only while the machine is idle
        /// (status End) and the previous list has been emptied by the removal step; otherwise it
        /// throws. null empties the list and any other value is copied. Either way the machine
        /// restarts at Start, where an empty list leads straight back to End.
        /// </summary>
        public IDictionary< IAIPCom, DateTime> IpUpdateList
        {
            get
            {
                return this.ipUpdateList; 
            }
            set
            {              
                if ((this.status != State.End) || (this.ipUpdateList.Count != 0))
                {
                    throw new Exception("Attempt to place new todo-list before former todo-list not ready");
                }
                if (value == null) { this.ipUpdateList.Clear(); }
                else this.ipUpdateList = new Dictionary<IAIPCom, DateTime>(value);
                this.status = State.Start;
            }
        }
        private Dictionary<IAIPCom, DateTime> ipUpdateList = new Dictionary<IAIPCom, DateTime>();
        
        /// <summary>
        /// IP addresses removed per manager, filled by the removal step. A manager's entry is
        /// deleted once its device creation has finished, so an empty map ends the job.
        /// </summary>
        private Dictionary<IAIPComManager, List<System.Net.IPAddress>> ipManAdresses = new Dictionary<IAIPComManager, List<System.Net.IPAddress>>();
        
        /// <summary>
        /// Starts at End so the constructor's assignment passes the setter's idle check.
        /// </summary>
        private State status = State.End;

        /// <summary>
        /// Goes through the property setter, so even a null argument moves the machine to Start.
        /// </summary>
        public ProceedDeviceChanges(Dictionary<IAIPCom, DateTime> newIpUpdateList = null)
        {
            this.IpUpdateList = newIpUpdateList;
        }

        /// <summary>
        /// Removes each listed node that has a manager above it and returns the removed IP
        /// addresses grouped by that manager, without duplicates. Nodes whose manager lookup throws
        /// or returns null are skipped and get no entry. The list is cleared afterwards, which lets
        /// a new list be assigned.
        /// </summary>
        private Dictionary<IAIPComManager, List<System.Net.IPAddress>> Func_RemoveChangedDevices()
        {
            Dictionary<IAIPComManager, List<System.Net.IPAddress>> retval = new Dictionary<IAIPComManager, List<System.Net.IPAddress>>();

            if (this.ipUpdateList == null || this.ipUpdateList.Count == 0)
            {
                return retval;
            }
            IWaitMessage waitDlg=null;
            try
            {
                // Builds a comma-separated list for the wait message. The list is non-empty here,
                // so trimming the trailing separator stays in range: for nodes A and B, "A, B, "
                // becomes "A, B".
                string str = "";
                foreach (IAIPCom ipNode in this.ipUpdateList.Keys)
                {
                    str = str + ipNode.ToString() + ", ";
                }
                str = str.Substring(0, str.Length - (", ").Length);
                waitDlg = BService.Instance.WaitMessage;               
                waitDlg.ShowMessage(String.Format(Resource1.Msg_RemovingChangedNodes, str));

                foreach (IAIPCom ipNode in this.ipUpdateList.Keys)// close old nodes
                {
                    IAIPComManager ip_man = null;
                    try
                    {
                        ip_man = ipNode.SearchBackward<IAIPComManager>();
                        if (ip_man == null) { continue; }
                    }catch { continue; }
                    if (!retval.ContainsKey(ip_man))
                    {
                        retval.Add(ip_man, new List<System.Net.IPAddress>());
                    }
                    if (!retval[ip_man].Contains(ipNode.IP))
                    {
                        retval[ip_man].Add(ipNode.IP);
                    }

                    try
                    {
                        // Requested for each node before Remove, so the caller checks active
                        // devices even if Remove throws.
                        this.Requests |= InterActionRequest.CheckActiveDeviceExisting;
                        ipNode.Remove();
                    }
                    catch (Exception ex)
                    {
                        // If building the detailed warning itself fails, a plain warning still
                        // records the failure, and the loop continues with the next node.
                        try
                        {
                            BService.Instance.MessageCollection.AddWarning(new Exception(String.Format("Error while closing unused communication node '{0}'", ipNode), ex));
                        }
                        catch (Exception ex2)
                        {
                            BService.Instance.MessageCollection.AddWarning(new Exception("Error while closing unused communication node", ex2));
                        }
                    }
                }
                this.ipUpdateList.Clear();
                return retval;
            }
            finally
            {
                // The wait dialog is closed even when removal throws.
                if (waitDlg != null)
                {
                    waitDlg.Close(); waitDlg=null;
                }
            }
        }

        /// <summary>
        /// Reports whether the manager's asynchronous device creation has finished; a null manager
        /// counts as finished. While creation runs, it refreshes the wait message with the
        /// addresses still in progress and returns false. Once creation is done, it completes the
        /// creation and requests AddNewDevices.
        /// </summary>
        private bool Func_IsUpdateOfIpManagerReady(IAIPComManager ip_man)
        {
            if (ip_man == null)
            {
                return true;
            }

            // Reopens the shared wait message if it was closed, so the running state can be shown.
            if (nodeUpdatePending == null)
            {
                this.nodeUpdatePending = BService.Instance.WaitMessage;
                this.nodeUpdatePending.ShowMessage("");
            }

            if (ip_man != null)
            {
                if (ip_man.IsCreateDevicesAsync_Running)
                {
                    string str = "";
                    try
                    {
                        foreach (IPAddress addr in ip_man.CreateDevicesAsync_RunningIPs)
                        {
                            str = str + addr.ToString() + ", ";
                        }
                        str = str.Substring(0, str.Length - (", ").Length);
                        if (this.nodeUpdatePending != null)
                        {
                            this.nodeUpdatePending.UpdateMessage(String.Format(Resource1.Info_DevicesToUpdate, str));
                        }
                    }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex);
                    }
                    // Still running, so the caller stays in IPManagerPending and asks again on the
                    // next call.
                    return false;
                }
                else
                {
                    ip_man.EndCreateDevicesAsyncComplete();
                    this.Requests |= InterActionRequest.AddNewDevices;
                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Values are distinct bits, so one step can raise several requests combined with |=.
        /// </summary>
        [Flags]
        public enum InterActionRequest : uint
        {
            None = 0,
            AddNewDevices = 1,
            BeginProjectUpdate = 2,
            EndProjectUpdate = 4,
            CheckActiveDeviceExisting = 8
        }
        /// <summary>
        /// Collects the requests raised during a step; StateMachine returns it and resets it at the
        /// end of each call.
        /// </summary>
        public InterActionRequest Requests { get; set; }

        public enum State
        {
            Start,
            RemoveOldNodes,
            CloseOldNodes,
            IPManagerPending,
            NextIPManager,
            End
        }
        public State Status
        {
            get
            {
                return this.status;
            }
        }

        /// <summary>
        /// Performs one step for the current status and returns the requests raised by it. A
        /// non-empty run goes Start, CloseOldNodes, RemoveOldNodes, then NextIPManager and
        /// IPManagerPending for each manager, and finally End. Once in End, a call raises the
        /// pending EndProjectUpdate; later calls return None unless Requests was set from outside.
        /// </summary>
        public InterActionRequest StateMachine()
        {
            switch (this.status)
            {
                case State.Start:
                    if (this.EndProjectUpdateFlag)
                    {
                        // The former job's EndProjectUpdate is still pending; it is raised before
                        // the next BeginProjectUpdate.
                        RaiseEndProjectUpdate();
                        // Status stays Start, so the next call begins the new job.
                        break;
                    }
                    if(this.IpUpdateList !=null && this.IpUpdateList.Count > 0)
                    {
                        this.Requests |= InterActionRequest.BeginProjectUpdate;
                        this.EndProjectUpdateFlag = true;
                        this.status = State.CloseOldNodes;
                    }
                    else
                    {
                        this.status = State.End;
                    }
                    break;
                case State.CloseOldNodes:
                    // Every node is announced to the register handler before any node is closed,
                    // so all notifications come before the first Close.
                    foreach (IAIPCom ipNode in this.IpUpdateList.Keys)// close old nodes
                    {
                        (BService.Instance as IRegisterService).RegisterHandler.OnBeforeDmObjectRemoved(ipNode);
                    }
                    foreach (IAIPCom ipNode in this.IpUpdateList.Keys)// close old nodes
                    {
                        ipNode.Close();
                    }

                    this.status = State.RemoveOldNodes;
                    break;
                case State.RemoveOldNodes:
                    // Returns an empty map when no node could be matched to a manager; the job
                    // then ends without device creation.
                    this.ipManAdresses = this.Func_RemoveChangedDevices();
                    if (this.ipManAdresses.Count > 0)
                    {
                        this.status = State.NextIPManager;
                    }
                    else
                    {
                        this.status = State.End;
                    }
                    break;
                case State.NextIPManager:
                    if (this.ipManAdresses.Count == 0)
                    {
                        this.status = State.End;
                    }
                    else
                    {
                        // Managers are handled one at a time in key order. The entry stays in the
                        // map until its creation finishes.
                        this.current_ip_man = this.ipManAdresses.Keys.ElementAt(0);
                        try
                        {
                            if (this.nodeUpdatePending == null)
                            {
                                this.nodeUpdatePending = BService.Instance.WaitMessage;
                                this.nodeUpdatePending.ShowMessage("");
                            }
                            string str = "";
                            // Guards the separator trim, which would be out of range for an empty
                            // address list.
                            if (this.ipManAdresses[this.current_ip_man].Count > 0)
                            {                                
                                foreach (IPAddress addr in this.ipManAdresses[this.current_ip_man])
                                {
                                    str = str + addr.ToString() + ", ";
                                }
                                str = str.Substring(0, str.Length - (", ").Length);
                            }
                            if (this.nodeUpdatePending == null)
                            {
                                this.nodeUpdatePending = BService.Instance.WaitMessage;
                                this.nodeUpdatePending.ShowMessage(String.Format(Resource1.Info_DevicesToUpdate, str));
                            }
                            else
                            {
                                this.nodeUpdatePending.UpdateMessage(String.Format(Resource1.Info_DevicesToUpdate, str));
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure while showing progress is logged and does not stop the
                            // device creation below.
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }

                        // Starts asynchronous device creation for the removed addresses. The list
                        // is cleared only after a copy has been passed.
                        this.current_ip_man.BeginCreateDevicesAsyncComplete(this.ipManAdresses[this.current_ip_man].ToArray());
                        this.ipManAdresses[this.current_ip_man].Clear();
                        this.status = State.IPManagerPending;
                    }
                    break;
                case State.IPManagerPending:
                    // Polled on each call; only when creation is complete is the manager removed
                    // from the map and the wait message closed.
                    if (this.Func_IsUpdateOfIpManagerReady(this.current_ip_man))
                    {
                        if (this.current_ip_man != null)
                        {
                            this.ipManAdresses.Remove(this.current_ip_man);
                        }
                        this.current_ip_man = null;
                        this.status = State.NextIPManager;
                        this.nodeUpdatePending.Close();
                        this.nodeUpdatePending = null;
                    }
                    break;
                case State.End:
                    // Runs only once per job after a non-empty start, unless Start has already
                    // raised the pending EndProjectUpdate.
                    if (this.EndProjectUpdateFlag)
                    {
                        RaiseEndProjectUpdate();
                    }
                    break;
            }
            // Requests from this step are handed out once and then reset, so the same request is
            // not reported twice.
            InterActionRequest retval = this.Requests;
            this.Requests = InterActionRequest.None;
            return retval;
        }

        /// <summary>
        /// Raises the pending EndProjectUpdate, after orphaned cluster members are arranged.
        /// </summary>
        private void RaiseEndProjectUpdate()
        {
            if (BService.Instance.Option_IsAxisClusterSupport)
            {
                ADeviceClusterManager.ArrangeOrphanedClusterMembers(BService.Instance.Project);
            }

            this.EndProjectUpdateFlag = false;
            this.Requests |= InterActionRequest.EndProjectUpdate;
        }

    }
}

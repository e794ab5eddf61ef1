/*
 * Shows a tree of device-model objects and keeps it in step with events those objects raise, often
 * from non-UI threads. Adding an object subscribes wrapper handlers to its added, removed and
 * online-state events, plus a com, device or axis event chosen by its kind; removing the object,
 * or removing a project, unsubscribes them. Added objects are buffered and moved into the tree by
 * a 10 ms timer. Device renames and device changes raised off the UI thread are queued, and
 * online-state changes only set a flag; a 1 s timer handles both. Removals and axis renames are
 * marshalled synchronously with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Controls
{
	public class DmTreeView : DmStaticTreeView
	{
		/// <summary>
		/// Owns both timers, so disposing this container in Dispose also stops and disposes them.
		/// </summary>
		private System.ComponentModel.IContainer components = new System.ComponentModel.Container();
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Drains AddedObjects. It starts disabled and is switched on only when an object is
		/// queued.
		/// </summary>
		private System.Windows.Forms.Timer timer_AddObjects;
        /// <summary>
        /// Buffer of objects reported as added but not yet put in the tree. It also serves as the
        /// lock object shared by the event thread and FlushAddedObjects.
        /// </summary>
        List<IDmObject> AddedObjects = new List<IDmObject>();
		
		/// <summary>
		/// The new modifier hides the base events of the same name, so raising these does not reach
		/// handlers attached through a DmStaticTreeView reference.
		/// </summary>
		public new event DeviceChangedHandler OnDeviceChanged;
		public new event DeviceHandler OnDeviceRenamed;
		public new event AxisEvent OnAxisRenamed;
		private object ChangeDeviceNameSync = new object();
		/// <summary>
		/// Renamed devices reported off the UI thread. They wait here until timer1_Tick delivers
		/// them, one per tick, under ChangeDeviceNameSync.
		/// </summary>
		private Queue<IParaDevice> ChangeDeviceName = new Queue<IParaDevice>();
		private object ChangeDeviceNameSync2 = new object();
		/// <summary>
		/// Device-change notifications reported off the UI thread, consumed one per tick by
		/// timer1_Tick under ChangeDeviceNameSync2.
		/// </summary>
		private Queue<ChangeDeviceNameStruct2> ChangeDeviceName2 = new Queue<ChangeDeviceNameStruct2>();

		public DmTreeView() : base()
		{
            // Rename events from the base class go through the same routing methods as the
            // per-object handlers, so both sources reach OnAxisRenamed and OnDeviceRenamed the
            // same way.
            AxisRenamed += new AxisEvent(DmTreeView_AxisNameChanged);
            DeviceRenamed += new DeviceEvent(DmTreeView_DeviceNameChanged);

			// Polls every second for queued renames, device changes and online-check requests. It
			// runs from construction onward.
			timer1 = new System.Windows.Forms.Timer(components);
			timer1.Interval = 1000;
			timer1.Tick += new System.EventHandler(timer1_Tick);
            timer1.Start();

			timer_AddObjects = new System.Windows.Forms.Timer(components);
			timer_AddObjects.Interval = 10;
			timer_AddObjects.Tick += new System.EventHandler(timer_AddObjects_Tick);

            IComHandlers = new Dictionary<IDmObject, IHandler>();
            IDeviceHandlers = new Dictionary<IDmObject, IHandler>();
            IAxisHandlers = new Dictionary<IDmObject, IHandler>();
            IObjectAddedHandlers = new Dictionary<IDmObject, IHandler>();
            IObjectRemovedHandlers = new Dictionary<IDmObject, IHandler>();
            IOnlineStateChangedHandlers = new Dictionary<IDmObject, IHandler>();
            // The six dictionaries must exist before this list is built. CleanNode, ConnectHandler
            // and DisconnectHandler walk this list to treat every handler kind uniformly.
            HandlerLists = new List<Dictionary<IDmObject, IHandler>>()
            {
                IComHandlers,
                IDeviceHandlers,
                IAxisHandlers,
                IObjectAddedHandlers,
                IObjectRemovedHandlers,
                IOnlineStateChangedHandlers
            };
		}

		public DmTreeView(IDmObject root) : this()
		{
			NewObjectTree(root);
		}
		public DmTreeView(IDmObject root, uint level) : this()
		{
			NewObjectTree(root, level);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Can run on any thread. It only buffers the object and enables the drain timer, and
		/// timers must be enabled on the UI thread, hence BeginInvoke. Three objects added within
		/// 10 ms are queued together and inserted by one tick.
		/// </summary>
		private void DmTreeView_ObjectAdded(IDmObject obj)
		{
            lock (AddedObjects)
            {
                AddedObjects.Add(obj);
            }
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(() => timer_AddObjects.Enabled = true));
            else
                timer_AddObjects.Enabled = true;
        }

        /// <summary>
        /// Returns false without waiting if another thread holds the buffer lock, so the UI thread
        /// never blocks here. On success it copies and clears the buffer inside the lock, then adds
        /// the copies outside it, so event threads can keep queueing while the tree updates.
        /// </summary>
        public bool FlushAddedObjects()
        {
            if (Monitor.TryEnter(AddedObjects))
            {
                IDmObject[] tmp;
                try
                {
                    tmp = AddedObjects.ToArray();
                    AddedObjects.Clear();
                }
                finally
                {
                    Monitor.Exit(AddedObjects);
                }
                foreach (IDmObject obj in tmp)
                {
                    if (this.InvokeRequired)
                        this.Invoke(new delegate_DmTreeView_ObjectAdded(this.dmTreeView_ObjectAdded), new object[] { obj });
                    else
                        dmTreeView_ObjectAdded(obj);
                }
                return true;
            }
            return false;
        }

        private void timer_AddObjects_Tick(object sender, EventArgs e)
		{
            // A failed flush leaves the timer enabled, so it retries on the next 10 ms tick. A
            // successful flush stops it until the next object is queued.
            timer_AddObjects.Enabled = !FlushAddedObjects();
        }

        /// <summary>
        /// Objects arriving while AnyUpdateActive is set are dropped, not deferred. An object with
        /// AccessLevel 3 is skipped when GlobalUserLevel is 2.
        /// </summary>
        private void dmTreeView_ObjectAdded(IDmObject obj)
        {
            if (AnyUpdateActive)
                return;
            if (obj.AccessLevel > BService.Instance.GlobalUserLevel)
                return;
            this.Add(obj as IDmObject);
        }

		/// <summary>
		/// Blocks the raising thread until the UI thread has removed the node, unlike additions,
		/// which are buffered.
		/// </summary>
		private void DmTreeView_ObjectRemoved(IDmObject obj)
		{
			if (this.InvokeRequired)
				this.Invoke(new delegate_DmTreeView_ObjectRemoved(this.dmTreeView_ObjectRemoved), new object[]{obj});
			else
				dmTreeView_ObjectRemoved(obj);
		}

		private void dmTreeView_ObjectRemoved(IDmObject obj)
		{
			this.Remove(obj);
		}
		
		/// <summary>
		/// Does no marshalling. The call only sets a flag that timer1_Tick acts on, so it is safe
		/// from any thread.
		/// </summary>
		private void DmTreeView_OnlineStateChanged(IDmObject obj)
		{
			dmTreeView_OnlineStateChanged(obj);
		}

		private void dmTreeView_OnlineStateChanged(IDmObject obj)
		{
			this.BeginAutoOnlineUpdate(obj);
		}
		
		private void DmTreeView_AxisNameChanged(IParaAxis axis)
		{
			if (this.InvokeRequired)
				this.Invoke(new delegate_DmTreeView_AxisNameChanged(this.dmTreeView_AxisNameChanged), new object[]{axis});
			else
				dmTreeView_AxisNameChanged(axis);
		}

		private void dmTreeView_AxisNameChanged(IParaAxis axis)
		{
			if (OnAxisRenamed != null)
				OnAxisRenamed(axis);
		}
		
		/// <summary>
		/// Off the UI thread the rename is only queued and surfaces within about a second via
		/// timer1_Tick. On the UI thread it is raised at once.
		/// </summary>
		private void DmTreeView_DeviceNameChanged(IParaDevice device)
		{
			if (this.InvokeRequired)
			{
				lock (ChangeDeviceNameSync)
				{
					ChangeDeviceName.Enqueue(device);
				}
			}
			else
				dmTreeView_DeviceNameChanged(device);
		}

		/// <summary>
		/// Passes the nearest ICom found by searching backward from the device, or null if the cast
		/// fails.
		/// </summary>
		private void dmTreeView_DeviceNameChanged(IParaDevice device)
		{
			if (OnDeviceRenamed != null)
				OnDeviceRenamed((device.SearchBackward(typeof(ICom)) as ICom), device);
		}
		
		/// <summary>
		/// Holds the arguments of one deferred device-change notification until timer1_Tick replays
		/// them.
		/// </summary>
		private class ChangeDeviceNameStruct2
		{
			public ICom com;
			public IParaDevice OldDevice;
			public bool deviceTypeChanged;
			public IDeviceIdentification oldId;
		}
		
		/// <summary>
		/// When called off the UI thread it queues the change and returns true at once, so the
		/// caller never sees a subscriber's veto. On the UI thread it returns the subscriber's
		/// result.
		/// </summary>
		private bool DmTreeView_DeviceChanged(ICom com, IParaDevice OldDevice, bool deviceTypeChanged, IDeviceIdentification oldId)
		{
			if (this.InvokeRequired)
			{
				lock (ChangeDeviceNameSync2)
				{
					ChangeDeviceNameStruct2 tmp = new ChangeDeviceNameStruct2();
					tmp.com = com;
					tmp.OldDevice = OldDevice;
					tmp.deviceTypeChanged = deviceTypeChanged;
					tmp.oldId = oldId;
					ChangeDeviceName2.Enqueue(tmp);
				}
				return true;
			}
			return dmTreeView_DeviceChanged(com, OldDevice, deviceTypeChanged, oldId);
		}

		private bool dmTreeView_DeviceChanged(ICom com, IParaDevice OldDevice, bool deviceTypeChanged, IDeviceIdentification oldId)
		{
			// Returns true when nobody subscribes, so an unobserved change is treated as accepted.
			return OnDeviceChanged == null ? true : OnDeviceChanged(com, OldDevice, deviceTypeChanged, oldId);
		}

		public override void SetNodeVisibility(IDmObject obj)
		{
			// Tries to insert buffered objects first, so an object that was just added has a node
			// before its visibility is set. If the buffer is locked, the flush is skipped.
			this.FlushAddedObjects();
			base.SetNodeVisibility(obj); 
		}

		public override TreeNode Add(IDmObject obj, ObjectNode nodeParent)
		{
			if (obj == null)
				return null;
			// Each new wrapper is stored only when the object has no entry yet. Activate is then
			// called on the stored one, whose On flag prevents a second subscription when an
			// object is added again.
			IObjectAddedHandler h1 = new IObjectAddedHandler(obj, new DmObjectHandler(DmTreeView_ObjectAdded));
			if (!IObjectAddedHandlers.ContainsKey(obj))
				IObjectAddedHandlers.Add(obj, h1);
			IObjectAddedHandlers[obj].Activate();
			IObjectRemovedHandler h2 = new IObjectRemovedHandler(obj, new DmObjectHandler(DmTreeView_ObjectRemoved));
			if (!IObjectRemovedHandlers.ContainsKey(obj))
				IObjectRemovedHandlers.Add(obj, h2);
			IObjectRemovedHandlers[obj].Activate();
			IOnlineStateChangedHandler h3 = new IOnlineStateChangedHandler(obj, new DmObjectHandler(DmTreeView_OnlineStateChanged));
			if (!IOnlineStateChangedHandlers.ContainsKey(obj))
				IOnlineStateChangedHandlers.Add(obj, h3);
			IOnlineStateChangedHandlers[obj].Activate();
			// The kinds are tested in turn, so an object implementing more than one of ICom,
			// IParaDevice and IParaAxis gets only the first matching handler.
			if (obj is ICom)
			{
				IComHandler h4 = new IComHandler((obj as ICom), new DeviceChangedHandler(DmTreeView_DeviceChanged));
				if (!IComHandlers.ContainsKey(obj))
					IComHandlers.Add(obj, h4);
				IComHandlers[obj].Activate();
			}
			else if (obj is IParaDevice)
			{
				IDeviceHandler h5 = new IDeviceHandler((obj as IParaDevice), new DeviceEvent(DmTreeView_DeviceNameChanged));
				if (!IDeviceHandlers.ContainsKey(obj))
					IDeviceHandlers.Add(obj, h5);
				IDeviceHandlers[obj].Activate();
			}
			else if (obj is IParaAxis)
			{
				IAxisHandler h6 = new IAxisHandler((obj as IParaAxis), new AxisEvent(DmTreeView_AxisNameChanged));
				if (!IAxisHandlers.ContainsKey(obj))
					IAxisHandlers.Add(obj, h6);
				IAxisHandlers[obj].Activate();
			}
			return base.Add(obj, nodeParent);
		}
		
		/// <summary>
		/// Base for the event subscriptions. The On flag makes Activate and Deactivate idempotent:
		/// each returns true only when the state actually flips, so subclasses attach or detach
		/// their delegate exactly once per flip.
		/// </summary>
		private abstract class IHandler
		{
			public abstract IDmObject dmObject
			{
				get;
			}
			private bool On = false;
			public virtual bool Activate()
			{
				if (On)
					return false;
				On = true;
				return true;
			}
			public virtual bool Deactivate()
			{
				if (!On)
					return false;
				On = false;
				return true;
			}
		}

		private class IComHandler : IHandler
		{
			public ICom com;
			public DeviceChangedHandler handler;
			public override IDmObject dmObject
			{
				get
				{
					return com;
				}
			}
			public IComHandler(ICom com, DeviceChangedHandler handler) : base()
			{
				this.com = com;
				this.handler = handler;
			}
			public override bool Activate()
			{
				if (!base.Activate())
					return false;
				com.DeviceChanged += handler;
				return true;
			}
			public override bool Deactivate()
			{
				if (!base.Deactivate())
					return false;
				com.DeviceChanged -= handler;
				return true;
			}
		}
		private class IDeviceHandler : IHandler
		{
			public IParaDevice device;
			public DeviceEvent handler;
			public override IDmObject dmObject
			{
				get
				{
					return device;
				}
			}
			public IDeviceHandler(IParaDevice device, DeviceEvent handler) : base()
			{
				this.device = device;
				this.handler = handler;
			}
			public override bool Activate()
			{
				if (!base.Activate())
					return false;
				device.DeviceNameChanged += handler;
				return true;
			}
			public override bool Deactivate()
			{
				if (!base.Deactivate())
					return false;
				device.DeviceNameChanged -= handler;
				return true;
			}
		}
		private class IAxisHandler : IHandler
		{
			public IParaAxis axis;
			public AxisEvent handler;
			public override IDmObject dmObject
			{
				get
				{
					return axis;
				}
			}
			public IAxisHandler(IParaAxis axis, AxisEvent handler) : base()
			{
				this.axis = axis;
				this.handler = handler;
			}
			public override bool Activate()
			{
				if (!base.Activate())
					return false;
				axis.AxisNameChanged += handler;
				return true;
			}
			public override bool Deactivate()
			{
				if (!base.Deactivate())
					return false;
				axis.AxisNameChanged -= handler;
				return true;
			}
		}
		private class IObjectAddedHandler : IHandler
		{
			public IDmObject Object;
			public DmObjectHandler handler;
			public override IDmObject dmObject
			{
				get
				{
					return Object;
				}
			}
			public IObjectAddedHandler(IDmObject dmObject, DmObjectHandler handler) : base()
			{
				this.Object = dmObject;
				this.handler = handler;
			}
			public override bool Activate()
			{
				if (!base.Activate())
					return false;
				Object.AfterDmObjectAdded += handler;
				return true;
			}
			public override bool Deactivate()
			{
				if (!base.Deactivate())
					return false;
				Object.AfterDmObjectAdded -= handler;
				return true;
			}
		}
		private class IObjectRemovedHandler : IHandler
		{
			public IDmObject Object;
			public DmObjectHandler handler;
			public override IDmObject dmObject
			{
				get
				{
					return Object;
				}
			}
			public IObjectRemovedHandler(IDmObject dmObject, DmObjectHandler handler) : base()
			{
				this.Object = dmObject;
				this.handler = handler;
			}
			public override bool Activate()
			{
				if (!base.Activate())
					return false;
				Object.BeforeDmObjectRemoved += handler;
				return true;
			}
			public override bool Deactivate()
			{
				if (!base.Deactivate())
					return false;
				Object.BeforeDmObjectRemoved -= handler;
				return true;
			}
		}
		private class IOnlineStateChangedHandler : IHandler
		{
			public IDmObject Object;
			public DmObjectHandler handler;
			public override IDmObject dmObject
			{
				get
				{
					return Object;
				}
			}
			public IOnlineStateChangedHandler(IDmObject dmObject, DmObjectHandler handler) : base()
			{
				this.Object = dmObject;
				this.handler = handler;
			}
			public override bool Activate()
			{
				if (!base.Activate())
					return false;
				Object.AfterOnlineStateChanged += handler;
				return true;
			}
			public override bool Deactivate()
			{
				if (!base.Deactivate())
					return false;
				Object.AfterOnlineStateChanged -= handler;
				return true;
			}
		}
		
		/// <summary>
		/// Each dictionary maps an object to its single handler of that kind, keyed by reference or
		/// by the object's own equality.
		/// </summary>
		private Dictionary<IDmObject, IHandler> IComHandlers;
		private Dictionary<IDmObject, IHandler> IDeviceHandlers;
        private Dictionary<IDmObject, IHandler> IAxisHandlers;
        private Dictionary<IDmObject, IHandler> IObjectAddedHandlers;
        private Dictionary<IDmObject, IHandler> IObjectRemovedHandlers;
        private Dictionary<IDmObject, IHandler> IOnlineStateChangedHandlers;
        List<Dictionary<IDmObject, IHandler>> HandlerLists;

		/// <summary>
		/// Cleaning and removal sit in separate try blocks, so a failure while unsubscribing still
		/// lets the node leave the tree; both failures are logged as warnings.
		/// </summary>
		public override void Remove(TreeNode node)
		{
			if (node == null)
				return;
			try
			{
				CleanNode(node);
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning("Error while cleaning node from project tree", node.Text, DmStaticTreeView.GetExceptionInfo(ex), "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\Controls\\DmTreeView.cs", 427);
			}
			try
			{
                base.Remove(node);
            }
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning("Error while removing node from project tree", node.Text, DmStaticTreeView.GetExceptionInfo(ex), "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\Controls\\DmTreeView.cs", 437);
			}
		}
		
		public override void Remove(IDmObject obj)
		{
			this.Remove(SearchNodeOf(obj));
		}
				
		private void CleanNode(TreeNode node)
		{
			if (node == null)
				return;
			CleanNode((node as ObjectNode).DmObject);
		}
		
		/// <summary>
		/// Removing a project deactivates and forgets every handler and clears the selection. Any
		/// other object loses only the entries keyed by that object itself.
		/// </summary>
		private void CleanNode(IDmObject obj)
		{
            try
            {
                if (obj == null)
                    return;

                if (obj is IProject)
                {
                    DisconnectHandler();
                    IComHandlers.Clear();
                    IDeviceHandlers.Clear();
                    IAxisHandlers.Clear();
                    IObjectAddedHandlers.Clear();
                    IObjectRemovedHandlers.Clear();
                    IOnlineStateChangedHandlers.Clear();
                    this.treeView1.SelectedNode = null;
                    return;
                }

                foreach (Dictionary<IDmObject, IHandler> list in HandlerLists)
                    if (list.ContainsKey(obj))
                    {
                        list[obj].Deactivate();
                        list.Remove(obj);
                    }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning("Error while cleaning node from project tree", obj.RootPath, DmStaticTreeView.GetExceptionInfo(ex), "C:\\TWS\\Personalizer_DB\\DriveServiceTool\\1Kernel-Visu\\2VisuBasicsAndApps\\Controls\\DmTreeView.cs", 396);
            }
        }
		
		/// <summary>
		/// Deactivating first makes every stored handler resubscribe from a known state.
		/// </summary>
		public void ConnectHandler()
		{
            DisconnectHandler();

            foreach (Dictionary<IDmObject, IHandler> list in HandlerLists)
                foreach (IHandler h in list.Values)
                    h.Activate();
        }
		public void DisconnectHandler()
		{
            foreach (Dictionary<IDmObject, IHandler> list in HandlerLists)
                foreach (IHandler h in list.Values)
                    h.Deactivate();
        }

		/// <summary>
		/// Set from any thread. Several online-state changes within one second merge into a single
		/// CheckForOnline call.
		/// </summary>
		private bool requestCheckOnlineStatus = false;
		private void BeginAutoOnlineUpdate(IDmObject obj)
		{
			if (obj == null)
				return;
			try
			{
				requestCheckOnlineStatus = true;
			}
			catch (Exception ex)
			{
				BService.Instance.MessageCollection.AddWarning(ex);
			}
		}

		/// <summary>
		/// The timer is stopped while a handler runs so a slow subscriber cannot cause overlapping
		/// ticks, then restarted in finally unless TimerController.IsObjectOrphan returns true for
		/// this control. Each tick handles at most one queued rename and one queued device change,
		/// so two queued renames take two ticks.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
            try
            {
                IParaDevice device = null;
                lock (ChangeDeviceNameSync)
                {
                    if (ChangeDeviceName.Count > 0)
                    {
                        device = ChangeDeviceName.Dequeue();
                    }
                }
                if (device != null)
                {
                    this.timer1.Stop();
                    dmTreeView_DeviceNameChanged(device);
                    device = null;
                }
                ChangeDeviceNameStruct2 tmp2 = null;
                lock (ChangeDeviceNameSync2)
                {
                    if (ChangeDeviceName2.Count > 0)
                    {
                        tmp2 = ChangeDeviceName2.Dequeue();
                    }
                }
                if (tmp2 != null)
                {
                    this.timer1.Stop();
                    dmTreeView_DeviceChanged(tmp2.com, tmp2.OldDevice, tmp2.deviceTypeChanged, tmp2.oldId);
                    tmp2 = null;
                }
                if (requestCheckOnlineStatus)
                {
                    requestCheckOnlineStatus = false;
                    this.timer1.Stop();
                    // The online check starts from the object of the first root node and is
                    // skipped when the tree is empty.
                    if (treeView1.Nodes.Count > 0)
                        this.CheckForOnline((treeView1.Nodes[0] as ObjectNode).DmObject);
                }
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            finally
            {
                if(!TimerController.IsObjectOrphan(this))
                    timer1.Start();
                var window = this.ParentForm;
            }
        }

        /// <summary>
        /// Applies this control's resource settings and gives the inner tree black connecting
        /// lines.
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
			this.treeView1.LineColor = System.Drawing.Color.Black;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DmTreeView));
			resources.ApplyResources(this, "$this");
			this.Name = "DmTreeView";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Delegate types matching the handler signatures, for marshalling calls through
		/// Control.Invoke.
		/// </summary>
		private delegate void delegate_DmTreeView_AxisNameChanged(IParaAxis axis);
		private delegate bool delegate_DmTreeView_DeviceChanged(ICom com, IParaDevice OldDevice, bool deviceTypeChanged, IDeviceIdentification oldId);
		private delegate void delegate_DmTreeView_DeviceNameChanged(IParaDevice device);
		private delegate void delegate_DmTreeView_ObjectAdded(IDmObject obj);
		private delegate void delegate_DmTreeView_ObjectRemoved(IDmObject obj);
		private delegate void delegate_DmTreeView_OnlineStateChanged(IDmObject obj);
				
	}
}

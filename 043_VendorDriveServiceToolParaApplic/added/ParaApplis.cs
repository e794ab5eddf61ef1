// Written for the gaps of 043: the applications and the dialog that hold a parameter view. The device
// views derive from them; their members are the ones the views and 043's own files use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.ParaApplications
{
    /// <summary>
    /// An application showing one parameter view; EditObject asks the frame to open the application of
    /// another object (the call-appli buttons of the view use it).
    /// </summary>
    public class ParaSimpleAppli : AApplication, IParaSimpleAppli
    {
        private IParaView paraView;
        private readonly ToolStripMenuItem switchView = new ToolStripMenuItem { Name = "switchView_ToolStripMenuItem", Text = "Switch view" };

        public ParaSimpleAppli() { Init(); }

        /// <summary>The application of group (a parameter set or a group in one).</summary>
        public ParaSimpleAppli(IDmObject group) { base.LinkObject = group; Init(); }

        /// <summary>The context menu offers to show the object in the other view (list or designed).</summary>
        private void Init()
        {
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add(switchView);
            ContextMenuStrip.Opening += ContextMenuStrip1_Opening;
            switchView.Click += (s, e) => SwitchView();
        }

        /// <summary>The scope banner (045's SimpleAppliBanner) waits for the digital scope; the choice is kept.</summary>
        [DefaultValue(false)] public bool ScopeBannerVisible { get; set; }

        /// <summary>A view without parameter controls lists the objects (the parameter grid).</summary>
        protected bool IsListView => !(ParaView is ParaView) || ((ParaView)ParaView).ParameterControls.Length == 0;

        /// <summary>The handler of the menu's Opening; the views' own menus call it too.</summary>
        protected virtual void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            ContextMenuStrip_Opening();
        }

        /// <summary>Enables the view switch when the frame can open the object.</summary>
        protected void ContextMenuStrip_Opening()
        {
            switchView.Enabled = Group != null && BService.Instance is IRegisterService;
        }

        /// <summary>
        /// Opens the parameter grid (NaviParaGridAppli) of group in the frame, docked and floating as
        /// asked, as the grid registers its bit applications.
        /// </summary>
        protected void OpenParameterGrid(IDmObject group, bool docked = true, bool openFloating = true)
        {
            if (group == null) throw new ArgumentNullException(nameof(group));
            IRegisterHandler handler = (BService.Instance as IRegisterService)?.RegisterHandler;
            if (handler == null) throw new InvalidOperationException("No frame to open the parameters of " + group.TextId + " in.");
            var grid = new NaviParaGridAppli(group) { Docked = docked, OpenFloating = openFloating };
            handler.Add(grid, group.Icon);
        }

        /// <summary>Opens the object in the other view: the list from a designed view, else the designed view.</summary>
        private void SwitchView()
        {
            IRegisterService register = BService.Instance as IRegisterService;
            if (register == null || Group == null) return;
            register.EditObject(Group, !IsListView);
        }

        /// <summary>The view shown; a view without a set gets the set of the object the application was opened for.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IParaView ParaView
        {
            get { return paraView; }
            set
            {
                paraView = value;
                IDmObject group = base.LinkObject;
                ParaView view = value as ParaView;
                if (view == null || group == null) return;
                view.LinkObject = group;
                if (view.ParaSet == null)
                    view.ParaSet = group as IParaSet ?? group.SearchBackward(typeof(IParaSet)) as IParaSet;
            }
        }

        /// <summary>The parameter set of the view.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParaSet ParaSet
        {
            get { return paraView?.ParaSet; }
            set { if (paraView != null) paraView.ParaSet = value; }
        }

        public override IDmObject LinkObject => paraView?.ParaSet ?? base.LinkObject;

        /// <summary>The object the application was opened for.</summary>
        protected IDmObject Group => base.LinkObject;

        /// <summary>Opens the application of editObject through the frame's register service.</summary>
        public virtual void EditObject(IDmObject editObject)
        {
            if (editObject == null) throw new ArgumentNullException(nameof(editObject));
            IRegisterService register = BService.Instance as IRegisterService;
            if (register == null) throw new InvalidOperationException("No frame to open " + editObject.TextId + " in.");
            register.EditObject(editObject);
        }

        public override void OnUserlevelChanged(uint level)
        {
            base.OnUserlevelChanged(level);
            (paraView as ParaView)?.CheckLevel();
        }

        public override void Close()
        {
            (paraView as ParaView)?.ShutDown();
            base.Close();
        }
    }

    /// <summary>The simple application with its authors' entries (spelled as its users spell it).</summary>
    public class SingedSimpleAppli : ParaSimpleAppli
    {
        public SingedSimpleAppli() { }

        public SingedSimpleAppli(IDmObject group) : base(group) { }

        /// <summary>The name of the parameter list (grid) opened beside a designed view: "{0}" is the object's name.</summary>
        public static string ParaGridNameFormatter = "{0} (List)";

        [DefaultValue("")] public string DesignedBy { get; set; } = "";
        [DefaultValue("")] public string DesignedFor { get; set; } = "";
        [DefaultValue(""), Localizable(true)] public string Description { get; set; } = "";
    }

    /// <summary>
    /// A parameter application that remembers the objects shown and lets the user move back and forth
    /// between them.
    /// </summary>
    public class ParaAppli : ParaSimpleAppli, IParaAppli
    {
        private readonly List<IDmObject> history = new List<IDmObject>();
        private int position = -1;

        public event NaviChanged NavigatorStatusChanged;
        public event NaviContentChanged NavigatorContentChanged;

        public ParaAppli() { }

        public ParaAppli(IDmObject group) : base(group) { }

        public IParaChangeHistory ParaChangeHistory => ParaView?.ParaChangeHistory;

        /// <summary>Shows editObject here and puts it into the history after the current entry.</summary>
        public override void EditObject(IDmObject editObject)
        {
            if (editObject == null) throw new ArgumentNullException(nameof(editObject));
            history.RemoveRange(position + 1, history.Count - position - 1);
            history.Add(editObject);
            position = history.Count - 1;
            Show(editObject);
        }

        /// <summary>Shows obj: a parameter set is given to the view, other objects open in the frame.</summary>
        protected virtual void Show(IDmObject obj)
        {
            if (obj is IParaSet && ParaView != null) ParaView.ParaSet = (IParaSet)obj;
            else base.EditObject(obj);
            NavigatorContentChanged?.Invoke(this, this);
            NavigatorStatusChanged?.Invoke(this);
        }

        public virtual bool CanNaviBack => position > 0;
        public virtual bool CanNaviForward => position < history.Count - 1;
        public virtual bool CanNaviHome => history.Count > 0 && position != 0;
        public virtual bool CanNaviUp => position >= 0 && history[position].Parent is IParaSet;

        public virtual void NaviBack() { if (CanNaviBack) Show(history[--position]); }
        public virtual void NaviForward() { if (CanNaviForward) Show(history[++position]); }
        public virtual void NaviHome() { if (CanNaviHome) Show(history[position = 0]); }
        public virtual void NaviUp() { if (CanNaviUp) EditObject((IDmObject)history[position].Parent); }
    }

    /// <summary>The parameter application with its authors' entries.</summary>
    public class SignedAppli : ParaAppli
    {
        public SignedAppli() { }

        public SignedAppli(IDmObject group) : base(group) { }

        [DefaultValue("")] public string DesignedBy { get; set; } = "";
        [DefaultValue("")] public string DesignedFor { get; set; } = "";
        [DefaultValue(""), Localizable(true)] public string Description { get; set; } = "";
    }

    /// <summary>A dialog showing a parameter view of a parameter set.</summary>
    public class SignedDialog : Form, IParaForm
    {
        private ParaView paraView;
        private IParaSet paraSet;

        public SignedDialog() { }

        public SignedDialog(IDmObject paraSet)
        {
            LinkObject = paraSet;
            this.paraSet = paraSet as IParaSet ?? paraSet?.SearchBackward(typeof(IParaSet)) as IParaSet;
        }

        /// <summary>The object the dialog was opened for.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDmObject LinkObject { get; set; }

        /// <summary>Identifies the dialog, as the entry masks' Guid does.</summary>
        public Guid Guid { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ParaView ParaView
        {
            get { return paraView; }
            set { paraView = value; if (paraView != null && paraSet != null) paraView.ParaSet = paraSet; }
        }

        IParaView IParaFrame.ParaView => paraView;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParaSet ParaSet
        {
            get { return paraSet; }
            set { paraSet = value; if (paraView != null) paraView.ParaSet = value; }
        }

        [DefaultValue("")] public string DesignedBy { get; set; } = "";
        [DefaultValue("")] public string DesignedFor { get; set; } = "";
        [DefaultValue(""), Localizable(true)] public string Description { get; set; } = "";
    }
}

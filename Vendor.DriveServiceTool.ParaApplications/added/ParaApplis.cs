// Written for the gaps of 043: the applications and the dialog that hold a parameter view. The device
// views derive from them; their members are the ones the views and 043's own files use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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

        /// <summary>The frame's service, as the views' constructors (also the script ones) reach it.</summary>
        protected static IService Service => BService.Instance;

        /// <summary>The frame's service under the name the older views use.</summary>
        protected static IService Instance => BService.Instance;

        /// <summary>The open project (the script constructors find their object in it).</summary>
        protected static IProject Project => BService.Instance.Project;

        /// <summary>
        /// Whether the object may also be shown in the extended (list) view; a view that must show
        /// its own ParaView sets it false, and the menu then offers no switch.
        /// </summary>
        [DefaultValue(true)] public bool CanExtendedParaView { get; set; } = true;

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
            switchView.Enabled = CanExtendedParaView && Group != null && BService.Instance is IRegisterService;
        }

        /// <summary>
        /// Opens the parameter grid (NaviParaGridAppli) of group in the frame, docked and floating as
        /// asked, as the grid registers its bit applications. As the frame opens a group's list (050
        /// ServiceEnv.OpenAsParameterGrid): beside the open view it is the window "&lt;group&gt; (List)"
        /// (ParaGridNameFormatter); asked for while the view is made (not open yet), it takes the view's place.
        /// </summary>
        protected void OpenParameterGrid(IDmObject group, bool docked = true, bool openFloating = true)
        {
            if (group == null) throw new ArgumentNullException(nameof(group));
            IRegisterHandler handler = (BService.Instance as IRegisterService)?.RegisterHandler;
            if (handler == null) throw new InvalidOperationException("No frame to open the parameters of " + group.TextId + " in.");
            bool beside = Array.Exists(handler.Registers, r => (object)r.Document == this);
            var grid = beside ? new NaviParaGridAppli(group, SingedSimpleAppli.ParaGridNameFormatter) : new NaviParaGridAppli(group);
            grid.Docked = docked;
            grid.OpenFloating = openFloating;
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

        /// <summary>The parameter set of the view; before the view is given, the set of the object the application was opened for.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParaSet ParaSet
        {
            get { return paraView?.ParaSet ?? (Group as IParaSet ?? Group?.SearchBackward(typeof(IParaSet)) as IParaSet); }
            set { if (paraView != null) paraView.ParaSet = value; }
        }

        /// <summary>The object the application was opened for.</summary>
        protected IDmObject Group => base.LinkObject;

        /// <summary>
        /// The window's name: the object's, as the frame names the window of an object it opens (AApplication.MakeShortName)
        /// and looks for when the object is opened again.
        /// </summary>
        protected override string shortName => Group?.ToString() ?? base.shortName;

        /// <summary>An application opened for an object can be shown (the frame shows no application without one).</summary>
        public override bool Valid => Group != null;

        /// <summary>
        /// Opens the application of editObject through the frame's register service and returns it; no object
        /// (a group that no view file carries) opens nothing.
        /// </summary>
        public virtual IApplication EditObject(IDmObject editObject)
        {
            if (editObject == null) return null;
            IRegisterService register = BService.Instance as IRegisterService;
            if (register == null) throw new InvalidOperationException("No frame to open " + editObject.TextId + " in.");
            return register.EditObject(editObject) as IApplication;
        }

        void IParaSimpleAppli.EditObject(IDmObject editObject) { EditObject(editObject); }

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

    /// <summary>
    /// The simple application with its authors' entries (spelled as its users spell it): the docked
    /// application, whose Content_panel the device views fill.
    /// </summary>
    public class SingedSimpleAppli : ParaDockedAppli
    {
        public SingedSimpleAppli() { }

        public SingedSimpleAppli(IDmObject group) : base(group) { }

        /// <summary>The name of the parameter list (grid) opened beside a designed view: "{0}" is the object's name.</summary>
        public static string ParaGridNameFormatter = "{0} (List)";

        [DefaultValue("")] public string DesignedBy { get; set; } = "";
        [DefaultValue("")] public string DesignedFor { get; set; } = "";
        [DefaultValue(""), Localizable(true)] public string Description { get; set; } = "";

        /// <summary>The application's default context menu (the view switch); null leaves the view without one.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContextMenuStrip DefaultMenu { get { return ContextMenuStrip; } set { ContextMenuStrip = value; } }

        /// <summary>The font size the view was laid out for (as a form's AutoScaleBaseSize); kept, a control does not rescale by it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size AutoScaleBaseSize { get; set; }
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
        public override IApplication EditObject(IDmObject editObject)
        {
            if (editObject == null) return null;
            history.RemoveRange(position + 1, history.Count - position - 1);
            history.Add(editObject);
            position = history.Count - 1;
            return Show(editObject);
        }

        /// <summary>Shows obj: a parameter set is given to the view (this application), other objects open in the frame.</summary>
        protected virtual IApplication Show(IDmObject obj)
        {
            IApplication shown = this;
            if (obj is IParaSet && ParaView != null) ParaView.ParaSet = (IParaSet)obj;
            else shown = base.EditObject(obj);
            NavigatorContentChanged?.Invoke(this, this);
            NavigatorStatusChanged?.Invoke(this);
            return shown;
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

        /// <summary>
        /// While true (a running identification or test), the application can be neither closed
        /// nor left: navigation and opening another object are refused.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LockClose { get; set; }

        public override bool CanClose => !LockClose && base.CanClose;
        public override bool CanNaviBack => !LockClose && base.CanNaviBack;
        public override bool CanNaviForward => !LockClose && base.CanNaviForward;
        public override bool CanNaviHome => !LockClose && base.CanNaviHome;
        public override bool CanNaviUp => !LockClose && base.CanNaviUp;

        public override IApplication EditObject(IDmObject editObject)
        {
            return LockClose ? null : base.EditObject(editObject);
        }

        /// <summary>Writes the pending edits of every open parameter application to the model before a save.</summary>
        protected void SaveParaApplications()
        {
            IRegisterHandler handler = (BService.Instance as IRegisterService)?.RegisterHandler;
            if (handler == null) return;
            foreach (IRegister register in handler.Registers)
                (register.Document as IParaAppli)?.ParaView?.FlushValue();
        }
    }

    /// <summary>
    /// A form showing a parameter view of a parameter set: the base of the parameter dialogs. As a dialog data form (Guid,
    /// description) the dialog manager registers it, and the frame opens it for a group whose DialogGuid is its Guid.
    /// </summary>
    public class ParaForm : BFormData, IParaForm
    {
        private IParaView paraView;
        private IParaSet paraSet;

        public ParaForm() { }

        protected ParaForm(IParaSet paraSet) { this.paraSet = paraSet; }

        /// <summary>The view shown; it gets the form's parameter set.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParaView ParaView
        {
            get { return paraView; }
            set { paraView = value; if (paraView != null && paraSet != null) paraView.ParaSet = paraSet; }
        }

        /// <summary>The parameter set whose values the view's controls show and edit.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IParaSet ParaSet
        {
            get { return paraSet; }
            set { paraSet = value; if (paraView != null) paraView.ParaSet = value; }
        }
    }

    /// <summary>A dialog showing a parameter view of a parameter set.</summary>
    public class SignedDialog : ParaForm
    {
        public SignedDialog() { }

        public SignedDialog(IDmObject paraSet) : base(paraSet as IParaSet ?? paraSet?.SearchBackward(typeof(IParaSet)) as IParaSet)
        {
            LinkObject = paraSet;
        }

        /// <summary>The object the dialog was opened for.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IDmObject LinkObject { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ParaView ParaView
        {
            get { return (ParaView)base.ParaView; }
            set { base.ParaView = value; }
        }

        [DefaultValue("")] public string DesignedBy { get; set; } = "";
        [DefaultValue("")] public string DesignedFor { get; set; } = "";

        /// <summary>Opens the application of the parameter group guid (found through the view) in the frame.</summary>
        public virtual void CallParaGroupEditor(Guid guid)
        {
            IDmObject group = ParaView?.GetDmObject(guid) ?? (ParaSet as IDmObject)?.Search(guid);
            if (group == null) throw new ArgumentException("No parameter group " + guid + " in " + ParaSet?.TextId + ".");
            IRegisterService register = BService.Instance as IRegisterService;
            if (register == null) throw new InvalidOperationException("No frame to open " + group.TextId + " in.");
            register.EditObject(group);
        }
    }
}

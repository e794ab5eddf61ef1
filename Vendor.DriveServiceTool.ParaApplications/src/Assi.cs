/*
 * Base dialog for a chain of assistant forms working on one parameter set. InitParaView attaches a
 * ParaView whose dirty events flush values at once through Apply and are then passed on as
 * ViewDataChanged. Moving forward or back first runs a hook in which a subclass can fill
 * ContinueForm or BackForm. CallForm then closes this dialog and shows the target modally over the
 * main window with the same parameter set. Errors from navigation are shown through the base
 * service instead of being thrown to the caller.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.ParaApplications
{
    public class Assi : SignedDialog
    {
        private IParaForm backForm;
        private IParaForm continueForm;
        private IContainer components;

        public event IParaViewHandler ViewDataChanged;

        public Assi()
        {
            InitializeComponent();
        }

        public Assi(IDmObject paraSet) : base(paraSet)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before Apply, CloseAssi or CallForm, since all three use ParaView.
        /// </summary>
        public virtual void InitParaView(ParaView view)
        {
            ParaView = view;
            ParaView.ParentControl = this;
            ParaView.BecomeDirty += new IParaViewHandler(ParaView_BecomeDirty);
        }

        /// <summary>
        /// Values are flushed before listeners hear of the change. Listeners receive ParaView, not
        /// the view argument.
        /// </summary>
        private void ParaView_BecomeDirty(IParaView view)
        {
            Apply();
            if (ViewDataChanged != null)
            {
                ViewDataChanged(ParaView);
            }
        }

        /// <summary>
        /// Drops topmost and top-level state and hides the form before the view shuts down and the
        /// form closes. DoEvents then processes pending window messages, so the close takes effect
        /// before any following dialog opens.
        /// </summary>
        public virtual void CloseAssi()
        {
            TopMost = false;
            TopLevel = false;
            Visible = false;
            ParaView.ShutDown();
            Close();
            Application.DoEvents();
        }

        /// <summary>
        /// Empty hook. A subclass overrides it to set ContinueForm just before CallContinueForm
        /// opens it.
        /// </summary>
        public virtual void InitContinueForm()
        {
        }

        public virtual void InitBackForm()
        {
        }

        /// <summary>
        /// With a null form nothing happens and this dialog stays open. Because ShowDialog blocks,
        /// the call returns only after the next dialog closes, so a chain of steps nests one call
        /// inside another.
        /// </summary>
        public virtual void CallForm(IParaForm form)
        {
            try
            {
                if (form != null)
                {
                    this.CloseAssi();
                    form.ParaSet = this.ParaSet;
                    form.ParaView.ParentControl = form as Control;
                    // The main window of the register service is the owner of the modal dialog.
                    form.ShowDialog((IWin32Window)(BService.Instance as IRegisterService).MainForm);
                }
            }
            catch (Exception exception)
            {
                ((IBaseService)BService.Instance).ShowException(exception, this);
            }
        }

        /// <summary>
        /// Exceptions thrown by the hook are reported as well, not only those from opening the
        /// form.
        /// </summary>
        public virtual void CallContinueForm()
        {
            try
            {
                this.InitContinueForm();
                this.CallForm(ContinueForm);
            }
            catch (Exception exception)
            {
                ((IBaseService)BService.Instance).ShowException(exception, this);
            }
        }

        public virtual void CallBackForm()
        {
            try
            {
                this.InitBackForm();
                this.CallForm(BackForm);
            }
            catch (Exception exception)
            {
                ((IBaseService)BService.Instance).ShowException(exception, this);
            }
        }

        /// <summary>
        /// Exceptions from FlushValue reach the caller. The button handlers in subclasses catch
        /// them and show them.
        /// </summary>
        public virtual void Apply()
        {
            ParaView.FlushValue();
        }

        /// <summary>
        /// Hidden from designer serialization, so the designer never writes these form references
        /// into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IParaForm BackForm
        {
            get
            {
                return backForm;
            }
            set
            {
                backForm = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IParaForm ContinueForm
        {
            get
            {
                return continueForm;
            }
            set
            {
                continueForm = value;
            }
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
        /// Runs before a subclass's own InitializeComponent, so a subclass that sets Description
        /// replaces the text given here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Assi));
            SuspendLayout();
            resources.ApplyResources(this, "$this");
            Description = "ServoOne basic assistant";
            FormBorderStyle = FormBorderStyle.Sizable;
            Name = "Assi";
            ResumeLayout(false);
        }
    }
}

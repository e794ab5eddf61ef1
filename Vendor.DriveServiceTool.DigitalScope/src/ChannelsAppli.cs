/*
 * Hosts a ChannelsView for one digital scope as an application window. The scope comes directly
 * from a constructor or is looked up by the project path in args[0]. When no scope is found, the
 * window unregisters itself and stays invalid. Once a scope is set, it drives the window title,
 * the path and the closing of the window when the scope's data-model context is removed.
 */
using System.ComponentModel;
using System.Windows.Forms;
#region Default+ALL using
using DigitalScope_Resources = Vendor.DriveServiceTool.OEM_Resources.DigitalScope;

using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Controls = Vendor.DriveServiceTool.Controls;
using GeneralRessources = Vendor.DriveServiceTool.GeneralRessources;
#endregion

namespace Vendor.DriveServiceTool.DigitalScope
{
    /// <summary>
    /// Description of ChannelsAppli.
    /// </summary>
    public class ChannelsAppli :	AApplication
    {
        private System.ComponentModel.IContainer components;
        IDigitalScope scope;
        private ChannelsView channelsView1;

        #region constructors

        /// <summary>
        /// The first argument is a child path in the current project. If it does not resolve to an
        /// IDigitalScope, the cast yields null and the null branch below applies.
        /// </summary>
        public ChannelsAppli(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]) as IDigitalScope)
        {
        }


        public ChannelsAppli()
        {
            InitializeComponent();
        }

        public ChannelsAppli(IDigitalScope scope)
            : this()
        {
            // Without a scope, the window unregisters and returns before SetChannels, so Valid
            // stays false.
            if (scope == null)
            {
                CloseRegister();
                return;
            }

            SetChannels(scope);
           
        }

        #endregion
        #region overrides and interfaces

        /// <summary>
        /// Sets the Scope for the Channels View
        /// </summary>
        /// <param name="scope"></param>
        public void SetChannels(IDigitalScope scope)
        {
            // LinkObject, the stored scope and the view are all set together so that the title,
            // the path and the removal checks refer to the same scope.
            LinkObject = scope;
            this.scope = scope;
            channelsView1.SetChannels(scope);
        }

        /// <summary>
        /// returns if this App is Valid
        /// </summary>
        public override bool Valid
        {
            get
            {
                return (scope != null);
            }
        }


        public override void OnBeforeDmObjectRemoved(IDmObject obj)
        {
            // Closes this window when the removed object is an ancestor of the scope or belongs to
            // its context. Otherwise the base class handles the removal.
            if ((scope.IsChildOf(obj)) || (scope.IsContextMember(obj)))
            {
                CloseRegister();
                return;
            }

            base.OnBeforeDmObjectRemoved(obj);
        }
    
        /// <summary>
        /// Close the View 
        /// </summary>
        public override void Close()
        {
            // The channel views are closed before the base close runs.
            channelsView1.Close();
            base.Close();
        }


        protected override string shortName
        {
            get
            {
                // Any exception reading the scope's TextId leaves the fallback name, so the title
                // is never empty; e.g. "Digital Scope" followed by the localized channels text.
                string sn = "Digital Scope";
                try
                {
                    sn = scope.TextId;
                }
                catch
                {
                }
                return sn + " - " + Resource1.Channels;
            }
        }

        public override string Path
        {
            get
            {
                return scope.RootPath;
            }
        }
        #endregion
        #region Windows Forms designer support code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.channelsView1 = new Vendor.DriveServiceTool.DigitalScope.ChannelsView();
            this.SuspendLayout();
            // 
            // channelsView1
            // 
            this.channelsView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelsView1.Location = new System.Drawing.Point(0, 0);
            this.channelsView1.Name = "channelsView1";
            this.channelsView1.Size = new System.Drawing.Size(421, 339);
            this.channelsView1.TabIndex = 0;
            // 
            // ChannelsAppli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.channelsView1);
            this.Docked = true;
            this.Name = "ChannelsAppli";
            this.Size = new System.Drawing.Size(421, 339);
            this.ResumeLayout(false);
        }
        #endregion

    }
}

/*
 * Hosts a ControlView for one digital scope as an application window. It can be built from a
 * project path argument, from a scope, or empty. SetControl links the scope to the base
 * application and passes it to the view. The window closes itself when the scope, or an object it
 * belongs to or depends on, is about to be removed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.AFrame;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.DigitalScope
{
	public class ControlAppli : AApplication
	{
		private IDigitalScope scope;
		private System.ComponentModel.IContainer components = null;
		private ControlView controlView1;

		/// <summary>
		/// args[0] is looked up as a child of the project; a result that is not a digital scope
		/// becomes null.
		/// </summary>
		public ControlAppli(string[] args) : this(BService.Instance.Project.ChildAt(args[0]) as IDigitalScope)
		{
		}

		public ControlAppli()
		{
			InitializeComponent();
		}
		
		public ControlAppli(IDigitalScope Scope) : this()
		{
			if (Scope == null)
			{
				// With no scope the window unregisters itself, and Valid stays false.
				CloseRegister();
				return;
			}
			SetControl(Scope);
		}

		public void SetControl(IDigitalScope Scope)
		{
			LinkObject = Scope;
			scope = Scope;

			this.controlView1.SetControl(scope);
		}

		public override bool Valid
		{
			get
			{
				return (scope != null);
			}
		}

		public override void OnBeforeDmObjectRemoved(IDmObject obj)
		{
			if (scope.IsChildOf(obj) || scope.IsContextMember(obj))
				CloseRegister();
			else
				base.OnBeforeDmObjectRemoved(obj);
		}

		public override void Close()
		{
			controlView1.Close();
			base.Close();
		}

		protected override string shortName
		{
			get
			{
				// Each part falls back to its fixed text if the lookup throws, giving for example
				// "Digital Scope - Control".
				String scopeStamp = "Digital Scope";
				try
				{
					scopeStamp = scope.TextId;
				}
				catch
				{ }

				String controlStamp = "Control";
				try
				{
					controlStamp = scope.Control.TextId;
				}
				catch
				{ }

				return scopeStamp + " - " + controlStamp;
			}
		}

		public override string Path
		{
			get
			{
				return scope.Control.RootPath;
			}
		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.controlView1 = new ControlView();
			this.SuspendLayout();
			// 
			// controlView1
			// 
			this.controlView1.AutoSize = true;
			this.controlView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.controlView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlView1.Location = new System.Drawing.Point(0, 0);
			this.controlView1.MinimumSize = new System.Drawing.Size(198, 156);
			this.controlView1.Name = "controlView1";
			this.controlView1.Size = new System.Drawing.Size(210, 156);
			this.controlView1.TabIndex = 0;
			// 
			// ControlAppli
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.controlView1);
			this.Name = "ControlAppli";
			this.Size = new System.Drawing.Size(210, 154);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

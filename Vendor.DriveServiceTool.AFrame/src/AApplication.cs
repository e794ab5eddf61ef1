using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Vendor.DriveServiceTool;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;

namespace  Vendor.DriveServiceTool.AFrame
{
	/// <summary>
	/// Document window of any kind.
	/// This document is used as an application window.
	/// </summary>
	public class AApplication : ADocument, IApplication, IDmObjectFrame
	{
		/// <summary>
		/// Related object to this window.
		/// </summary>
		private IDmObject linkObject = null;
		/// <summary>
		/// Don't confuse with short name which is the document's toplevel
		/// node display name.
		/// </summary>
		private string localShortName = null;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object ParentFrame { get { return this; } }

		public virtual bool SetFocus(IDmObject x)
		{
			return false;
		}
        public AApplication()
		{
			InitializeComponent();
		}
        /// <summary>
        /// Will be called by BRegister directly before the Show() method.
        /// </summary>
        public virtual void InitOffline()
		{
		}
		public virtual bool Valid { get { return false; } }
		/// <summary>
		/// <para>
		/// Attribute related to extended node.
		/// Should be used to identify the extended node.
		/// </para>
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual IDmObject LinkObject
		{
			get { return linkObject; }
			set 
			{
				linkObject = value;
				if (linkObject != null)
				{
					ShowOnlineStatus(linkObject.Online);
				}
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual uint[] InvolvedParameters
		{
			get
			{
				return new uint[0];
			}
		}
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Windows.Forms.Control Content
		{
            get 
			{ 
				if (this != null)
				{
					return this as Control; 
				}
				return base.Content;
			}
        }
		protected virtual string shortName { get { return base.ShortName; } }
		public static string MakeApplicationName(IDmObject rootObject, string baseName)
		{
			if ((BService.Instance as IRegisterService).RegisterHandler.ShowDeviceNameInWindowCaption)
			{
				string p = "?Unknown device?";
				try
				{
					IParaDevice devx = rootObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
					p = devx.ToString();
					// If the device is a multi axis device but there's no IParaAxis 
					// available then try to find one....
					try
					{
						if (devx is IParaMultiAxisDevice)
						{
							if ((devx as IParaMultiAxisDevice).Axis.Length > 1)
							{
								if (!(rootObject is IParaAxis))
								{
									IParaAxis ax = rootObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
									if (ax != null)
									{
										if (!(ax is IParaDevice))
										{
											string axis = "?Unknown axis?";
											if (ax.Alias != null && !ax.Alias.Equals(""))
											{
												axis = ax.Alias;
											}
											else
											{
												axis = ax.TextId;
											}
											p = string.Format("{0} ({1})", 
												(rootObject.SearchBackward(typeof(IParaDevice)) as IParaDevice).ToString(),
												axis);
										}
									}
								}
							}
						}
					}
					catch
					{
					}
				}
				catch
				{
				}
				return string.Format("{0} \"{1}\"", baseName, p);
			}
			return baseName;
		}
		public override string ShortName
		{
			get 
			{ 
				// Cached!
				if (localShortName != null)
				{
					return localShortName;
				}
				// Cache value...
				return localShortName = 
					MakeApplicationName(LinkObject, shortName); 
			}
		}

		public virtual void OnBeforeDmObjectRemoved(IDmObject obj)
		{
		}
		public virtual void OnAfterDmObjectAdded(IDmObject parent)
		{
		}

		public virtual void OnAfterOnlineStateChanged(IDmObject parent)
		{
			if (LinkObject == null)
			{
				return;
			}
			if (parent != null)
			{
				if (parent == LinkObject || LinkObject.IsChildOf(parent))
				{
					ShowOnlineStatus(parent.Online);
				}
			}
		}

		private void CollectControls(Control parent, List<Control> list)
		{
			list.Add(parent);
			foreach (Control a in parent.Controls)
			{
				CollectControls(a, list);
			}
		}
		public virtual void ShowOnlineStatus(bool statusOnline)
		{
			List<Control> LCol = new List<Control>();
			CollectControls(Content, LCol);
			ShowOnlineStatus(statusOnline, LCol.ToArray());
		}
		public virtual void ShowOnlineStatus(bool statusOnline, Control[] controls)
		{
			foreach (Control c in controls)
			{
				try
				{
					if (statusOnline)
					{
						// 1.) If we are online we set all controls from blue color back to black color
						if (c.ForeColor.ToArgb() == System.Drawing.Color.Blue.ToArgb())
						{
							c.ForeColor = System.Drawing.Color.Black;
						}
					}
					else
					{
						// 2.) If we are offline we set all black controls to blue color
						if (c.ForeColor.ToArgb() == System.Drawing.Color.Black.ToArgb())
						{
							c.ForeColor = System.Drawing.Color.Blue;
						}
					}
				}
				catch
				{
				}

			}
		}
		public virtual void OnBeforeOnlineStateChanged(IDmObject parent)
		{
		}
		public virtual void OnUserlevelChanged(uint level)
		{
		}
		public virtual void OnParameterChangeDone(IParaChange change)
		{
		}
		public virtual void ConnectEvents()
		{
		}

		public virtual void ReleaseEvents()
		{
		}

		public override IHelpContext Help { get { return LinkObject == null ? base.Help : new AHelpContext(LinkObject.SearchBackward<IParaDevice>(), 
				LinkObject.HelpFilePath, LinkObject.HelpId, LinkObject.HelpFileFormat); } }

		public static string MakeShortName(IDmObject x)
		{
			try
			{
				return MakeApplicationName(x, x.ToString());
			}
			catch
			{
			}
			return "???";
		}
		public override string Path
		{
			get
			{
				if (LinkObject != null)
				{
					return LinkObject.RootPath;
				}
				return base.Path;
			}
		}

		/// <summary>
		/// Standard dispose method.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					foreach (object c in ControlContainer.Controls)
					{
						(c as Control).Dispose();
					}
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			// 
			// AApplication
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "AApplication";
			this.Size = new System.Drawing.Size(170, 167);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

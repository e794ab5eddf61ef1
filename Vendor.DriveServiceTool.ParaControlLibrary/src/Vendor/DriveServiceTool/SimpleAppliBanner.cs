/*
 * Shows a clickable banner carrying the root object's text, and on a click opens a signal dialog
 * for a signal folder found under that root. Setting RootObject or Level searches the object tree
 * for a folder whose access level does not exceed Level. The banner is visible only while
 * BannerVisible is true and such a folder was found. Mouse handlers on the control and its three
 * labels switch a highlight through ButtonFocus. Every handler passes exceptions to the shared
 * service for display.
 */
#region Using directives

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.DigitalScope;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion Using directives

namespace Vendor.DriveServiceTool
{
namespace ParaControlLibrary
{
/// <summary>
/// Summary description for SimpleAppliBanner.
/// Provides a ready made banner with folder name and a connection to the Scope.
/// A single Click on the folder name will open the scope and show all available signals. 
/// </summary>
public class SimpleAppliBanner : UserControl
{
    /// <summary>
    /// Tree root for the folder search; its TextId becomes the banner text.
    /// </summary>
    private IDmObject  rootObject;
	/// <summary>
	/// Result of DetermineSignals; null hides the banner and is handed unchanged to the dialog.
	/// </summary>
	private ISignalFolder signals;
    private uint level;
    /// <summary>
    /// Screen position where the dialog is opened, updated on mouse enter and on click.
    /// </summary>
    private Point lastPosition;
	/// <summary>
	/// Starts at Online, the zero member, matching the DefaultValue on VisuStyle.
	/// </summary>
	private VisuStyles visuStyle;
	private bool bannerVisible = true;
	public SimpleAppliBanner()
	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}

    /// <summary>
    /// Hidden from the designer and not serialized, so it must be assigned in code.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IDmObject RootObject
    {
        get { return rootObject; }
	    set 
        {
            rootObject = value;
            if (rootObject == null)
            {
                signals = null;
                SetVisibility();
            }
            else
            {
                signals = DetermineSignals(rootObject, Level);
                SetVisibility();
            }
        }
    }
	
	[DefaultValue(true)]
    public bool BannerVisible
	{
	    get { return bannerVisible; }
		set 
        { 
            // Parent visible applies too.
			bannerVisible = value;
            SetVisibility();
        }
	}
    
    /// <summary>
    /// Intro_label can safely read RootObject here because signals is only non-null after a search
    /// from a non-null RootObject.
    /// </summary>
    private void SetVisibility()
	{
        if (!BannerVisible || signals == null)
	    {
	        Visible = false;
	    }
	    else
	    {
	        Visible = true;
            Intro_label.Text = RootObject.TextId;
	    }
	}
    
	[DefaultValue(0)]
    public uint Level
    {
        get { return level; }
        set 
        { 
            // With no RootObject the value is only stored; the RootObject setter uses it later, so
            // the two properties may be set in either order.
            level = value;
            if (RootObject != null)
            {
                signals = DetermineSignals(RootObject,Level);
                SetVisibility();
            }
        }
    }

	/// <summary>
	/// Checks all direct children first, then recurses into each child in order and returns the
	/// first hit. With children A and B, a folder three levels down inside A beats one two levels
	/// down inside B. A node without children yields null.
	/// </summary>
	private ISignalFolder DetermineSignals(IDmObject root, uint level)
    {

        // first find a signal folder on this level
        foreach ( IDmObject o in root.Childs)
        {
            if (o is ISignalFolder && o.AccessLevel <= level)
            {
                return o as ISignalFolder;
            }
        }

        // no signal folder found on this level, now go deeper
        ISignalFolder ret = null;
        foreach ( IDmObject o in root.Childs)
        {
            ret = DetermineSignals(o,level);
            if (ret != null)
            {
                // signal folder found
                return ret;
            }
        }

        return null;
    }
    [DefaultValue(false)]
    public bool ButtonFocus
	{
	    get 
        { 
            if (Parent != null)
            {
                // Reports a highlight whenever the background differs from the parent's, or from
                // the system control colour when there is no parent.
                return BackColor != Parent.BackColor;
            }
            return BackColor != SystemColors.Control;
        }
        set 
        { 
            if (value)
            {
                BackColor = Color.LightSteelBlue;
                BorderStyle = BorderStyle.FixedSingle;
                // This assignment overrides the LightSteelBlue set two lines above, so the
                // highlight colour shown is GradientInactiveCaption.
                BackColor = SystemColors.GradientInactiveCaption;
            }
            else
            {
                if (Parent != null)
                {
                    BackColor = Parent.BackColor;
                }
                else
                {
                    BackColor = SystemColors.Control;
                }
                BorderStyle = BorderStyle.None;
            }
            // it looks strange that no refresh is done here, but 
            // this function will be called on every mouse movement 
            // inside this control and the refreh does not work well
            // in this repeating calls. So it is better to not refresh
        }
	}
	
	private void SimpleAppliBanner_MouseEnter(object sender, EventArgs e)
	{
        try
        {
		    ButtonFocus = true;
            lastPosition = Cursor.Position;
        }
        catch (Exception ex)
        {
            ((IBaseService)BService.Instance).ShowException(ex, this);
        }
	}

	private void SimpleAppliBanner_MouseLeave(object sender, EventArgs e)
	{
        try
        {
            Point pos = Cursor.Position;
            Control c ;
            if (sender is Control)
            {
                c = sender as Control;
            }
            else
            {
                c = this;
            }
            // Location is relative to the parent, so converting it through the parent gives the
            // control's screen bounds. Moving onto a child label stays inside them and keeps the
            // highlight.
            Rectangle r = new Rectangle(c.Parent.PointToScreen(c.Location), c.Size);
            if (!r.Contains(pos))
            {
                ButtonFocus = false;
            }   
        }
        catch (Exception ex)
        {
            ((IBaseService)BService.Instance).ShowException(ex, this);
        }     
	}

	private void SimpleAppliBanner_Click(object sender, EventArgs e)
	{
        try
        {
            lastPosition = Cursor.Position;
            // The wait cursor covers the time the dialog takes to open; the catch block also
            // restores the default cursor.
            Cursor.Current = Cursors.WaitCursor;
            OpenSignalDialog();
            Cursor.Current = Cursors.Default;
            ButtonFocus = false;
    	}
        catch (Exception ex)
        {
            Cursor.Current = Cursors.Default;
            ((IBaseService)BService.Instance).ShowException(ex, this);
        }        
	}

	private void SimpleAppliBannerSubObject_MouseLeave(object sender, EventArgs e)
	{
        try
        {
            Point pos = Cursor.Position;
            Control c ;
            if (sender is Control)
            {
                // The sender is one of the labels, so its parent is the banner itself. Moving
                // between labels therefore keeps the highlight.
                c = (sender as Control).Parent;
            }
            else
            {
                c = this.Parent;
            }
            Rectangle r = new Rectangle(c.Parent.PointToScreen(c.Location), c.Size);
            if (!r.Contains(pos))
            {
                ButtonFocus = false;
            }   
        }
        catch (Exception ex)
        {
            ((IBaseService)BService.Instance).ShowException(ex, this);
        }     
	}

    private void OpenSignalDialog()
    {
        // Owner form, the point of the last enter or click, and the folder found by the search are
        // passed through.
        NewSignalDialog.Show(FindForm(), false, false, false, lastPosition, signals);
    }

    public enum VisuStyles
		{
		Online,
		Offline,
		/// <summary>
		/// The aliases share values with Online and Offline, so the setter's two cases also cover
		/// them.
		/// </summary>
		Normal = Online, Disconnected = Offline // the names ParaDockedAppli (043) uses
		}
    
    [ DefaultValue( VisuStyles.Online )]
	public VisuStyles VisuStyle
	{
		get
		{
			return visuStyle;
		}
		set
		{
			visuStyle = value;
			// Only the two labels' text colours change; any value outside the two cases leaves the
			// colours as they were.
			switch (value)
			{
				case VisuStyles.Online:
					Text_label.ForeColor =  SystemColors.ControlText;
					Intro_label.ForeColor =  SystemColors.ControlText;
					break;
				case VisuStyles.Offline: 
					Text_label.ForeColor =  Color.Blue;
					Intro_label.ForeColor =  Color.Blue;
					break;
			}
		}
	}

	#region Component Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleAppliBanner));
        this.icon_label = new System.Windows.Forms.Label();
        this.Text_label = new System.Windows.Forms.Label();
        this.Intro_label = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // icon_label
        // 
        resources.ApplyResources(this.icon_label, "icon_label");
        this.icon_label.Image = global::Vendor.DriveServiceTool.ParaControlLibrary.Properties.Resources.ScopeSignalsAvialable;
        this.icon_label.Name = "icon_label";
        this.icon_label.Click += new System.EventHandler(this.SimpleAppliBanner_Click);
        this.icon_label.MouseEnter += new System.EventHandler(this.SimpleAppliBanner_MouseEnter);
        this.icon_label.MouseLeave += new System.EventHandler(this.SimpleAppliBannerSubObject_MouseLeave);
        // 
        // Text_label
        // 
        resources.ApplyResources(this.Text_label, "Text_label");
        this.Text_label.AutoEllipsis = true;
        this.Text_label.Name = "Text_label";
        this.Text_label.Click += new System.EventHandler(this.SimpleAppliBanner_Click);
        this.Text_label.MouseEnter += new System.EventHandler(this.SimpleAppliBanner_MouseEnter);
        this.Text_label.MouseLeave += new System.EventHandler(this.SimpleAppliBannerSubObject_MouseLeave);
        // 
        // Intro_label
        // 
        resources.ApplyResources(this.Intro_label, "Intro_label");
        this.Intro_label.AutoEllipsis = true;
        this.Intro_label.Name = "Intro_label";
        this.Intro_label.Click += new System.EventHandler(this.SimpleAppliBanner_Click);
        this.Intro_label.MouseEnter += new System.EventHandler(this.SimpleAppliBanner_MouseEnter);
        this.Intro_label.MouseLeave += new System.EventHandler(this.SimpleAppliBannerSubObject_MouseLeave);
        // 
        // SimpleAppliBanner
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CausesValidation = false;
        this.Controls.Add(this.Intro_label);
        this.Controls.Add(this.Text_label);
        this.Controls.Add(this.icon_label);
        this.Name = "SimpleAppliBanner";
        this.Click += new System.EventHandler(this.SimpleAppliBanner_Click);
        this.MouseEnter += new System.EventHandler(this.SimpleAppliBanner_MouseEnter);
        this.MouseLeave += new System.EventHandler(this.SimpleAppliBanner_MouseLeave);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
	#endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // Only the component container is released here; the labels are child controls and are
        // disposed through the base class.
        if( disposing )
        {
            if (components != null) 
            {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label icon_label;
    private System.Windows.Forms.Label Text_label;
    private System.Windows.Forms.Label Intro_label;
}
}
}

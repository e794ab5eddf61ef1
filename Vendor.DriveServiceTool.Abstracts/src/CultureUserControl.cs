/*
 * Provides a user control base with the same layout hook as the form base. PerformLayout and
 * ResumeLayout first pass the control to the registered service's ManageObjectText, guarded
 * against re-entry by the done flag, and report failures through ShowDesignModeError. Focus events
 * are forwarded to the overridable OnGotFocus, with exceptions recorded as warnings.
 */
namespace Vendor.DriveServiceTool.Abstracts;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Description résumée de CultureUserControl.
/// </summary>
public class CultureUserControl : System.Windows.Forms.UserControl
{
    private bool done = false;
    /// <summary> 
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public CultureUserControl()
    {
        // Cet appel est requis par le Concepteur Windows Forms.
        this.InitializeComponent();

        // The focus forwarder is subscribed only when DesignMode reports false at construction
        // time.
        if (!DesignMode)
        {
            GotFocus += new EventHandler(CultureUserControl_GotFocus);
        }
    }

    /// <summary>
    /// Empty hook for subclasses, called on each GotFocus; anything it throws becomes a warning
    /// rather than escaping the event.
    /// </summary>
    public virtual void OnGotFocus()
    {
    }

    private void CultureUserControl_GotFocus(object sender, EventArgs e)
    {
        try
        {
            this.OnGotFocus();
        }
        catch (System.Exception exc) { ((Vendor.DriveServiceTool.Interfaces.IMessageCollectionBase)((Vendor.DriveServiceTool.Interfaces.IBaseService)BService.Instance).MessageCollection).AddWarning(exc); }
    }

    /// <summary>
    /// Declared with new, so calls through a Control or UserControl reference bypass the text step.
    /// </summary>
    public new void PerformLayout()
    {
        try
        {
            // done stays true only while ManageObjectText runs, so a layout it triggers skips the
            // call; finally clears it if the call throws.
            if (!done && !DesignMode && BService.Instance is Vendor.DriveServiceTool.IFrame.IRegisterService registerService)
            {
                done = true;
                try
                {
                    registerService.ManageObjectText(this);
                }
                finally
                {
                    done = false;
                }
            }
            base.PerformLayout();
        }
        catch (System.Exception exc) { BService.ShowDesignModeError(exc, this); }
    }

    public new void ResumeLayout(bool performLayout)
    {
        try
        {
            if (!done && !DesignMode && BService.Instance is Vendor.DriveServiceTool.IFrame.IRegisterService registerService)
            {
                done = true;
                try
                {
                    registerService.ManageObjectText(this);
                }
                finally
                {
                    done = false;
                }
            }
            base.ResumeLayout(performLayout);
        }
        catch (System.Exception exc) { BService.ShowDesignModeError(exc, this); }
    }

    /// <summary> 
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The designer container is disposed only on explicit disposal, not when called from a
        // finalizer.
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants
    /// <summary> 
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
        // 
        // CultureUserControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Name = "CultureUserControl";
    }
    #endregion
}

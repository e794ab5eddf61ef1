/*
 * Provides a form base that, before laying itself out, passes itself to ManageObjectText when
 * BService.Instance implements IRegisterService and the form is not in design mode. The done flag
 * stops that call from running again while it is already in progress. Any exception from it or
 * from the layout goes to BService.ShowDesignModeError. Help requests go to the Help context,
 * which subclasses supply.
 */
namespace Vendor.DriveServiceTool.Abstracts;

using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Description résumée de CultureForm.
/// </summary>
public class CultureForm : Form
{
    #region Constructor
    //---------------------------------------------------------------
    private bool done = false;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Constructeur pour Windows Form Designer
    /// </summary>
    public CultureForm()
    {
        //
        // Requis pour la prise en charge du Concepteur Windows Forms
        //
        // Pas d'appel à InitializeComponent ici
        //
    }

    /// <summary>
    /// Hides Control.PerformLayout rather than overriding it, so only calls made through a
    /// CultureForm-typed reference run the text step.
    /// </summary>
    public new void PerformLayout()
    {
        try
        {
            // The done flag blocks re-entry, so if ManageObjectText lays the form out again, the
            // nested call goes straight to the base layout; the finally clears the flag even when
            // ManageObjectText throws.
            if (!done && !DesignMode && BService.Instance is Vendor.DriveServiceTool.IFrame.IRegisterService registerService)
            {
                done = true;
                try { registerService.ManageObjectText(this); }
                finally { done = false; }
            }
            // If ManageObjectText throws, this base layout is skipped and the error goes to
            // ShowDesignModeError.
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
                try { registerService.ManageObjectText(this); }
                finally { done = false; }
            }
            base.ResumeLayout(performLayout);
        }
        catch (System.Exception exc) { BService.ShowDesignModeError(exc, this); }
    }

    /// <summary>
    /// Returns AHelpContext.NoHelp by default; subclasses override it to supply their own help.
    /// </summary>
    [
    Browsable(false),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
    ]
    public virtual IFrame.IHelpContext Help { get { return AHelpContext.NoHelp; } }

    protected void CultureForm_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
        // The request is marked handled only for a valid context; otherwise default help handling
        // continues.
        if (Help.Valid)
        {
            Help.Show();
            hlpevent.Handled = true;
        }
    }

    private void CultureForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            Help.Show();
            // Cancelling stops the default help button behaviour once help has been shown; a
            // failure is recorded as a warning instead of propagating.
            e.Cancel = true;
        }
        catch (System.Exception exc) { ((Vendor.DriveServiceTool.Interfaces.IMessageCollectionBase)((Vendor.DriveServiceTool.Interfaces.IBaseService)BService.Instance).MessageCollection).AddWarning(exc); }
    }

    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // CultureForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(284, 262);
        this.HelpButton = true;
        this.Name = "CultureForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "CultureForm";
        this.HelpButtonClicked += new CancelEventHandler(CultureForm_HelpButtonClicked);
        this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CultureForm_HelpRequested);
        base.ResumeLayout(false);
    }
    #endregion
}

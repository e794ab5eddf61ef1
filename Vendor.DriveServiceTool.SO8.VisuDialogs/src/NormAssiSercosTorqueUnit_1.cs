/*
 * A wizard page edits parameter 10086, subindex 0, through two bound editors. Three radio buttons
 * write the low three bits (mask 111b, values 000b, 001b, 010b), and a pair of buttons sets bit 6.
 * On Continue, the same parameter is read back and its low three bits choose the next page, while
 * Back returns to NormAssiSercos_0. Both constructors build the controls before handing paraView1
 * to InitParaView.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
  public class NormAssiSercosTorqueUnit_1 : AssiMiddle
  {
    private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer) null;
    private System.Windows.Forms.Label label1;
    private ParaControlLibrary.ParaView paraView1;
    private System.Windows.Forms.Label label2;
    private ParaControlLibrary.SubParaMaskedBinaryValueContainer subParaMaskedBinaryValueContainer1;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.Label label3;
    private ParaControlLibrary.SubParaSingleBitEditContainer subParaSingleBitEditContainer1;
    private System.Windows.Forms.RadioButton radioButton4;
    private System.Windows.Forms.RadioButton radioButton5;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Label label7;

    public NormAssiSercosTorqueUnit_1()
    {
      this.InitializeComponent();
      // Must follow InitializeComponent, which is where paraView1 is created; called earlier it
      // would receive null.
      this.InitParaView((ParaControlLibrary.ParaView) this.paraView1);
    }

    public NormAssiSercosTorqueUnit_1(IDmObject paraSet)
      : base(paraSet)
    {
      this.InitializeComponent();
      this.InitParaView((ParaControlLibrary.ParaView) this.paraView1);
    }

    public override void CallContinueForm()
    {
      try
      {
        // The double is rounded to UInt64; a negative value throws OverflowException, which the
        // catch below reports instead of navigating.
        UInt64 num = Convert.ToUInt64(((IParaGroup) this.ParaView.ParaSet).Parameter(10086U)[0U].DirectAsDouble);
        // The mask is 7, keeping bits 0 to 2; for example 66 (1000010b, bit 6 set) gives 66 & 7 =
        // 2 and opens the rotational page.
        if ((num & (UInt64) Convert.ToInt32("00000111", 2)) == 0UL)
          this.CallForm((IParaForm) new NormAssiSercos_0());
        else if ((num & (UInt64) Convert.ToInt32("00000111", 2)) == 1UL)
          this.CallForm((IParaForm) new NormAssiSercosTorqueUnit_2_linear());
        else
        {
          // Masked values 3 to 7 open no page, so the dialog stays where it is.
          if ((num & (UInt64) Convert.ToInt32("00000111", 2)) != 2UL)
            return;
          this.CallForm((IParaForm) new NormAssiSercosTorqueUnit_2_rotational());
        }
      }
      catch (Exception ex)
      {
        ((IBaseService) BService.Instance).ShowException(ex, (object) this);
      }
    }

    public override void InitBackForm()
    {
      base.InitBackForm();
      this.BackForm = (IParaForm) new NormAssiSercos_0();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (NormAssiSercosTorqueUnit_1));
      this.label1 = new System.Windows.Forms.Label();
      this.paraView1 = new ParaControlLibrary.ParaView();
      this.label2 = new System.Windows.Forms.Label();
      this.subParaMaskedBinaryValueContainer1 = new ParaControlLibrary.SubParaMaskedBinaryValueContainer();
      this.radioButton3 = new System.Windows.Forms.RadioButton();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.label3 = new System.Windows.Forms.Label();
      this.subParaSingleBitEditContainer1 = new ParaControlLibrary.SubParaSingleBitEditContainer();
      this.radioButton5 = new System.Windows.Forms.RadioButton();
      this.radioButton4 = new System.Windows.Forms.RadioButton();
      this.panel5 = new System.Windows.Forms.Panel();
      this.panel6 = new System.Windows.Forms.Panel();
      this.label7 = new System.Windows.Forms.Label();
      this.subParaMaskedBinaryValueContainer1.SuspendLayout();
      this.subParaSingleBitEditContainer1.SuspendLayout();
      this.panel5.SuspendLayout();
      this.SuspendLayout();
      this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources((object) this.button_Cancel, "button_Cancel");
      resources.ApplyResources((object) this.button_back, "button_back");
      resources.ApplyResources((object) this.button_Continue, "button_Continue");
      resources.ApplyResources((object) this.button1, "button1");
      resources.ApplyResources((object) this.label1, "label1");
      this.label1.Name = "label1";
      this.paraView1.BackColor = System.Drawing.Color.Red;
      this.paraView1.LinkObject = (IDmObject) null;
      resources.ApplyResources((object) this.paraView1, "paraView1");
      this.paraView1.Name = "paraView1";
      resources.ApplyResources((object) this.label2, "label2");
      this.label2.Name = "label2";
      this.subParaMaskedBinaryValueContainer1.Controls.Add((System.Windows.Forms.Control) this.radioButton3);
      this.subParaMaskedBinaryValueContainer1.Controls.Add((System.Windows.Forms.Control) this.radioButton2);
      this.subParaMaskedBinaryValueContainer1.Controls.Add((System.Windows.Forms.Control) this.radioButton1);
      this.subParaMaskedBinaryValueContainer1.F1Enable = true;
      this.subParaMaskedBinaryValueContainer1.IdPara = "10086";
      this.subParaMaskedBinaryValueContainer1.IdSubPara = "0";
      resources.ApplyResources((object) this.subParaMaskedBinaryValueContainer1, "subParaMaskedBinaryValueContainer1");
      this.subParaMaskedBinaryValueContainer1.Mask = "111b";
      this.subParaMaskedBinaryValueContainer1.Name = "subParaMaskedBinaryValueContainer1";
      this.subParaMaskedBinaryValueContainer1.ParaId = 10086U;
      this.subParaMaskedBinaryValueContainer1.ParaSubId = 0U;
      this.subParaMaskedBinaryValueContainer1.ToolTipEnable = true;
      resources.ApplyResources((object) this.radioButton3, "radioButton3");
      this.radioButton3.Name = "radioButton3";
      this.radioButton3.TabStop = true;
      this.radioButton3.Tag = (object) "010b";
      this.radioButton3.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.radioButton2, "radioButton2");
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.TabStop = true;
      this.radioButton2.Tag = (object) "001b";
      this.radioButton2.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.radioButton1, "radioButton1");
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.TabStop = true;
      this.radioButton1.Tag = (object) "000b";
      this.radioButton1.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.label3, "label3");
      this.label3.Name = "label3";
      this.subParaSingleBitEditContainer1.Bit = 6;
      this.subParaSingleBitEditContainer1.Controls.Add((System.Windows.Forms.Control) this.radioButton5);
      this.subParaSingleBitEditContainer1.Controls.Add((System.Windows.Forms.Control) this.radioButton4);
      this.subParaSingleBitEditContainer1.F1Enable = true;
      this.subParaSingleBitEditContainer1.IdPara = "10086";
      this.subParaSingleBitEditContainer1.IdSubPara = "0";
      this.subParaSingleBitEditContainer1.IsAutoTestModeActive = false;
      resources.ApplyResources((object) this.subParaSingleBitEditContainer1, "subParaSingleBitEditContainer1");
      this.subParaSingleBitEditContainer1.Name = "subParaSingleBitEditContainer1";
      this.subParaSingleBitEditContainer1.ParaId = 10086U;
      this.subParaSingleBitEditContainer1.ParaSubId = 0U;
      this.subParaSingleBitEditContainer1.ToolTipEnable = true;
      resources.ApplyResources((object) this.radioButton5, "radioButton5");
      this.radioButton5.Name = "radioButton5";
      this.radioButton5.TabStop = true;
      this.radioButton5.Tag = (object) "1";
      this.radioButton5.UseVisualStyleBackColor = true;
      resources.ApplyResources((object) this.radioButton4, "radioButton4");
      this.radioButton4.Name = "radioButton4";
      this.radioButton4.TabStop = true;
      this.radioButton4.Tag = (object) "0";
      this.radioButton4.UseVisualStyleBackColor = true;
      this.panel5.BackColor = System.Drawing.Color.White;
      this.panel5.Controls.Add((System.Windows.Forms.Control) this.panel6);
      this.panel5.Controls.Add((System.Windows.Forms.Control) this.label7);
      resources.ApplyResources((object) this.panel5, "panel5");
      this.panel5.Name = "panel5";
      resources.ApplyResources((object) this.panel6, "panel6");
      this.panel6.Name = "panel6";
      resources.ApplyResources((object) this.label7, "label7");
      this.label7.Name = "label7";
      this.AcceptButton = (System.Windows.Forms.IButtonControl) this.button_Continue;
      resources.ApplyResources((object) this, "$this");
      this.CancelButton = (System.Windows.Forms.IButtonControl) this.button_Cancel;
      this.Controls.Add((System.Windows.Forms.Control) this.panel5);
      this.Controls.Add((System.Windows.Forms.Control) this.subParaSingleBitEditContainer1);
      this.Controls.Add((System.Windows.Forms.Control) this.subParaMaskedBinaryValueContainer1);
      this.Controls.Add((System.Windows.Forms.Control) this.label2);
      this.Controls.Add((System.Windows.Forms.Control) this.paraView1);
      this.Controls.Add((System.Windows.Forms.Control) this.label3);
      this.Controls.Add((System.Windows.Forms.Control) this.label1);
      this.Guid = new Guid("aadda7b2-16d7-4cc3-9ff3-fcc6fd442883");
      this.Name = nameof (NormAssiSercosTorqueUnit_1);
      this.Controls.SetChildIndex((System.Windows.Forms.Control) this.label1, 0);
      this.Controls.SetChildIndex((System.Windows.Forms.Control) this.label3, 0);
      this.Controls.SetChildIndex((System.Windows.Forms.Control) this.paraView1, 0);
      this.Controls.SetChildIndex((System.Windows.Forms.Control) this.label2, 0);
      this.Controls.SetChildIndex((System.Windows.Forms.Control) this.subParaMaskedBinaryValueContainer1, 0);
      this.Controls.SetChildIndex((System.Windows.Forms.Control) this.subParaSingleBitEditContainer1, 0);
      this.Controls.SetChildIndex((System.Windows.Forms.Control) this.panel5, 0);
      this.subParaMaskedBinaryValueContainer1.ResumeLayout(false);
      this.subParaMaskedBinaryValueContainer1.PerformLayout();
      this.subParaSingleBitEditContainer1.ResumeLayout(false);
      this.subParaSingleBitEditContainer1.PerformLayout();
      this.panel5.ResumeLayout(false);
      this.panel5.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}

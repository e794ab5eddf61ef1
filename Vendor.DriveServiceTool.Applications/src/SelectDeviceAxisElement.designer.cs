using System.ComponentModel;
using System.Drawing;

namespace Vendor.DriveServiceTool.Applications
{
   partial class SelectDeviceAxisElement
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.selectDevice_checkBox = new System.Windows.Forms.CheckBox();
         this.deviceName_label = new System.Windows.Forms.Label();
         this.selectAxis_checkBox = new System.Windows.Forms.CheckBox();
         this.firmware_axisName_label = new System.Windows.Forms.Label();
         this.ipAddress_label = new System.Windows.Forms.Label();
         this.online_label = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // selectDevice_checkBox
         // 
         this.selectDevice_checkBox.Location = new System.Drawing.Point(1, 0);
         this.selectDevice_checkBox.Name = "selectDevice_checkBox";
         this.selectDevice_checkBox.Size = new System.Drawing.Size(18, 19);
         this.selectDevice_checkBox.TabIndex = 0;
         this.selectDevice_checkBox.UseVisualStyleBackColor = true;
         this.selectDevice_checkBox.CheckedChanged += new System.EventHandler(this.selectDevice_checkBox_CheckedChanged);
         // 
         // deviceName_label
         // 
         this.deviceName_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.deviceName_label.Location = new System.Drawing.Point(25, 2);
         this.deviceName_label.Name = "deviceName_label";
         this.deviceName_label.Size = new System.Drawing.Size(215, 21);
         this.deviceName_label.TabIndex = 1;
         this.deviceName_label.Text = "-";
         // 
         // selectAxis_checkBox
         // 
         this.selectAxis_checkBox.Location = new System.Drawing.Point(246, 0);
         this.selectAxis_checkBox.Name = "selectAxis_checkBox";
         this.selectAxis_checkBox.Size = new System.Drawing.Size(18, 19);
         this.selectAxis_checkBox.TabIndex = 2;
         this.selectAxis_checkBox.UseVisualStyleBackColor = true;
         this.selectAxis_checkBox.CheckedChanged += new System.EventHandler(this.selectAxis_checkBox_CheckedChanged);
         // 
         // firmware_axisName_label
         // 
         this.firmware_axisName_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.firmware_axisName_label.Location = new System.Drawing.Point(270, 2);
         this.firmware_axisName_label.Name = "firmware_axisName_label";
         this.firmware_axisName_label.Size = new System.Drawing.Size(168, 21);
         this.firmware_axisName_label.TabIndex = 3;
         this.firmware_axisName_label.Text = "-";
         // 
         // ipAddress_label
         // 
         this.ipAddress_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ipAddress_label.Location = new System.Drawing.Point(444, 2);
         this.ipAddress_label.Name = "ipAddress_label";
         this.ipAddress_label.Size = new System.Drawing.Size(99, 21);
         this.ipAddress_label.TabIndex = 4;
         this.ipAddress_label.Text = "-";
         // 
         // online_label
         // 
         this.online_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.online_label.Location = new System.Drawing.Point(549, 2);
         this.online_label.Name = "online_label";
         this.online_label.Size = new System.Drawing.Size(92, 21);
         this.online_label.TabIndex = 5;
         this.online_label.Text = "-";
         // 
         // SelectDeviceAxisElement
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.online_label);
         this.Controls.Add(this.ipAddress_label);
         this.Controls.Add(this.firmware_axisName_label);
         this.Controls.Add(this.selectAxis_checkBox);
         this.Controls.Add(this.deviceName_label);
         this.Controls.Add(this.selectDevice_checkBox);
         this.Name = "SelectDeviceAxisElement";
         this.Size = new System.Drawing.Size(652, 25);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.CheckBox selectDevice_checkBox;
      private System.Windows.Forms.Label deviceName_label;
      private System.Windows.Forms.CheckBox selectAxis_checkBox;
      private System.Windows.Forms.Label firmware_axisName_label;
      private System.Windows.Forms.Label ipAddress_label;
      private System.Windows.Forms.Label online_label;
   }
}

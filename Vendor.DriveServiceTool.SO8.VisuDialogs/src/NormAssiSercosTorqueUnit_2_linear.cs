/*
 * Runs one page of a step-by-step dialog sequence that sets a torque unit from the drive's
 * parameter set. Both constructors call Init, which builds the designer controls, fills the bit-4
 * combo box with "N" and "lbf", and binds the parameter view. Back opens
 * NormAssiSercosVelocityUnit_1 and Continue opens NormAssiSercos_0. Apply branches on bit 3 of
 * parameter 10086: when it is clear, fixed unit values are written, and when it is set, the user's
 * choices are copied into parameters 293 to 295.
 */
using System;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;

namespace Vendor.DriveServiceTool.SO8.VisuDialogs
{
    public partial class NormAssiSercosTorqueUnit_2_linear : AssiMiddle
    {

        void Init() 
        {
            InitializeComponent();
            // Items are added after InitializeComponent, because only then does the combo box
            // exist.
            subParaSingleBitComboBox1.ComboBox.Items.Add("N");
            subParaSingleBitComboBox1.ComboBox.Items.Add("lbf");

            InitParaView(paraView1);
        }

        public NormAssiSercosTorqueUnit_2_linear()
            :base()
        {
            Init();
        }
        public NormAssiSercosTorqueUnit_2_linear(IDmObject paraSet)
            : base(paraSet)
        {
            Init();
        }

        public override void InitContinueForm()
        {
            base.InitContinueForm();
            ContinueForm = new NormAssiSercos_0();
        }

        public override void InitBackForm()
        {
            base.InitBackForm();
            BackForm = new NormAssiSercosVelocityUnit_1();
        }

        public override void Apply()
        {
            base.Apply();

            // The double is rounded to ulong before masking, so a value of 8 takes the else branch
            // and a value of 4 takes this one.
            if((Convert.ToUInt64(ParaView.ParaSet.Parameter(10086u)[0u].AsDouble ) & ( Convert.ToUInt64(1) << 3)) == 0ul )  // not prog inlin          
            // dir motor torque unit 10 exp (0)* 10 exp (0)/ 1
              {
                // save  status                    
                ulong statusMask = Convert.ToUInt64(ParaView.ParaSet.Parameter(10086u)[0u].DirectAsDouble);
                     statusMask = statusMask & ~( Convert.ToUInt64(1) << 4 ); // clear => v
                ParaView.ParaSet.Parameter(10086u)[0u].DirectAsDouble = Convert.ToDouble(statusMask); 
                ParaView.ParaSet.Parameter(293u)[0u].DirectAsString = "N";
                     // Parameter 10086 is read again after the unit text is written, and bit 4 is
                     // cleared a second time, so the value stored last has that bit off.
                     statusMask = Convert.ToUInt64(ParaView.ParaSet.Parameter(10086u)[0u].DirectAsDouble);
                     statusMask = statusMask & ~( Convert.ToUInt64(1) << 4 );
                ParaView.ParaSet.Parameter(10086u)[0u].DirectAsDouble = Convert.ToDouble(statusMask); 
           
            // int-value unit_m unit 
                ParaView.ParaSet.Parameter(10093u)[0u].DirectAsDouble = 1;
                ParaView.ParaSet.Parameter(10094u)[0u].DirectAsDouble = 0;
            // float-value 
                ParaView.ParaSet.Parameter(294u)[0u].DirectAsDouble = 0;
                ParaView.ParaSet.Parameter(295u)[0u].DirectAsDouble = 1;
              }
              else
              {
                // prog inlin

                ParaView.ParaSet.Parameter(293u)[0u].DirectAsString = subParaSingleBitComboBox1.ComboBox.Text; // unit text N or lbf from the combo box
                // The pairing matches the fixed branch: 10094 goes to 294 and 10093 goes to 295.
                ParaView.ParaSet.Parameter(294u)[0u].DirectAsDouble = ParaView.ParaSet.Parameter(10094u)[0u].AsDouble;
                ParaView.ParaSet.Parameter(295u)[0u].DirectAsDouble = ParaView.ParaSet.Parameter(10093u)[0u].AsDouble;
              }
        }



}
}

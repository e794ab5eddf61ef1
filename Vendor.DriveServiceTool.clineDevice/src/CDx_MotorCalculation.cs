/*
 * Provides an entry mask that turns linear-motor type-plate entries into drive parameters and
 * writes them to the last parameter set of the linked device. The group constructor runs init,
 * which builds the controls, finds the device through LinkObject and picks its parameter set; both
 * must succeed before the calculate button can work. On a click, calculate_button_Click parses the
 * text boxes into LinDriveTypePlate, reads the current device values, lets
 * CDX_CalculateLinDrivePara fill LinDriveDevicePara, and writes each slot back to the
 * ParameterList entry of the same name. CalculateAutoCommutationValues then derives current limits
 * from the MOCNM value just written.
 */
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;

namespace Vendor.DriveServiceTool.clineDevice
{
	#region class MotorCalculation
	/// <summary>
	/// class MotorCalculation
	/// </summary>
	public class CDx_MotorCalculation : SignedAppli
	{

        #region Attributes
        /// <summary>
        /// Device found by GetActualDevice; it stays null when the parameterless constructor is
        /// used, because only init looks it up.
        /// </summary>
        private IParaDevice device;
        /// <summary>
        /// Last parameter set of device, chosen in GetParaSet; every read and write in the click
        /// handler and in CalculateAutoCommutationValues goes through subindexes of its parameters.
        /// </summary>
        private IParaSet paraSet;
        #endregion


		#region constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="CDx_MotorCalculation"/> class.
		/// </summary>
        public CDx_MotorCalculation()
		{
            // InitializeComponent, called right after, assigns these same four values again, so
            // its values are the ones that remain.
            Guid = new System.Guid("79e47345-b912-42b0-8719-fce16ce7505e");
            Description = "Entry mask for calculating the motor parameter outof hte name plate data.";
            DesignedBy = "Alex Sample";
            DesignedFor = "CDx";                     

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CDx_MotorCalculation"/> class.
        /// </summary>
        /// <param name="group"></param>
        public CDx_MotorCalculation(IDmObject group)
            : base(group)
        {
            // Runs after the base constructor has received group; unlike the parameterless
            // constructor, this path also resolves device and paraSet, which the calculate button
            // needs.
            this.init();
        }
        /// <summary>
        /// Looks up the group by args[0] in the current project and hands it to the group
        /// constructor; args needs at least one element or the indexing throws before any control
        /// is built.
        /// </summary>
        public CDx_MotorCalculation(string[] args)
            : this(BService.Instance.Project.ChildAt(args[0]))
        {
        }
        #endregion

        #region private methode
        /// <summary>
        /// Order matters: InitializeComponent creates paraView1 before it is assigned to ParaView,
        /// and GetActualDevice must fill device before GetParaSet dereferences it.
        /// </summary>
        private void init()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            ParaView = paraView1;
            paraView1.ParentControl = this;

            GetActualDevice();
            GetParaSet();

            // Pre-fills the scaling entry, so the calculation uses a scaling of 1 unless the user
            // enters another value; the calculation header allows 1 or 4.
            if (scaling_textBox != null)
            {
                scaling_textBox.Text = "1";
            }
        }

        private void GetActualDevice()
        {
            // Asks LinkObject to search backward for an IParaDevice; the as-cast yields null if
            // the result is not one, and GetParaSet then throws on device.ParaSets.
            device = this.LinkObject.SearchBackward(typeof(IParaDevice)) as IParaDevice;
        }
        private void GetParaSet()
        {
            // activeParaSetIdx holds the count of parameter sets, so Length - 1 picks the last
            // one; with three sets it is index 2, and with none the index is -1 and the array
            // access throws.
            int activeParaSetIdx = device.ParaSets.Length;
            paraSet = device.ParaSets[activeParaSetIdx - 1];
        }
        #endregion

        #region eventMethode
        /// <summary>
        /// Nothing is written to the device until parsing, the device reads and the calculation
        /// have all succeeded; after that the writes and the auto-commutation update follow in that
        /// order.
        /// </summary>
        private void calculate_button_Click(object sender, System.EventArgs e)
        {
            try
            {
                #region Fill ConstValues
                // The device reads share this try with the text parsing. A failing device read
                // is passed on to the outer handler, and the method returns before anything is
                // written.
                bool entriesParsed = false;
                // Each text box is converted in turn, the scaling text going into the
                // OneMagnetPitch slot; the first entry that StringToDouble rejects throws while
                // entriesParsed is still false, which the catch reports as a format error. Slots
                // already filled keep their new values, but every slot is refilled before the next
                // calculation.
                try
                {
                    // LinDriveTypePlate - data, taken from user entries
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.MagnetPitch] =
                        BSubParaFloat.StringToDouble(this.magnetPitch_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.MaxSpeed] =
                        BSubParaFloat.StringToDouble(this.maximumSpeed_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.ContCurrent] =
                        BSubParaFloat.StringToDouble(this.continuousCurrent_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.ContForce] =
                        BSubParaFloat.StringToDouble(this.continuesForce_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.MaxCurrent] =
                        BSubParaFloat.StringToDouble(this.maximumCurrent_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.MaxForce] =
                        BSubParaFloat.StringToDouble(this.maximumForce_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.WeightCoil] =
                        BSubParaFloat.StringToDouble(this.weightCoilUnit_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.BackEMF] =
                        BSubParaFloat.StringToDouble(this.backEMF_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.ResistancePerPhase] =
                        BSubParaFloat.StringToDouble(this.resistancePerPhase_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.InductancePerPhase] =
                        BSubParaFloat.StringToDouble(this.inductancePerPhase_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.OneMagnetPitch] =
                        BSubParaFloat.StringToDouble(this.scaling_textBox.Text);
                    LinDriveTypePlate[(int)ID_LinDriveTypePlate.PeriodEncoder] =
                        BSubParaFloat.StringToDouble(this.periodEncoder_textBox.Text);
                    entriesParsed = true;

                    // LinDriveDevicePara - data, taken from device           
                    LinDriveDevicePara[(int)CdxParaNum.SCSMX] = paraSet.Parameter((int)ParameterList.SCSMX)[0].DirectAsDouble;
                    // Each device value is read from subindex 0 of its parameter into the
                    // CdxParaNum slot of the same name.
                    LinDriveDevicePara[(int)CdxParaNum.MOSNM] = paraSet.Parameter((int)ParameterList.MOSNM)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOCNM] = paraSet.Parameter((int)ParameterList.MOCNM)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOMNM] = paraSet.Parameter((int)ParameterList.MOMNM)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.TCMMX] = paraSet.Parameter((int)ParameterList.TCMMX)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOJNM] = paraSet.Parameter((int)ParameterList.MOJNM)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.SCJ] = paraSet.Parameter((int)ParameterList.SCJ)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOFNM] = paraSet.Parameter((int)ParameterList.MOFNM)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOR_S] = paraSet.Parameter((int)ParameterList.MOR_S)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOL_S] = paraSet.Parameter((int)ParameterList.MOL_S)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.ECLN1] = paraSet.Parameter((int)ParameterList.ECLN1)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.ECTYP] = paraSet.Parameter((int)ParameterList.ECTYP)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MONPP] = paraSet.Parameter((int)ParameterList.MONPP)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.CFMOT] = paraSet.Parameter((int)ParameterList.CFMOT)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOVNM] = paraSet.Parameter((int)ParameterList.MOVNM)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOPNM] = paraSet.Parameter((int)ParameterList.MOPNM)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.MOFN] = paraSet.Parameter((int)ParameterList.MOFN)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.CCG] = paraSet.Parameter((int)ParameterList.CCG)[0].DirectAsDouble;
                    LinDriveDevicePara[(int)CdxParaNum.CCTLG] = paraSet.Parameter((int)ParameterList.CCTLG)[0].DirectAsDouble;

                }
                catch (System.Exception ex)
                {
                    string temp = ex.Message;
                    if (entriesParsed)
                        throw;
                   
                    // Cause: User entries are no values
                    OKCancelDialog okDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.WrongFormat, GeneralRessources.Text.OK, true,
                            GeneralRessources.Text.Cancel, false, Images.Info32x32);
                    // The dialog is modal over the form that hosts this control; the return after
                    // it leaves the device untouched.
                    okDialog.ShowDialog(this.FindForm());

                    return;
                }
                #endregion

                #region Calculation
                // The calculation fills LinDriveDevicePara in place; on false the array keeps the
                // computed values, NaN or infinite ones included, but the method returns before
                // any of them reaches the device.
                if (!this.CDX_CalculateLinDrivePara(ref this.LinDriveTypePlate, ref this.LinDriveDevicePara))
                {
                    OKCancelDialog okDialog = new OKCancelDialog(GeneralRessources.Text.Caption_Caution, GeneralRessources.Text.CalculationNotSuccessful, GeneralRessources.Text.OK, true,
                        GeneralRessources.Text.Cancel, false, Images.Info32x32);
                    okDialog.ShowDialog(this.FindForm());
                    return;
                }

                // Save/Set calculated values to device
                paraSet.Parameter((int)ParameterList.SCSMX)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.SCSMX];
                // Writes go one by one to subindex 0 in this order; if one throws, the outer catch
                // reports it, the parameters before it keep their new values, and the rest and the
                // auto-commutation values stay as they were.
                paraSet.Parameter((int)ParameterList.MOSNM)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOSNM];
                paraSet.Parameter((int)ParameterList.MOCNM)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOCNM];
                paraSet.Parameter((int)ParameterList.MOMNM)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOMNM];
                paraSet.Parameter((int)ParameterList.TCMMX)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.TCMMX];
                paraSet.Parameter((int)ParameterList.MOJNM)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOJNM];
                paraSet.Parameter((int)ParameterList.SCJ)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.SCJ];
                paraSet.Parameter((int)ParameterList.MOFNM)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOFNM];
                paraSet.Parameter((int)ParameterList.MOR_S)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOR_S];
                paraSet.Parameter((int)ParameterList.MOL_S)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOL_S];
                paraSet.Parameter((int)ParameterList.ECLN1)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.ECLN1];
                paraSet.Parameter((int)ParameterList.ECTYP)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.ECTYP];
                paraSet.Parameter((int)ParameterList.MONPP)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MONPP];
                paraSet.Parameter((int)ParameterList.CFMOT)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.CFMOT];
                paraSet.Parameter((int)ParameterList.MOVNM)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOVNM];
                paraSet.Parameter((int)ParameterList.MOPNM)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOPNM];
                paraSet.Parameter((int)ParameterList.MOFN)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.MOFN];
                paraSet.Parameter((int)ParameterList.CCG)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.CCG];
                paraSet.Parameter((int)ParameterList.CCTLG)[0].DirectAsDouble = LinDriveDevicePara[(int)CdxParaNum.CCTLG];

                // added for auto commutation
                CalculateAutoCommutationValues();
                #endregion
            }
            catch (System.Exception ex)
            {
                // Any failure besides the format error, including a rethrown device read or a
                // failed write, is added as a warning and shown to the user; nothing is rolled
                // back.
                BService.Instance.MessageCollection.AddWarning(ex);
                BService.Instance.ShowException(ex, this);
                return;
            }
        }

        /// <summary>
        /// Runs after the calculated values were written, because it reads MOCNM back from the
        /// parameter set rather than from LinDriveDevicePara. It sets subindexes 0 to 3 of IENCC to
        /// the square root of 2 times MOCNM and those of IENCT to 1000; any exception is kept as a
        /// warning instead of reaching the user dialog.
        /// </summary>
        private void CalculateAutoCommutationValues()
        {
            try
            {
                /* Attention: For older firmware, autocommutation is switchted off,
                 *            because parameter IENC ist still a selection parameter
                */
                int vCCTCM = (int)paraSet.Parameter((int)ParameterList.IENCT)[0].AsInt;
                // IENCT is read in the line above before any write, so if that read throws,
                // neither IENCC nor IENCT is changed.
                double vMOCNM = paraSet.Parameter((int)ParameterList.MOCNM)[0].AsDouble;
                
                // Example: MOCNM of 2 gives 1.414 * 2 = 2.828, written to all four IENCC
                // subindexes below.
                double vCCVCM = System.Math.Sqrt(2) * vMOCNM;
                paraSet.Parameter((int)ParameterList.IENCC)[0].DirectAsDouble = vCCVCM;
                paraSet.Parameter((int)ParameterList.IENCC)[1].DirectAsDouble = vCCVCM;
                paraSet.Parameter((int)ParameterList.IENCC)[2].DirectAsDouble = vCCVCM;
                paraSet.Parameter((int)ParameterList.IENCC)[3].DirectAsDouble = vCCVCM;
                paraSet.Parameter((int)ParameterList.IENCT)[0].DirectAsDouble = 1000;
                paraSet.Parameter((int)ParameterList.IENCT)[1].DirectAsDouble = 1000;
                paraSet.Parameter((int)ParameterList.IENCT)[2].DirectAsDouble = 1000;
                paraSet.Parameter((int)ParameterList.IENCT)[3].DirectAsDouble = 1000;
            }
            catch (System.Exception ex)
            {
                // The warning carries the exception message; values already written before a
                // failing write stay in place.
                BService.Instance.MessageCollection.AddWarning(ex.Message, "no auto commutation available", "");
            }
        }
        // CDX_CalculateLinDrivePara
        // Calculate motor parameters from typical motor parameter data
        private bool CDX_CalculateLinDrivePara(ref double[] TypePlate, ref double[] DevicePara)
        {

            /*
            *    Purpose:
            *       calculate motor parameters from typical motor parameter data
            *    Input:
            *       double type_plate[12] - typical motor parameter data
            *       b - magnet pitch, [mm]
            *       C_sn - maximum speed, [mm/s]
            *       C_s - continuous current, [A]
            *       F_s - continuous force, [N]
            *       C_sm - maximum current, [A]
            *       F_sm - maximum force, [N]
            *       M_LM - weight motor moving part, [kg]
            *       U_kk - counter e.m.f, [V]
            *       R_LM - terminal phase resistance, [Ohm]
            *       L_LM - terminal phase inductance, [H]
            *       scaling_1 - 1 or 4 magnet pitches per motor period, [1]
            *       b_p - encoder motor period, [um], only with incremental encoders
            *       
            *    Output (return): 
            *       FALSE - calculation not successful
            *       TRUE - calculation OK
            */

            // cleardata
            for (int i = 0; i < 19; i++)
            {
                // Resets the 19 slots, which equals CdxParaNum.MaximumIndex, so every output below
                // is computed from the type plate alone.
                DevicePara[i] = 0;
            }
            // 1 equals CFMOT_value.SM in the enum below.
            DevicePara[(int)CdxParaNum.CFMOT] = 1;// CFMOT = linear

            // MONPP receives the scaling entry unchanged, and every later value that uses vFactor
            // depends on it, so a scaling of 0 makes ECLN1, the speed and the inertia divide by
            // zero. The results become infinity or NaN rather than an exception, and the
            // calculation then reports failure.
            double vFactor = TypePlate[(int)ID_LinDriveTypePlate.OneMagnetPitch];
            DevicePara[(int)CdxParaNum.MONPP] = vFactor;

            double vEncoderPeriod = TypePlate[(int)ID_LinDriveTypePlate.PeriodEncoder];
            double vPitch = TypePlate[(int)ID_LinDriveTypePlate.MagnetPitch];

            // Example: scaling 1, magnet pitch 20 and encoder period 20 give 1 * 20 * 1000 / 20 =
            // 1000. An encoder period of 0 gives infinity and a failed calculation.
            DevicePara[(int)CdxParaNum.ECLN1] = (vFactor * vPitch * 1000 / vEncoderPeriod);

            double vNMax = (TypePlate[(int)ID_LinDriveTypePlate.MaxSpeed]);

            // Example: maximum speed 2 with pitch 20 and scaling 1 gives 2 * 1000 / 20 * 60 =
            // 6000, stored as MOSNM; MOFN below is then 1 * 6000 / 60 = 100. A pitch of 0 makes
            // this infinite or NaN.
            double vSpeed = vNMax * 1000.0 / (vFactor * vPitch) * 60.0;
            DevicePara[(int)CdxParaNum.SCSMX] = 100.0;
            DevicePara[(int)CdxParaNum.MOSNM] = vSpeed;
            DevicePara[(int)CdxParaNum.MOFN] = (vFactor * vSpeed / 60);

            // The back EMF entry divided by the square root of 3; 100 becomes about 57.74. It
            // feeds MOFNM and the voltage estimate.
            double vCounterEMF = TypePlate[(int)ID_LinDriveTypePlate.BackEMF] / System.Math.Sqrt(3);

            // Without period 
            double vVelo = (1000.0 / vPitch) * 2.0 * System.Math.PI;

            // vVelo depends only on the pitch: for 20 it is 1000 / 20 * 2π ≈ 314.16, so a back EMF
            // of 100 gives MOFNM ≈ 57.74 / 314.16 ≈ 0.184.
            double vVoltsMotorConstant = vCounterEMF / vVelo;
            DevicePara[(int)CdxParaNum.MOFNM] = vVoltsMotorConstant;

            // mechanic speed in rad/sec
            double vSpeedMec = 2.0 * System.Math.PI * vSpeed / 60.0;

            // vMOSNM goes to MOJNM and, doubled, to SCJ. With the values above, vSpeedMec = 2π *
            // 6000 / 60 ≈ 628.3, so a coil weight of 1 gives 1 * (2 / 628.3)² ≈ 1.01e-5. A maximum
            // speed of 0 makes this 0 / 0, so NaN, and the calculation fails.
            double vMOSNM = TypePlate[(int)ID_LinDriveTypePlate.WeightCoil] * (vNMax / vSpeedMec) * (vNMax / vSpeedMec);
            DevicePara[(int)CdxParaNum.SCJ] = vMOSNM * 2.0;
            DevicePara[(int)CdxParaNum.MOJNM] = vMOSNM;

            // vVoltsMechanic scales MOFNM by 1.5 and the scaling; MOMNM below is the continuous
            // current times this times √2, e.g. 2 * (1.5 * 0.184) * 1.414 ≈ 0.78.
            double vVoltsMechanic = 1.5 * vFactor * vVoltsMotorConstant;
            double vCurrentCorrected = TypePlate[(int)ID_LinDriveTypePlate.ContCurrent];

            DevicePara[(int)CdxParaNum.MOCNM] = vCurrentCorrected;
            DevicePara[(int)CdxParaNum.MOMNM] = vCurrentCorrected * vVoltsMechanic * System.Math.Sqrt(2);

            // TCMMX and SCSMX do not depend on any entry: √2 * 100 ≈ 141.42 and 100.
            DevicePara[(int)CdxParaNum.TCMMX] = System.Math.Sqrt(2) * 100.0;

            double vMOSC = TypePlate[(int)ID_LinDriveTypePlate.ResistancePerPhase];
            DevicePara[(int)CdxParaNum.MOR_S] = vMOSC;
            double vMOL = TypePlate[(int)ID_LinDriveTypePlate.InductancePerPhase];
            // The inductance entry is divided by 1000 for MOL_S and for the controller design
            // below; the resistance goes through unchanged.
            DevicePara[(int)CdxParaNum.MOL_S] = vMOL / 1000.0;

            // iConDesign-Parameters
            double vIConDesignInductance = vMOL / 1000.0;

            // Both ref variables are overwritten on every path of iConDesign_LinMot, so their
            // starting values never reach the result. By argument order, the method's sc_kp comes
            // back in scsci and goes to CCG, and its sc_tni comes back in scscp and goes to CCTLG
            // multiplied by 1000.
            double scsci = 0.0;
            double scscp = 0.1f;
            double kl = vIConDesignInductance;
            double kr = vMOSC;
            double tctc_s = 0.0000625; //in seconds
            iConDesign_LinMot(kl, kr, tctc_s, ref scsci, ref scscp);
            DevicePara[(int)CdxParaNum.CCG] = scsci;
            DevicePara[(int)CdxParaNum.CCTLG] = scscp * 1000;

            double vPeakCurrent = vCurrentCorrected * System.Math.Sqrt(2);
            // Example with current 2, resistance 5, back EMF 100 and maximum speed 2: peak current
            // 2.828, resistive part 2 * 57.74 + 5 * 2.828 * 1.225 ≈ 132.8.
            double vResistiveVoltage = vNMax * vCounterEMF + vMOSC * vPeakCurrent * System.Math.Sqrt(1.5);
            double vResistiveSquare = vResistiveVoltage * vResistiveVoltage;
            double vInductiveVoltage = vSpeedMec * vIConDesignInductance * vPeakCurrent * System.Math.Sqrt(1.5);
            vInductiveVoltage *= vInductiveVoltage;
            // With inductance 0.01 the inductive part is 628.3 * 0.01 * 2.828 * 1.225 ≈ 21.76,
            // already squared in the line above, so MOVNM = √(132.8² + 21.76²) ≈ 134.6.
            double vVoltage = System.Math.Sqrt(vResistiveSquare + vInductiveVoltage);
            DevicePara[(int)CdxParaNum.MOVNM] = vVoltage;

            DevicePara[(int)CdxParaNum.ECTYP] = 4;

            // For the example, MOPNM = √3 * 134.6 * 2 / 1000 ≈ 0.466.
            double result = System.Math.Sqrt(3) * vVoltage * vCurrentCorrected / 1000;
            DevicePara[(int)CdxParaNum.MOPNM] = result;

            // The only failure check: any NaN or infinity among the 19 outputs returns false, as
            // from a scaling, pitch, encoder period or maximum speed of 0, or a resistance of 0,
            // which turns the controller gain into NaN.
            for (int i = 0; i < DevicePara.Length; i++)
            {
                if (double.IsNaN(DevicePara[i]) || double.IsInfinity(DevicePara[i]))
                    return false;
            }
            

            return true;
        }

        /// <summary>
        /// Computes the current-controller gain and time from inductance kl, resistance kr and
        /// sample time tcts. The filter time adds 1.5 sample times and TFIL_I_LM: 1.5 * 62.5e-6 +
        /// 23e-6 ≈ 116.75e-6. The ratio kl / kr picks the branch marked ASYNC above 2.5e-3 and SYNC
        /// otherwise; the gain is capped at 200 on both paths, with no lower bound.
        /// </summary>
        private void iConDesign_LinMot(double kl, double kr, double tcts, ref double sc_kp, ref double sc_tni)
        {
            double t_fil_i;
            double factor = kl / kr;
            // Calculate dynamic parameters
            t_fil_i = 1.5 * tcts + TFIL_I_LM;

            // Example: kl 0.01 and kr 5 give a ratio of 0.002, so the SYNC branch runs. With kr 0
            // the ratio is infinite, this branch runs, and the gain becomes 0 * infinity = NaN,
            // which the caller's scan rejects.
            if (factor > 2.5e-3)//ASYNC
            {
                // sc_tni here is 4 * 4 * 1.5 * 116.75e-6 ≈ 2.80e-3 whatever the motor data; sc_kp
                // reduces to kl / (4 * t_fil_i) for nonzero kr, so kl 0.1 gives about 214, capped
                // to 200.
                sc_tni = ALPHA_LM * ALPHA_LM * (1.5 * t_fil_i);
                sc_kp = (kr / ALPHA_LM) * (factor / t_fil_i);
            }
            else //SYNC
            {
                // sc_tni is the ratio itself, raised to 1e-3 when smaller; for the example it
                // stays 0.002, so CCTLG becomes 2.
                sc_tni = factor;
                if (factor < 1e-3)
                    sc_tni = 1.0e-3;
                // (90 - 60) * 2π / (360 * 116.75e-6) ≈ 4485, so kl 0.01 gives 44.85, under the
                // cap, and CCG becomes 44.85.
                sc_kp = kl * ((90.0 - PHASE_RES_LM) * System.Math.PI * 2.0) / (360.0 * t_fil_i);
            }
            // Upper bound only: a NaN gain fails the comparison and passes through unchanged.
            if (sc_kp > 200.0)
                sc_kp = 200.0;
        }

        /// <summary>
        /// Sized by the enums' MaximumIndex members, 12 and 19 slots, and indexed by casting enum
        /// members; both arrays live as long as the control and are refilled on every click.
        /// </summary>
        private double[] LinDriveTypePlate = new double[(int)ID_LinDriveTypePlate.MaximumIndex];
        private double[] LinDriveDevicePara = new double[(int)CdxParaNum.MaximumIndex];
        
        /// <summary>
        /// Design constants read only by iConDesign_LinMot: PHASE_RES_LM in the SYNC gain, ALPHA_LM
        /// in the ASYNC branch, and TFIL_I_LM in the filter time; TFIL_I_LM is a float literal, so
        /// it carries float rounding.
        /// </summary>
        private double PHASE_RES_LM = 60.0;
        private double ALPHA_LM = 4.0;
        private double TFIL_I_LM = 0.000023f;

        // Motor parameter data conversion
        // Table with link of type plate parameter index (MAG) and device parameter index (CDX)
        #region enums
        public enum ID_LinDriveTypePlate
        {
            /// <summary>
            /// Writer and reader both index by name, so only the names matter; PeriodEncoder is 10,
            /// OneMagnetPitch 11, and MaximumIndex, 12, sizes LinDriveTypePlate.
            /// </summary>
            MagnetPitch = 0,            // b, mm
            MaxSpeed,                   // C_sn, mm/s
            ContCurrent,                // C_s, A
            ContForce,                  // F_s, N
            MaxCurrent,                 // C_sm, A
            MaxForce,                   // F_sm, N
            WeightCoil,                 // M_LM, kg
            BackEMF,                    // U_kk, V
            ResistancePerPhase,         // R_LM, Ohm
            InductancePerPhase,         // L_LM, H
            PeriodEncoder,              // b_p, um
            OneMagnetPitch,             // scaling_1, 1
            MaximumIndex
        }
        public enum CdxParaNum
        {
            /// <summary>
            /// Dense indexes 0 to 18 into LinDriveDevicePara; the clearing loop in
            /// CDX_CalculateLinDrivePara uses a fixed bound of 19, which equals MaximumIndex.
            /// </summary>
            SCSMX = 0,
            MOSNM,
            MOCNM,
            MOMNM,
            TCMMX,
            MOJNM,
            SCJ,
            MOFNM,
            MOR_S,
            MOL_S,
            ECLN1,
            ECTYP,
            MONPP,
            CFMOT,
            MOVNM,
            MOPNM,
            MOFN,
            CCG,
            CCTLG,
            MaximumIndex
        }
        public enum CFMOT_value
        {
            /// <summary>
            /// SM is 1, the value CDX_CalculateLinDrivePara writes to CFMOT.
            /// </summary>
            AS = 0, //asynchronous linear motor
            SM      //synchronous linear motor
        }
        public enum ParameterList
        {
            /// <summary>
            /// Device parameter numbers; the click handler pairs each with the CdxParaNum member of
            /// the same name, while IENCT and IENCC have no slot there and are used only by
            /// CalculateAutoCommutationValues. The IdPara strings set in InitializeComponent are
            /// decimal forms of some of these, e.g. 430 is 0x1AE, ECTYP.
            /// </summary>
            CFMOT = 0x99,
            MOPNM = 0x9A,
            MOVNM = 0x9B,
            MOFN = 0x9C,
            MOSNM = 0x9D,
            MOJNM = 0xA0,
            MOCNM = 0x9E,
            ECTYP = 0x1AE,
            ECLN1 = 0x1B0,
            CCG = 0x320,
            CCTLG = 0x321,
            TCMMX = 0x323,
            SCSMX = 0x32D,
            SCJ = 0X331,
            MOFNM = 0x348,
            MOL_S = 0x349,
            MOR_S = 0x34A,
            MONPP = 0x34C,
            MOMNM = 0x354,
            IENCT = 0x374,
            IENCC = 0x375
        }
        #endregion


        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parameter view assigned to ParaView in init, with this control as its parent.
        /// </summary>
        private ParaView paraView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// The plain text boxes hold the type-plate entries parsed by the click handler; they are
        /// not bound to device parameters.
        /// </summary>
        private System.Windows.Forms.TextBox periodEncoder_textBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox inductancePerPhase_textBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox resistancePerPhase_textBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox backEMF_textBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox weightCoilUnit_textBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox maximumForce_textBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox maximumCurrent_textBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox continuesForce_textBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox continuousCurrent_textBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox maximumSpeed_textBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox magnetPitch_textBox;
        private System.Windows.Forms.Label label1;
        private GraphicArrow graphicArrow1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Scaling entry, set to 1 in init and parsed into the OneMagnetPitch slot.
        /// </summary>
        private System.Windows.Forms.TextBox scaling_textBox;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Bound through IdPara to a device parameter; the SubParaFullTextBox fields below are
        /// bound the same way to parameters the calculation writes, with change detection on and
        /// timers off.
        /// </summary>
        private SubParaComboBox subParaComboBox1;
        private SubParaFullTextBox subParaFullTextBox5;
        private System.Windows.Forms.Label label29;
        private SubParaFullTextBox subParaFullTextBox4;
        private System.Windows.Forms.Label label28;
        private SubParaFullTextBox subParaFullTextBox3;
        private System.Windows.Forms.Label label27;
        private SubParaFullTextBox subParaFullTextBox2;
        private System.Windows.Forms.Label label26;
        private SubParaFullTextBox subParaFullTextBox1;
        private System.Windows.Forms.Label label25;
        private SubParaFullTextBox subParaFullTextBox11;
        private System.Windows.Forms.Label label35;
        private SubParaFullTextBox subParaFullTextBox10;
        private System.Windows.Forms.Label label34;
        private SubParaFullTextBox subParaFullTextBox9;
        private System.Windows.Forms.Label label33;
        private SubParaFullTextBox subParaFullTextBox8;
        private System.Windows.Forms.Label label32;
        private SubParaFullTextBox subParaFullTextBox7;
        private System.Windows.Forms.Label label31;
        private SubParaFullTextBox subParaFullTextBox6;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// Click is wired to calculate_button_Click in InitializeComponent, so both constructor
        /// paths wire it.
        /// </summary>
        private System.Windows.Forms.Button calculate_button;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the check keeps Dispose from
            // touching a null container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls from the resource file, binds the SubPara controls by
        /// IdPara and wires the button; the parameterless constructor calls it directly and the
        /// group constructor through init.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDx_MotorCalculation));
            this.paraView1 = new ParaView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.calculate_button = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.subParaComboBox1 = new SubParaComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.periodEncoder_textBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.scaling_textBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.subParaFullTextBox11 = new SubParaFullTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.subParaFullTextBox10 = new SubParaFullTextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.subParaFullTextBox9 = new SubParaFullTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.subParaFullTextBox8 = new SubParaFullTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.subParaFullTextBox7 = new SubParaFullTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.subParaFullTextBox6 = new SubParaFullTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.subParaFullTextBox5 = new SubParaFullTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.subParaFullTextBox4 = new SubParaFullTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.subParaFullTextBox3 = new SubParaFullTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.subParaFullTextBox2 = new SubParaFullTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.subParaFullTextBox1 = new SubParaFullTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.graphicArrow1 = new GraphicArrow();
            this.label19 = new System.Windows.Forms.Label();
            this.inductancePerPhase_textBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.resistancePerPhase_textBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.backEMF_textBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.weightCoilUnit_textBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.maximumForce_textBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.maximumCurrent_textBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.continuesForce_textBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.continuousCurrent_textBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maximumSpeed_textBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.magnetPitch_textBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // paraView1
            // 
            this.paraView1.BackColor = System.Drawing.Color.Red;
            this.paraView1.LinkObject = null;
            resources.ApplyResources(this.paraView1, "paraView1");
            this.paraView1.Name = "paraView1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.calculate_button);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Name = "panel1";
            // 
            // calculate_button
            // 
            this.calculate_button.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.calculate_button, "calculate_button");
            this.calculate_button.Name = "calculate_button";
            this.calculate_button.UseVisualStyleBackColor = false;
            this.calculate_button.Click += new System.EventHandler(this.calculate_button_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.subParaComboBox1);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.periodEncoder_textBox);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label22);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // subParaComboBox1
            // 
            this.subParaComboBox1.ComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaComboBox1.ComboBox.Dock")));
            this.subParaComboBox1.ComboBox.FormattingEnabled = true;
            this.subParaComboBox1.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaComboBox1.ComboBox.Location")));
            this.subParaComboBox1.ComboBox.Name = "comboBox1";
            this.subParaComboBox1.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaComboBox1.ComboBox.Size")));
            this.subParaComboBox1.ComboBox.TabIndex = ((int)(resources.GetObject("subParaComboBox1.ComboBox.TabIndex")));
            this.subParaComboBox1.F1Enable = true;
            resources.ApplyResources(this.subParaComboBox1, "subParaComboBox1");
            this.subParaComboBox1.IdPara = "430";
            this.subParaComboBox1.IdSubPara = "0";
            this.subParaComboBox1.Name = "subParaComboBox1";
            this.subParaComboBox1.ToolTipEnable = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // periodEncoder_textBox
            // 
            resources.ApplyResources(this.periodEncoder_textBox, "periodEncoder_textBox");
            this.periodEncoder_textBox.Name = "periodEncoder_textBox";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.scaling_textBox);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // scaling_textBox
            // 
            resources.ApplyResources(this.scaling_textBox, "scaling_textBox");
            this.scaling_textBox.Name = "scaling_textBox";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.subParaFullTextBox11);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.subParaFullTextBox10);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.subParaFullTextBox9);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.subParaFullTextBox8);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.subParaFullTextBox7);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.subParaFullTextBox6);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.subParaFullTextBox5);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.subParaFullTextBox4);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.subParaFullTextBox3);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.subParaFullTextBox2);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.subParaFullTextBox1);
            this.groupBox2.Controls.Add(this.label25);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // subParaFullTextBox11
            // 
            this.subParaFullTextBox11.AutoArrange = false;
            this.subParaFullTextBox11.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox11, "subParaFullTextBox11");
            this.subParaFullTextBox11.IdPara = "844";
            this.subParaFullTextBox11.IdSubPara = "0";
            this.subParaFullTextBox11.Name = "subParaFullTextBox11";
            this.subParaFullTextBox11.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox11.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox11.TextBox.Dock")));
            this.subParaFullTextBox11.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox11.TextBox.Location")));
            this.subParaFullTextBox11.TextBox.Name = "textBox1";
            this.subParaFullTextBox11.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox11.TextBox.Size")));
            this.subParaFullTextBox11.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox11.TextBox.TabIndex")));
            this.subParaFullTextBox11.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox11.TextBox.TextAlign")));
            this.subParaFullTextBox11.Timer_Enabled = false;
            this.subParaFullTextBox11.ToolTipEnable = true;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // subParaFullTextBox10
            // 
            this.subParaFullTextBox10.AutoArrange = false;
            this.subParaFullTextBox10.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox10, "subParaFullTextBox10");
            this.subParaFullTextBox10.IdPara = "841";
            this.subParaFullTextBox10.IdSubPara = "0";
            this.subParaFullTextBox10.Name = "subParaFullTextBox10";
            this.subParaFullTextBox10.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox10.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox10.TextBox.Dock")));
            this.subParaFullTextBox10.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox10.TextBox.Location")));
            this.subParaFullTextBox10.TextBox.Name = "textBox1";
            this.subParaFullTextBox10.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox10.TextBox.Size")));
            this.subParaFullTextBox10.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox10.TextBox.TabIndex")));
            this.subParaFullTextBox10.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox10.TextBox.TextAlign")));
            this.subParaFullTextBox10.Timer_Enabled = false;
            this.subParaFullTextBox10.ToolTipEnable = true;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // subParaFullTextBox9
            // 
            this.subParaFullTextBox9.AutoArrange = false;
            this.subParaFullTextBox9.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox9, "subParaFullTextBox9");
            this.subParaFullTextBox9.IdPara = "842";
            this.subParaFullTextBox9.IdSubPara = "0";
            this.subParaFullTextBox9.Name = "subParaFullTextBox9";
            this.subParaFullTextBox9.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox9.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox9.TextBox.Dock")));
            this.subParaFullTextBox9.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox9.TextBox.Location")));
            this.subParaFullTextBox9.TextBox.Name = "textBox1";
            this.subParaFullTextBox9.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox9.TextBox.Size")));
            this.subParaFullTextBox9.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox9.TextBox.TabIndex")));
            this.subParaFullTextBox9.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox9.TextBox.TextAlign")));
            this.subParaFullTextBox9.Timer_Enabled = false;
            this.subParaFullTextBox9.ToolTipEnable = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // subParaFullTextBox8
            // 
            this.subParaFullTextBox8.AutoArrange = false;
            this.subParaFullTextBox8.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox8, "subParaFullTextBox8");
            this.subParaFullTextBox8.IdPara = "840";
            this.subParaFullTextBox8.IdSubPara = "0";
            this.subParaFullTextBox8.Name = "subParaFullTextBox8";
            this.subParaFullTextBox8.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox8.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox8.TextBox.Dock")));
            this.subParaFullTextBox8.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox8.TextBox.Location")));
            this.subParaFullTextBox8.TextBox.Name = "textBox1";
            this.subParaFullTextBox8.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox8.TextBox.Size")));
            this.subParaFullTextBox8.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox8.TextBox.TabIndex")));
            this.subParaFullTextBox8.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox8.TextBox.TextAlign")));
            this.subParaFullTextBox8.Timer_Enabled = false;
            this.subParaFullTextBox8.ToolTipEnable = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // subParaFullTextBox7
            // 
            this.subParaFullTextBox7.AutoArrange = false;
            this.subParaFullTextBox7.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox7, "subParaFullTextBox7");
            this.subParaFullTextBox7.IdPara = "817";
            this.subParaFullTextBox7.IdSubPara = "0";
            this.subParaFullTextBox7.Name = "subParaFullTextBox7";
            this.subParaFullTextBox7.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox7.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox7.TextBox.Dock")));
            this.subParaFullTextBox7.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox7.TextBox.Location")));
            this.subParaFullTextBox7.TextBox.Name = "textBox1";
            this.subParaFullTextBox7.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox7.TextBox.Size")));
            this.subParaFullTextBox7.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox7.TextBox.TabIndex")));
            this.subParaFullTextBox7.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox7.TextBox.TextAlign")));
            this.subParaFullTextBox7.Timer_Enabled = false;
            this.subParaFullTextBox7.ToolTipEnable = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // subParaFullTextBox6
            // 
            this.subParaFullTextBox6.AutoArrange = false;
            this.subParaFullTextBox6.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox6, "subParaFullTextBox6");
            this.subParaFullTextBox6.IdPara = "160";
            this.subParaFullTextBox6.IdSubPara = "0";
            this.subParaFullTextBox6.Name = "subParaFullTextBox6";
            this.subParaFullTextBox6.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox6.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox6.TextBox.Dock")));
            this.subParaFullTextBox6.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox6.TextBox.Location")));
            this.subParaFullTextBox6.TextBox.Name = "textBox1";
            this.subParaFullTextBox6.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox6.TextBox.Size")));
            this.subParaFullTextBox6.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox6.TextBox.TabIndex")));
            this.subParaFullTextBox6.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox6.TextBox.TextAlign")));
            this.subParaFullTextBox6.Timer_Enabled = false;
            this.subParaFullTextBox6.ToolTipEnable = true;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // subParaFullTextBox5
            // 
            this.subParaFullTextBox5.AutoArrange = false;
            this.subParaFullTextBox5.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox5, "subParaFullTextBox5");
            this.subParaFullTextBox5.IdPara = "803";
            this.subParaFullTextBox5.IdSubPara = "0";
            this.subParaFullTextBox5.Name = "subParaFullTextBox5";
            this.subParaFullTextBox5.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox5.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox5.TextBox.Dock")));
            this.subParaFullTextBox5.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox5.TextBox.Location")));
            this.subParaFullTextBox5.TextBox.Name = "textBox1";
            this.subParaFullTextBox5.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox5.TextBox.Size")));
            this.subParaFullTextBox5.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox5.TextBox.TabIndex")));
            this.subParaFullTextBox5.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox5.TextBox.TextAlign")));
            this.subParaFullTextBox5.Timer_Enabled = false;
            this.subParaFullTextBox5.ToolTipEnable = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // subParaFullTextBox4
            // 
            this.subParaFullTextBox4.AutoArrange = false;
            this.subParaFullTextBox4.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox4, "subParaFullTextBox4");
            this.subParaFullTextBox4.IdPara = "852";
            this.subParaFullTextBox4.IdSubPara = "0";
            this.subParaFullTextBox4.Name = "subParaFullTextBox4";
            this.subParaFullTextBox4.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox4.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox4.TextBox.Dock")));
            this.subParaFullTextBox4.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox4.TextBox.Location")));
            this.subParaFullTextBox4.TextBox.Name = "textBox1";
            this.subParaFullTextBox4.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox4.TextBox.Size")));
            this.subParaFullTextBox4.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox4.TextBox.TabIndex")));
            this.subParaFullTextBox4.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox4.TextBox.TextAlign")));
            this.subParaFullTextBox4.Timer_Enabled = false;
            this.subParaFullTextBox4.ToolTipEnable = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // subParaFullTextBox3
            // 
            this.subParaFullTextBox3.AutoArrange = false;
            this.subParaFullTextBox3.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox3, "subParaFullTextBox3");
            this.subParaFullTextBox3.IdPara = "158";
            this.subParaFullTextBox3.IdSubPara = "0";
            this.subParaFullTextBox3.Name = "subParaFullTextBox3";
            this.subParaFullTextBox3.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox3.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox3.TextBox.Dock")));
            this.subParaFullTextBox3.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox3.TextBox.Location")));
            this.subParaFullTextBox3.TextBox.Name = "textBox1";
            this.subParaFullTextBox3.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox3.TextBox.Size")));
            this.subParaFullTextBox3.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox3.TextBox.TabIndex")));
            this.subParaFullTextBox3.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox3.TextBox.TextAlign")));
            this.subParaFullTextBox3.Timer_Enabled = false;
            this.subParaFullTextBox3.ToolTipEnable = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // subParaFullTextBox2
            // 
            this.subParaFullTextBox2.AutoArrange = false;
            this.subParaFullTextBox2.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox2, "subParaFullTextBox2");
            this.subParaFullTextBox2.IdPara = "157";
            this.subParaFullTextBox2.IdSubPara = "0";
            this.subParaFullTextBox2.Name = "subParaFullTextBox2";
            this.subParaFullTextBox2.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox2.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox2.TextBox.Dock")));
            this.subParaFullTextBox2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox2.TextBox.Location")));
            this.subParaFullTextBox2.TextBox.Name = "textBox1";
            this.subParaFullTextBox2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox2.TextBox.Size")));
            this.subParaFullTextBox2.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox2.TextBox.TabIndex")));
            this.subParaFullTextBox2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox2.TextBox.TextAlign")));
            this.subParaFullTextBox2.Timer_Enabled = false;
            this.subParaFullTextBox2.ToolTipEnable = true;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // subParaFullTextBox1
            // 
            this.subParaFullTextBox1.AutoArrange = false;
            this.subParaFullTextBox1.F1Enable = true;
            resources.ApplyResources(this.subParaFullTextBox1, "subParaFullTextBox1");
            this.subParaFullTextBox1.IdPara = "813";
            this.subParaFullTextBox1.IdSubPara = "0";
            this.subParaFullTextBox1.Name = "subParaFullTextBox1";
            this.subParaFullTextBox1.ParameterChangesDetectionEnabled = true;
            this.subParaFullTextBox1.TextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("subParaFullTextBox1.TextBox.Dock")));
            this.subParaFullTextBox1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("subParaFullTextBox1.TextBox.Location")));
            this.subParaFullTextBox1.TextBox.Name = "textBox1";
            this.subParaFullTextBox1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("subParaFullTextBox1.TextBox.Size")));
            this.subParaFullTextBox1.TextBox.TabIndex = ((int)(resources.GetObject("subParaFullTextBox1.TextBox.TabIndex")));
            this.subParaFullTextBox1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("subParaFullTextBox1.TextBox.TextAlign")));
            this.subParaFullTextBox1.Timer_Enabled = false;
            this.subParaFullTextBox1.ToolTipEnable = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.graphicArrow1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.inductancePerPhase_textBox);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.resistancePerPhase_textBox);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.backEMF_textBox);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.weightCoilUnit_textBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.maximumForce_textBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.maximumCurrent_textBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.continuesForce_textBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.continuousCurrent_textBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.maximumSpeed_textBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.magnetPitch_textBox);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // graphicArrow1
            // 
            this.graphicArrow1.ArrowColor = System.Drawing.Color.Black;
            this.graphicArrow1.ArrowHeadLength = 2;
            this.graphicArrow1.ArrowHeadStyle = default(GraphicArrow.ArrowHeadStyleEnum);
            this.graphicArrow1.ArrowHeadWidth = 2;
            this.graphicArrow1.ArrowLabel = null;
            this.graphicArrow1.ArrowOrientation = default(GraphicArrow.ArrowOrientationEnum);
            this.graphicArrow1.ArrowStyle = default(GraphicArrow.ArrowStyleEnum);
            this.graphicArrow1.ArrowWidth = 1;
            resources.ApplyResources(this.graphicArrow1, "graphicArrow1");
            this.graphicArrow1.BackColor = System.Drawing.Color.Transparent;
            this.graphicArrow1.Image = ((System.Drawing.Bitmap)(resources.GetObject("graphicArrow1.Image")));
            this.graphicArrow1.ImageAlignment = default(GraphicArrow.ImageAlignments);
            this.graphicArrow1.LabelAlignment = default(GraphicArrow.ImageAlignments);
            this.graphicArrow1.Name = "graphicArrow1";
            this.graphicArrow1.Signals = new ISignal[0];
            this.graphicArrow1.TabStop = false;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // inductancePerPhase_textBox
            // 
            resources.ApplyResources(this.inductancePerPhase_textBox, "inductancePerPhase_textBox");
            this.inductancePerPhase_textBox.Name = "inductancePerPhase_textBox";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // resistancePerPhase_textBox
            // 
            resources.ApplyResources(this.resistancePerPhase_textBox, "resistancePerPhase_textBox");
            this.resistancePerPhase_textBox.Name = "resistancePerPhase_textBox";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // backEMF_textBox
            // 
            resources.ApplyResources(this.backEMF_textBox, "backEMF_textBox");
            this.backEMF_textBox.Name = "backEMF_textBox";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // weightCoilUnit_textBox
            // 
            resources.ApplyResources(this.weightCoilUnit_textBox, "weightCoilUnit_textBox");
            this.weightCoilUnit_textBox.Name = "weightCoilUnit_textBox";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // maximumForce_textBox
            // 
            resources.ApplyResources(this.maximumForce_textBox, "maximumForce_textBox");
            this.maximumForce_textBox.Name = "maximumForce_textBox";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // maximumCurrent_textBox
            // 
            resources.ApplyResources(this.maximumCurrent_textBox, "maximumCurrent_textBox");
            this.maximumCurrent_textBox.Name = "maximumCurrent_textBox";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // continuesForce_textBox
            // 
            resources.ApplyResources(this.continuesForce_textBox, "continuesForce_textBox");
            this.continuesForce_textBox.Name = "continuesForce_textBox";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // continuousCurrent_textBox
            // 
            resources.ApplyResources(this.continuousCurrent_textBox, "continuousCurrent_textBox");
            this.continuousCurrent_textBox.Name = "continuousCurrent_textBox";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // maximumSpeed_textBox
            // 
            resources.ApplyResources(this.maximumSpeed_textBox, "maximumSpeed_textBox");
            this.maximumSpeed_textBox.Name = "maximumSpeed_textBox";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // magnetPitch_textBox
            // 
            resources.ApplyResources(this.magnetPitch_textBox, "magnetPitch_textBox");
            this.magnetPitch_textBox.Name = "magnetPitch_textBox";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // CDx_MotorCalculation
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.paraView1);
            this.Description = "Entry mask for calculating the motor parameter outof hte name plate data.";
            this.DesignedBy = "Alex Sample";
            this.DesignedFor = "CDx";
            this.Guid = new System.Guid("79e47345-b912-42b0-8719-fce16ce7505e");
            this.Name = "CDx_MotorCalculation";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.paraView1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
	}
	#endregion
}

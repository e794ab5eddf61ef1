/*
 * Builds two current lookup tables for a drive from motor and converter parameters, which it reads
 * through PRam wrapper objects. PreCheckAndBackup must run first: it picks the translation
 * dictionary and creates every wrapper. RunCalculation then copies their values into the _Tmp
 * fields and, depending on the mode, runs CON_FM_FW_init_fw2, CON_FM_sm_init_rel, or both.
 * CON_FM_sm_init_rel solves an id/iq pair for each speed and torque target through
 * CON_FM_optimierungidiq and CON_FM_calc_opt_op. Results are exposed transposed through Table and
 * TableAccumulator, SetId and SetIq write the untransposed id/iq tables back to the array
 * parameters, and Restore writes backed-up values back after confirmation.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using SOC = Vendor.DriveServiceTool.SmartEnergyKernel;
using Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Encoder
{
    internal partial class Encoder : IEncoder, IEncoderValues, IEncoderResult
    {
        #region PRAM

        #region MOTOR_PARAMTER
        /*
        1296 MOT_SNom
         */
        Motoridentification.PRam<double> PRam_MOT_SNom;
        /*
          1295  MOT_CNom
         */
        Motoridentification.PRam<double> PRam_MOT_CNom;
        /*
          1301	MOT_PolePairs
         */
        Motoridentification.PRam<ushort> PRam_MOT_PolePairs;
        /*
          1305	MOT_Rstat
         */
        Motoridentification.PRam<double> PRam_MOT_Rstat;
        /*
          1306	MOT_Lsig
         */
        Motoridentification.PRam<double> PRam_MOT_Lsig;
        /// <summary>
        /// Element count for the LsigDiff array wrapper; RunCalculation copies exactly this many
        /// values into PRam_MOT_LsigDiff_Tmp.
        /// </summary>
        const int ELECOUNT_MOT_LsigDiff = 8;
        /*
           1307	MOT_LsigDiff
         */
        Motoridentification.PRamArray<double> PRam_MOT_LsigDiff;

        /// <summary>
        /// These wrappers are built without the SmartEnergy instance. RunCalculation divides the
        /// a0q value by 1000 and uses a1q and the aspired torque as read.
        /// </summary>
        Motoridentification.PRamConst<double> PRam_A0q;
        Motoridentification.PRamConst<double> PRam_VIRTUELL_a1q;
        Motoridentification.PRamConst<double> PRam_AspiredTorque;
        
        #endregion MOTOR_PARAMTER

        #region CON_PARAMTER
        /*
         1230	CON_SCON_SMax
        */
        Motoridentification.PRam<double> PRam_CON_SCON_SMax;
        /*
         1231	CON_SCON_TMax
        */
        Motoridentification.PRam<double> PRam_CON_SCON_TMax;
        /*
         1300	MOT_FluxNom
        */
        Motoridentification.PRam<double> PRam_MOT_FluxNom;
        /*
         1248	CON_FM_VRef
        */
        Motoridentification.PRam<double> PRam_CON_FM_VRef;
        /*
         1264	CON_FM_Voltage
        */
        Motoridentification.PRam<double> PRam_CON_Voltage;
		/*
         1264	CON_FM_ThresholdVoltage
        */
        Motoridentification.PRam<double> PRam_CON_ThresholdVoltage;
		/*
         1264	CON_FM_Hysteresis
        */
        Motoridentification.PRam<double> PRam_CON_Hysterese;
        /*
         1264	CON_FM_SpeedRows
        */
        Motoridentification.PRam<double> PRam_CON_SpeedRows;
        /*
         1264	CON_FM_TorqueColumns
        */
        Motoridentification.PRam<ushort> PRam_CON_TorqueColumns;
        /// <summary>
        /// Element count of the Id and Iq array wrappers. SetId and SetIq write index row * columns
        /// + column over 2 * SpeedRows rows, so 8 speed rows and 10 columns reach index 159, the
        /// last slot.
        /// </summary>
        const int ELECOUNT_CON_IdIq = 160;
        /*
         1265	CON_FM_Idtable
        */
        Motoridentification.PRamArray<ushort> PRam_CON_Id;
        /*
         1266	CON_FM_Iqtable
        */
        Motoridentification.PRamArray<ushort> PRam_CON_Iq;
        /*
         1240    CON_FM_Imag
        */
        Motoridentification.PRam<double> PRam_CON_FM_Imag;

        #endregion CON_PARAMTER

        #region CALC_VAR

        /// <summary>
        /// Snapshots filled by RunCalculation. Every calculation method reads these rather than the
        /// wrappers, and Rows and Columns are derived from them, so the result sizes follow the
        /// last run.
        /// </summary>
        double PRam_MOT_SNom_Tmp;
        double PRam_MOT_CNom_Tmp;
        ushort PRam_MOT_PolePairs_Tmp;
        double PRam_MOT_Rstat_Tmp;
        double PRam_MOT_Lsig_Tmp;
        double[] PRam_MOT_LsigDiff_Tmp;
        double PRam_VIRTUELL_a0q_Tmp;
        double PRam_VIRTUELL_a1q_Tmp;
        double PRam_AspiredTorque_Tmp;

        /// <summary>
        /// RunCalculation divides the SMax, TMax and VRef values by SM_FSB2_ITERATION_TIMEOUT
        /// (100), so a stored 120 becomes 1.2; FluxNom is taken as read.
        /// </summary>
        double PRam_CON_SCON_SMax_Tmp;//p30
        double PRam_CON_SCON_TMax_Tmp;//p30
        double PRam_MOT_FluxNom_Tmp;//p30
        double PRam_CON_FM_VRef_Tmp;//p30
        double PRam_CON_Voltage_Tmp;
		double PRam_CON_ThresholdVoltage_Tmp;
		double PRam_CON_Hysterese_Tmp;
        /// <summary>
        /// Holds only the integer part of the speed row parameter, although it is typed double.
        /// </summary>
        double PRam_CON_SpeedRows_Tmp;
        ushort PRam_CON_TorqueColumns_Tmp;
        ushort[] PRam_CON_Id_Tmp;
        ushort[] PRam_CON_Iq_Tmp;
        double PRam_CON_FM_Imag_Tmp;//p30
        #endregion CALC_VAR

        #endregion

        #region SmartEnergy
        /// <summary>
        /// _smartEnergy is the instance passed to the last PreCheckAndBackup or RunCalculation and
        /// is attached to log and error entries. _dic is assigned only in PreCheckAndBackup, and
        /// the other methods call _dic.Translate, so they need that call to have succeeded first.
        /// </summary>
        private SOC.SmartEnergy _smartEnergy;
		private ICultureDictionary _dic;

		#endregion

		#region CONST_DEF_SingleSparsePeripheral

		/// <summary>
		/// Tuning values for the Iq_Con iteration in CON_FM_FW_init_fw2. IMPROVE decides whether
		/// the error shrank enough, TOL times Iq_MaxCon is the stop tolerance, and TIMEOUT caps the
		/// passes at 100.
		/// </summary>
		const double SM_FSB2_ITERATION_FACT = 0.5;
        const double SM_FSB2_ITERATION_IMPROVE = 0.9;
        const double SM_FSB2_ITERATION_TOL = 0.005;
        const double SM_FSB2_ITERATION_TIMEOUT = 100;

        #endregion CONST_DEF_SingleSparsePeripheral

        #region CONST_DEF_Algorithm
        /// <summary>
        /// Fine torque points per output column. With 10 columns the fine grid has 10 * 5 - 4 = 46
        /// points, and output column c reads point 5c.
        /// </summary>
        const double tab_faktor = 5;
        /// <summary>
        /// Number of candidate id values tried for each torque target, evenly spaced from the start
        /// guess down to -Imag.
        /// </summary>
        const double step_id = 101;
        #endregion CONST_DEF_Algorithm

        #region Calculation_Var
        /// <summary>
        /// Top speed of the tables, SNom times the scaled SMax. sm_init_rel spans -n_scale to
        /// n_scale, fw2 uses it as the speed of its last row, and Max returns it.
        /// </summary>
        double n_scale;
        /// <summary>
        /// Fine grid size set by CON_FM_sm_init_rel. It also bounds the loops in
        /// CON_FM_optimierungidiq, which therefore has to run after it has been set.
        /// </summary>
        double tabsize;
        /// <summary>
        /// Raw id and iq for each of the 2 * SpeedRows speed rows and each output column; SetId and
        /// SetIq write these to the parameters.
        /// </summary>
        double[,] sm_rel_isd_tab;
        double[,] sm_rel_isq_tab;

        /// <summary>
        /// Transposed results returned by Table and TableAccumulator, sized [Rows, Columns], which
        /// is [TorqueColumns, 2 * SpeedRows].
        /// </summary>
        double[,] sm_rel_isq_tab_Result;
        double[,] sm_fw2_isd_tab_Result;

        /// <summary>
        /// Speed-major working tables. The rel one holds 1.5 * p * iq * (flux + (L - a0q - a1q *
        /// iq) * id) per cell, and the fw2 one holds the clamped Id for each positive speed row.
        /// </summary>
        double[,] sm_rel_isq_tab_Original;
        double[,] sm_fw2_isq_tab_Original;

        #endregion Calculation_Var

        #region constant

        /// <summary>
        /// Instance fields rather than const, because C# const initialisers cannot call Math
        /// methods.
        /// </summary>
        double INVSQRT3 = 1 / Math.Sqrt(3);
        double SQRT2 = Math.Sqrt(2);
        double SQRT2DIVSQRT3 = Math.Sqrt(2.0 / 3.0);
		double PIMUL2 = 2 * Math.PI;
		#endregion constant

		#region Instance
		/// <summary>
		/// Backing field of the shared instance.
		/// </summary>
		static IEncoder xxxinstance;
        /// <summary>
        /// The getter creates the Encoder on first access. The setter replaces the stored object,
        /// so later gets return the assigned value, and assigning null makes the next get build a
        /// new Encoder.
        /// </summary>
        public static IEncoder Instance
        {
            get
            {
                if (xxxinstance == null)
                {
                    xxxinstance = new Encoder();
                }
                return xxxinstance;
            }
            set
            {
                if (xxxinstance == null)
                {
                    xxxinstance = new Encoder();
                }
                xxxinstance = value;
            }
        }
        #endregion Instance

        /// <summary>
        /// Private, so callers obtain instances only through Instance.
        /// </summary>
        private Encoder()
        { 
        
        }
        #region methode

        /// <summary>
        /// Stores oPara, chooses the translation dictionary for the UI culture and creates every
        /// wrapper from oPara. It returns false after showing the error if any step throws, and
        /// true otherwise. The progress view is closed in finally as well as in catch.
        /// </summary>
        public bool PreCheckAndBackup(SOC.SmartEnergy oPara)
        {
            _smartEnergy = oPara;
            var progress = BService.Instance.ProgressView;
            progress.Abortable = true;
            progress.IsMarquee = true;
            try
            {
				// If this throws before _dic is assigned, the catch below falls back to the
				// untranslated message text.
				_dic = oPara.CultureManager.GetAny(oPara.CultureManager.GetBestMatching(BService.Instance.UiCulture));
                progress.Show(_dic.Translate("please wait,...Read and backup parameter..."));

                // Each wrapper is built from a parameter number and oPara; Restore later calls
                // Restore or BackupValue on these same objects.
                PRam_MOT_SNom = new Motoridentification.PRam<double>(1296, oPara);
                PRam_MOT_CNom = new Motoridentification.PRam<double>(1295, oPara);
                PRam_MOT_PolePairs = new Motoridentification.PRam<ushort>(1301, oPara);
                PRam_MOT_Rstat = new Motoridentification.PRam<double>(1305, oPara);
                PRam_MOT_Lsig = new Motoridentification.PRam<double>(1306, oPara);
                PRam_MOT_LsigDiff = new Motoridentification.PRamArray<double>(ELECOUNT_MOT_LsigDiff, 1307, oPara);
                PRam_A0q = new Motoridentification.PRamConst<double>(1307, "a0q");// 1241(v1) & 1307(v2)
                PRam_VIRTUELL_a1q = new Motoridentification.PRamConst<double>(10001, "a1q");
                PRam_AspiredTorque = new Motoridentification.PRamConst<double>(1240, "aspiredTorque");

                PRam_CON_SCON_SMax = new Motoridentification.PRam<double>(1230, oPara);
                PRam_CON_SCON_TMax = new Motoridentification.PRam<double>(1231, oPara);
                PRam_MOT_FluxNom = new Motoridentification.PRam<double>(1300, oPara);
                PRam_CON_FM_VRef = new Motoridentification.PRam<double>(1248, oPara);
				// These CON_FM fields share number 1264 and differ only by the second constructor
				// argument.
				PRam_CON_Hysterese = new Motoridentification.PRam<double>(1264, 2, oPara);
				PRam_CON_Voltage =  new Motoridentification.PRam<double>(1264, 7, oPara);
				PRam_CON_ThresholdVoltage = new Motoridentification.PRam<double>(1264, 1, oPara);
                PRam_CON_SpeedRows = new Motoridentification.PRam<double>(1264, 3, 1, 1, oPara);
                PRam_CON_TorqueColumns = new Motoridentification.PRam<ushort>(1264, 4, oPara);
                // Array wrappers take the element count first, ahead of the parameter number and
                // oPara.
                PRam_CON_Id = new Motoridentification.PRamArray<ushort>(ELECOUNT_CON_IdIq, 1265, oPara);
                PRam_CON_Iq = new Motoridentification.PRamArray<ushort>(ELECOUNT_CON_IdIq, 1266, oPara);
                PRam_CON_FM_Imag = new Motoridentification.PRam<double>(1240, oPara);// 1248(v1) & 1240(v2)

            }
            catch (Exception e)
            {
                if (progress != null)
                {
                    progress.Close();
                }
				System.Windows.Forms.Application.DoEvents();
				BService.Instance.ShowException(e, _dic != null ? _dic.Translate("Check necessary parameter for calculation failed") : "Check necessary parameter for calculation failed");
                return false;
            }
            finally
            {
                if (progress != null)
                {
                    progress.Close();
                }
            }

            return true;
        }

        public void Backup()
        {

        }

        /// <summary>
        /// Needs PreCheckAndBackup to have run, because it reads _dic and every wrapper field. It
        /// snapshots all values and then builds tables by mode. On failure it closes the progress
        /// view and rethrows to the caller, whereas PreCheckAndBackup reports the error and returns
        /// false.
        /// </summary>
        public void RunCalculation(int mode, SOC.SmartEnergy oPara)
        {
            _smartEnergy = oPara;
            var progress = BService.Instance.ProgressView;
            progress.Abortable = true;
            progress.IsMarquee = true;
            try
            {
                progress.Show(_dic.Translate("please wait,...Run calculation..."));
                PRam_MOT_SNom_Tmp = PRam_MOT_SNom.Value;
                PRam_MOT_CNom_Tmp = PRam_MOT_CNom.Value;
                PRam_MOT_PolePairs_Tmp = PRam_MOT_PolePairs.Value;
                PRam_MOT_Rstat_Tmp = PRam_MOT_Rstat.Value;
                PRam_MOT_Lsig_Tmp = PRam_MOT_Lsig.Value;
                // Arrays are copied element by element through the wrapper indexer into newly
                // allocated arrays.
                PRam_MOT_LsigDiff_Tmp = new double[ELECOUNT_MOT_LsigDiff];
                for (int i = 0; i < ELECOUNT_MOT_LsigDiff; i++)
                {
                    PRam_MOT_LsigDiff_Tmp[i] = PRam_MOT_LsigDiff[i];

                }
                // a0q is divided by 1000, e.g. 2.5 becomes 0.0025.
                PRam_VIRTUELL_a0q_Tmp = PRam_A0q.Value / 1000.0;
                PRam_VIRTUELL_a1q_Tmp = PRam_VIRTUELL_a1q.Value;
                PRam_AspiredTorque_Tmp = PRam_AspiredTorque.Value;

                PRam_CON_SCON_SMax_Tmp = PRam_CON_SCON_SMax.Value / SM_FSB2_ITERATION_TIMEOUT;
                PRam_CON_SCON_TMax_Tmp = PRam_CON_SCON_TMax.Value / SM_FSB2_ITERATION_TIMEOUT;
                PRam_MOT_FluxNom_Tmp = PRam_MOT_FluxNom.Value;
                PRam_CON_FM_VRef_Tmp = PRam_CON_FM_VRef.Value / SM_FSB2_ITERATION_TIMEOUT;
				PRam_CON_Voltage_Tmp =  PRam_CON_Voltage.Value;
				PRam_CON_ThresholdVoltage_Tmp = PRam_CON_ThresholdVoltage.Value;
				// The cast truncates toward zero, so 7.9 gives 7 rows. Rows, Columns and both
				// table builders use this integer.
				double doubleValue = PRam_CON_SpeedRows.Value;
                PRam_CON_SpeedRows_Tmp = (int)doubleValue;
                PRam_CON_TorqueColumns_Tmp = PRam_CON_TorqueColumns.Value;
                PRam_CON_Id_Tmp = new ushort[ELECOUNT_CON_IdIq];
                for (int i = 0; i < ELECOUNT_CON_IdIq; i++)
                {
                    PRam_CON_Id_Tmp[i] = PRam_CON_Id[i];
                }
                PRam_CON_Iq_Tmp = new ushort[ELECOUNT_CON_IdIq];
                for (int i = 0; i < ELECOUNT_CON_IdIq; i++)
                {
                    PRam_CON_Iq_Tmp[i] = PRam_CON_Iq[i];
                }
                PRam_CON_FM_Imag_Tmp = PRam_CON_FM_Imag.Value;
				PRam_CON_Hysterese_Tmp = PRam_CON_Hysterese.Value;

				// Table builds only the fw2 accumulator and Para only the rel table. RELMode
				// builds both, fw2 first. None, Count and any other int throw, and the catch
				// passes that exception on.
				switch (mode)
                {
                    case (int)FWMode.CON_FM_FWMode_Table:
                        {
                            CON_FM_FW_init_fw2();
                        }
                        break;
                    case (int)FWMode.CON_FM_FWMode_Para:
                        {
                            PRam_CON_ThresholdVoltage_Tmp = PRam_CON_ThresholdVoltage.Value;
                            CON_FM_sm_init_rel();
                        }
                        break;
                    case (int)FWMode.CON_FM_RELMode:
                        {
                            CON_FM_FW_init_fw2();
                            CON_FM_sm_init_rel();
                        }
                        break;
                    default:
						throw new Exception(_dic.Translate("Unknown mode selected"));
                    
                }
            }
            catch (Exception e)
            {
                if (progress != null)
                {
                    progress.Close();
                }
                System.Windows.Forms.Application.DoEvents();
                throw e;
            }
            finally
            {
                if (progress != null)
                {
                    progress.Close();
                }
            }
        }





		#region sm_init_rel
		/// <summary>
		/// For each of 2 * SpeedRows speeds from -n_scale to n_scale, it solves a fine grid of
		/// torque targets and keeps every tab_faktor-th point as an output column. It stores id, iq
		/// and the torque recomputed from them, then transposes the torque table. It throws as soon
		/// as a speed row cannot be solved.
		/// </summary>
		private void CON_FM_sm_init_rel()
		{
			// Rows cover both speed signs, so 7 speed rows give 14. Because the count is even, no
			// row lands exactly on zero speed.
			double n_rows = PRam_CON_SpeedRows_Tmp * 2;
			double n_columns = PRam_CON_TorqueColumns_Tmp;
			// Column 9 of 10 reads fine point 45, the last one, which carries the full aspired
			// torque.
			tabsize = n_columns * tab_faktor - (tab_faktor - 1);
			double[] T_soll = new double[(int)tabsize];
			double[] n_soll = new double[(int)n_rows];

			sm_rel_isd_tab = new double[(int)n_rows, (int)n_columns];
			sm_rel_isq_tab = new double[(int)n_rows, (int)n_columns];
			sm_rel_isq_tab_Original = new double[(int)n_rows, (int)n_columns];

			idiqvar[] i_tab = new idiqvar[(int)tabsize];
			n_scale = 0;
			ushort col, row;

			n_scale = PRam_MOT_SNom_Tmp * PRam_CON_SCON_SMax_Tmp;//p30
			double polepairs = PRam_MOT_PolePairs_Tmp;//p30
			double fluxnom = PRam_MOT_FluxNom_Tmp;//p30
			BService.Instance.MessageCollection.AddLog(_dic.Translate("tableinitialization is started"), _smartEnergy);

			// Torque targets run from 0 to the aspired torque, both ends included.
			LU_linspace(T_soll, 0, PRam_AspiredTorque_Tmp, (ushort)tabsize);

			LU_linspace(n_soll, -n_scale, n_scale, (ushort)n_rows);

			//Iterate over speed axis
			for (row = 0; row < n_rows; row++)
			{
				// i_tab is reused for every row; the optimisation resets all of its entries before
				// filling them.
				if (!CON_FM_optimierungidiq(n_soll[row], i_tab, T_soll))
				{
					throw new Exception(_dic.Translate("optimization of table failed"), null);
				}
				for (col = 0; col < n_columns; col++)
				{
					sm_rel_isd_tab[row, col] = i_tab[(int)(col * tab_faktor)].id;
					sm_rel_isq_tab[row, col] = i_tab[(int)(col * tab_faktor)].iq;

					double iq_debug = i_tab[(int)(col * tab_faktor)].iq;
					double U = PRam_MOT_FluxNom_Tmp;
					double L = PRam_MOT_Lsig_Tmp * 0.001;
					double a0q = PRam_VIRTUELL_a0q_Tmp;
					double id_debug = i_tab[(int)(col * tab_faktor)].id;
					double p_debug = PRam_MOT_PolePairs_Tmp;
					// This is the same torque model the iq solver inverts, T = 1.5 * p * iq *
					// (flux + (L - a0q - a1q * iq) * id), with Lsig scaled by 0.001.
					sm_rel_isq_tab_Original[row, col] = 1.5 * p_debug * iq_debug * (U + (L - a0q - PRam_VIRTUELL_a1q_Tmp * iq_debug) * id_debug);

				}
			}

			// Transposes into [torque column, speed row]; Rows and Columns come from the same
			// snapshots that sized the arrays above.
			sm_rel_isq_tab_Result = new double[this.Rows,this.Columns];
			for (int x = 0; x < this.Rows; x++)
			{
				for (int y = 0; y < this.Columns; y++)
				{
					sm_rel_isq_tab_Result[x, y] = sm_rel_isq_tab_Original[y, x];
				}
			}
		}


		/// <summary>
		/// Fills the first val entries of vector with evenly spaced values from min to max, both
		/// ends included; min -3000, max 3000 and val 4 give -3000, -1000, 1000, 3000. vector must
		/// hold at least val entries. val 0 writes nothing, and val 1 divides by zero, which leaves
		/// the single entry NaN.
		/// </summary>
		private void LU_linspace(double[] vector, double min, double max, ushort val)
		{
			double deltaval = (max - min) / (val - 1);
			for (short i = 0; i < val; i++)
			{
				vector[i] = min + (i * deltaval);
			}
		}

		/// <summary>
		/// For one speed n, fills i_tab[0..tabsize-1] with one id/iq pair per torque target. It
		/// starts from CON_FM_calc_opt_op's estimate, scans step_id id values from there down to
		/// -Imag, and keeps the first that meets the current and voltage limits. It returns false
		/// only when the zero-torque point has no valid pair. A failure at a later point copies the
		/// last good pair into every remaining point.
		/// </summary>
		private bool CON_FM_optimierungidiq(double n, idiqvar[] i_tab, double[] T_soll)
		{
			double[] id_vec = new double[(int)step_id];
			double omegaS, Ud, Turn, T;
			double temp_id;
			double U, L, Rs, L_1a, a0, Imax, Imag;
			double Vmax, temptau;
			double id, iq, uq, ud;
			double rdyn, VSIteil, VSIdq;
			double polpaarz;
			short optcount, idcount, IdPos, idStep;
			idiqvar pGuess = new idiqvar(), pGuess_tmpT = new idiqvar();
			// Resets every fine-grid entry so a row never keeps values from the previous speed.
			for (idcount = 0; idcount < tabsize; idcount++)
			{
				i_tab[idcount] = new idiqvar();
				i_tab[idcount].id = 0;
				i_tab[idcount].iq = 0;
			}
			polpaarz = PRam_MOT_PolePairs_Tmp;
			U = PRam_MOT_FluxNom_Tmp;
			Rs = PRam_MOT_Rstat_Tmp;
			L = PRam_MOT_Lsig_Tmp * 0.001;
			a0 = PRam_VIRTUELL_a0q_Tmp;
			Vmax = PRam_CON_FM_VRef_Tmp;
			// Imag and Imax are multiplied by the square root of 2 before they are compared with
			// id and with the current magnitude.
			Imag = PRam_CON_FM_Imag_Tmp * SQRT2;
			Imax = SQRT2 * PRam_MOT_CNom_Tmp * PRam_CON_SCON_TMax_Tmp;
			// The voltage limit is CON_Voltage / sqrt(3) times the scaled VRef; Voltage 400 and
			// VRef 0.95 give about 219.4.
			Ud = PRam_CON_Voltage_Tmp * INVSQRT3;
			Ud = Ud * Vmax;
			// Electrical angular speed: n = 1500 with 2 pole pairs gives 2 * pi * 25 * 2, about
			// 314.16. Negative rows give a negative omegaS.
			omegaS = PIMUL2 * n / 60f * polpaarz;
			optcount = -1;
			// Initial guess for the first calc_opt_op call. Each accepted pair replaces it, so
			// every torque point starts from the previous solution.
			pGuess.id = -10.0;
			pGuess.iq = 10.0;

			//Bestimme 1% Schritte
			for (IdPos = 0; IdPos < tabsize; IdPos++)
			{
				pGuess_tmpT = CON_FM_calc_opt_op(T_soll[IdPos], pGuess);
				// A guess below -Imag, or one with id >= 0, restarts the scan at -0.01.
				if (pGuess_tmpT.id < -Imag || pGuess_tmpT.id >= 0.0)
				{
					pGuess_tmpT.id = -0.01;
				}
				// Candidates descend in step_id equal steps, so the first accepted one is the
				// candidate closest to the guess.
				LU_linspace(id_vec, pGuess_tmpT.id, -Imag, (ushort)step_id);
				idcount = 0;
				for (idStep = 0; idStep < step_id; idStep++)
				{
					temp_id = id_vec[idStep];
					// Solves 1.5 * p * iq * (U + (L - a0) * id - a1q * id * iq) = T for iq. With
					// a1q nonzero this is a quadratic: the smaller root is taken, or iq = 0 when
					// there is no real root. With a1q = 0 the equation is linear.
					if (PRam_VIRTUELL_a1q_Tmp != 0)
					{
						double tmp1 = -1 * (U + temp_id * (L - a0)) / (PRam_VIRTUELL_a1q_Tmp * temp_id);
						double tmp2 = 2 * T_soll[IdPos] / (3 * polpaarz * PRam_VIRTUELL_a1q_Tmp * temp_id);

						double tmp3;
						if ((tmp1 * tmp1 / 4 - tmp2) < 0)
						{
							tmp3 = 0;
						}
						else
						{
							tmp3 = -tmp1 / 2 - Math.Sqrt(tmp1 * tmp1 / 4 - tmp2);
						}
						iq = tmp3;
					}
					else
					{
						// 0.66666 approximates 2/3, the inverse of the 1.5 factor in the torque
						// model.
						iq = T_soll[IdPos] * 0.66666 / polpaarz / (U + (L - a0) * temp_id);
					}

					// rdyn is the squared current magnitude. T here is the sum of squares of the
					// two voltage terms, compared with Ud * Ud, and is not a torque.
					rdyn = iq * iq + temp_id * temp_id;
					VSIteil = Rs * temp_id - omegaS * (PRam_VIRTUELL_a1q_Tmp * iq + a0) * iq;
					VSIdq = Rs * iq + omegaS * L * temp_id + omegaS * U;
					T = VSIteil * VSIteil + VSIdq * VSIdq;
					// At the zero-torque point iq = 0 is accepted; every later point needs a
					// strictly positive iq.
					if (IdPos == 0)
					{
						if (rdyn <= Imax * Imax && T <= Ud * Ud && iq >= 0)
						{
							i_tab[IdPos].id = temp_id;
							i_tab[IdPos].iq = iq;
							pGuess.id = temp_id;
							pGuess.iq = iq;
							optcount = IdPos;
							break;
						}
						else
						{
							idcount++;
						}
					}
					else
					{
						if (rdyn <= Imax * Imax && T <= Ud * Ud && iq > 0)
						{
							i_tab[IdPos].id = temp_id;
							i_tab[IdPos].iq = iq;
							pGuess.id = temp_id;
							pGuess.iq = iq;
							optcount = IdPos;
							break;
						}
						else
						{
							idcount++;
						}
					}

				}
				// idcount reaches step_id only when no candidate was accepted for this point.
				// After an earlier success, the rest of the grid repeats the last good pair and
				// the outer loop ends.
				if (idcount == step_id && optcount >= 0 && optcount < (tabsize - 1))
				{
					for (IdPos = IdPos; IdPos < tabsize; IdPos++)
					{
						i_tab[IdPos].id = i_tab[optcount].id;
						i_tab[IdPos].iq = i_tab[optcount].iq;
					}
					break;
				}
				// Reached only when the zero-torque point found no pair. The error is logged, and
				// CON_FM_sm_init_rel throws after this returns false.
				if (optcount == -1)
				{
					BService.Instance.MessageCollection.AddError(
						_dic.Translate("At least one value could not be calculated"), _smartEnergy);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Estimates an id/iq pair for torque T. When L - a0 &gt;= 0 it returns id 0 and iq 0,
		/// since T is multiplied by zero, for nonzero pole pairs and flux. Otherwise it takes
		/// damped steps from istart, each moving 2% of the full step given by the inverse of A
		/// applied to VSI. It stops after 1000 steps or when a step is shorter than 0.0001. Limits
		/// are applied only by the caller.
		/// </summary>
		private idiqvar CON_FM_calc_opt_op(double T, idiqvar istart)
		{
			double U, L, a0, Ld0, Ldd, Lq0, Lqq, a, temptau, iq, id, rdyn;
			double[] VSI = new double[2];
			double[,] A = new double[2, 2];
			double[,] invA = new double[2, 2];
			idiqvar pGuess_tmp = new idiqvar(), p0 = new idiqvar();
			double beta, x0, xa, UdqN, alpha, delta;
			short mingrad, IdPos;

			U = PRam_MOT_FluxNom_Tmp;
			L = PRam_MOT_Lsig_Tmp * 0.001;
			a0 = PRam_VIRTUELL_a0q_Tmp;

			Ld0 = U / (L - a0);
			Ldd = 0.0001;
			double polepairs = PRam_MOT_PolePairs_Tmp;
			a = polepairs;
			mingrad = 1000;
			delta = 0.02;
			p0.id = istart.id;
			p0.iq = istart.iq;
			double Hys;
			Hys = L - a0;
			if (Hys >= 0)
			{
				p0.id = 0;
				p0.iq = (T) * 0;
				p0.iq = p0.iq / polepairs;
				p0.iq = p0.iq / U;
			}
			else
			{
				for (IdPos = 1; IdPos <= mingrad; IdPos++)
				{
					id = p0.id;
					iq = p0.iq;
					// VSI[0] is zero exactly when 1.5 * p * iq * (U + (L - a0 - a1q * iq) * id) =
					// T, after division by L - a0. VSI[1] is the second condition the pair must
					// meet.
					VSI[0] = (id * iq * (1 - PRam_VIRTUELL_a1q_Tmp * iq / Hys) + U / Hys * iq - (2 * T) / (3 * a * Hys));
					VSI[1] = ((iq * iq) - (id * id) - (U / Hys * id)
								- (PRam_VIRTUELL_a1q_Tmp * iq * ((iq * iq) - (2 * id * id))) / Hys);
					A[0, 0] = (iq * (1 - (PRam_VIRTUELL_a1q_Tmp * iq) / Hys));
					A[0, 1] = ((id) * (1 - ((2 * PRam_VIRTUELL_a1q_Tmp * iq) / Hys)) + U / Hys);
					A[1, 0] = (-1 * (id) * (2 + (4 * PRam_VIRTUELL_a1q_Tmp * iq) / Hys) - U / Hys);
					A[1, 1] = (2 * iq - (PRam_VIRTUELL_a1q_Tmp / Hys) * (3 * iq * iq + 2 * (id * id)));
					double invA_tmp;
					// Closed-form 2x2 inverse: the adjugate multiplied by 1 / determinant.
					invA_tmp = (1 / (A[0, 0] * A[1, 1] - A[0, 1] * A[1, 0]));
					invA[0, 0] = invA_tmp * A[1, 1];
					invA[1, 0] = -1 * invA_tmp * A[1, 0];
					invA[0, 1] = -1 * invA_tmp * A[0, 1];
					invA[1, 1] = invA_tmp * A[0, 0];
					pGuess_tmp.id = -1 * delta * (invA[0, 0] * VSI[0] + invA[0, 1] * VSI[1]);
					pGuess_tmp.iq = -1 * delta * (invA[1, 0] * VSI[0] + invA[1, 1] * VSI[1]);
					p0.id = p0.id + pGuess_tmp.id;
					p0.iq = p0.iq + pGuess_tmp.iq;
					if ((((pGuess_tmp.id * pGuess_tmp.id) + (pGuess_tmp.iq * pGuess_tmp.iq)) < (Ldd * Ldd)))
					{
						break;
					}
				}
			}


			return p0;
		}
		#endregion 

		#region FW2

		/// <summary>
		/// For each positive speed row, it derives limits from the phase voltage, stator
		/// resistance, Lsig reactance and flux voltage at that speed. Per torque column it fills
		/// iqunsymtmp with 1.5 * p * flux * min(iq step, Iq_Con) and sm_fw2_isq_tab_Original with a
		/// clamped Id. It then mirrors the rows for negative speed and transposes the result into
		/// sm_fw2_isd_tab_Result. It throws if the iteration fails to converge or any row sets
		/// Iqmax.
		/// </summary>
		private void CON_FM_FW_init_fw2()
		{
			int i, j;
			double omegaS, Rsdr, L1_Denom;
			double A1_VDC, L1_Lsig;
			double Ud, Id, Id_Min, Iq_MaxCon;
			uint NrIteration;
			double IdMax, Iqcntres, A2_VSeff;
			double n_limit, Y0, dY, Y1, deltaX;
			double Iq_Con = 0, Iq_Temp = 0;
			double LU_sim_limit_Value_1, LU_sim_limit_Value_2;
			double Nominalspannung;

			// Phase voltage: 400 gives about 230.94. Unlike the rel table, VRef is not applied
			// here.
			Nominalspannung = PRam_CON_Voltage_Tmp * INVSQRT3;

			double[,] iqunsymtmp = new double[(int)PRam_CON_SpeedRows_Tmp, (int)PRam_CON_TorqueColumns_Tmp];
			sm_fw2_isq_tab_Original = new double[(int)PRam_CON_SpeedRows_Tmp, (int)PRam_CON_TorqueColumns_Tmp];

			Rsdr = PRam_MOT_Rstat_Tmp;
			n_scale = PRam_MOT_SNom_Tmp * PRam_CON_SCON_SMax_Tmp;
			// Angular speed at n_scale. Row i uses (i + 1) / SpeedRows of it, so 4 rows run at 25,
			// 50, 75 and 100%, and no row sits at zero speed.
			omegaS = (n_scale) * PRam_MOT_PolePairs_Tmp * PIMUL2 / 60.0;
			// Eingangssparameter bestimmen
			Iq_MaxCon = SQRT2 * PRam_MOT_CNom_Tmp * PRam_CON_SCON_TMax_Tmp;
			// Lower bound applied to every Id written below.
			Id_Min = -SQRT2 * PRam_CON_FM_Imag_Tmp;
			A1_VDC = Nominalspannung;
			Ud = A1_VDC;
			A2_VSeff = 0;
			IdMax = ((double)PRam_CON_SpeedRows_Tmp) * A2_VSeff / n_scale;
			Iqcntres = ((double)PRam_CON_TorqueColumns_Tmp - 1) / Iq_MaxCon;
			bool impossibleFlag2nd = false;
			for (i = 0; i < (double)PRam_CON_SpeedRows_Tmp; i++)
			{

				double omega_temp = (omegaS * (i + 1) / (double)PRam_CON_SpeedRows_Tmp);
				L1_Lsig = omega_temp * PRam_MOT_Lsig_Tmp * 0.001;
				// The 1e-12 term keeps the denominator positive even when resistance and reactance
				// are both zero.
				L1_Denom = Rsdr * Rsdr + L1_Lsig * L1_Lsig + 1.0e-12;
				double L1_Denom_inv = 1 / L1_Denom;
				// flux of the machine
				double V_Flux_temp = omega_temp * PRam_MOT_FluxNom_Tmp;
				double value_sqrt = Ud * Ud * L1_Denom - V_Flux_temp * V_Flux_temp * L1_Lsig * L1_Lsig;
				double value_notsqrt = -V_Flux_temp * Rsdr;
				// Value_1 = (sqrt(Ud^2 * D - V^2 * X^2) - V * Rs) / D, where D = Rs^2 + X^2, X is
				// the reactance and V the flux voltage. It becomes 0 when the radicand is not
				// positive or the result is negative.
				if (value_sqrt > 0)
				{
					LU_sim_limit_Value_1 = (Math.Sqrt(value_sqrt) + value_notsqrt) * L1_Denom_inv;
				}
				else
				{
					LU_sim_limit_Value_1 = 0;
				}

				if (LU_sim_limit_Value_1 <= 0.0)
				{
					LU_sim_limit_Value_1 = 0.0;
				}

				bool Iqmax = false;
				value_notsqrt = Ud * Ud * L1_Denom_inv;
				double value_notsqrt_second = -Rsdr * Rsdr * V_Flux_temp * V_Flux_temp * L1_Denom_inv * L1_Denom_inv;
				double value_notsqrt_third = -V_Flux_temp * L1_Lsig * L1_Denom_inv;
				value_sqrt = value_notsqrt + value_notsqrt_second;
				// Value_2 = sqrt(Ud^2 / D - Rs^2 * V^2 / D^2) - V * X / D. A negative radicand, or
				// a result at or below -Iq_MaxCon, pins it to -Iq_MaxCon and sets Iqmax.
				if (value_sqrt >= 0)
				{
					LU_sim_limit_Value_2 = Math.Sqrt(value_sqrt) + value_notsqrt_third;
				}
				else
				{
					LU_sim_limit_Value_2 = -Iq_MaxCon;
					Iqmax = true;
				}

				if (LU_sim_limit_Value_2 <= -Iq_MaxCon)
				{
					LU_sim_limit_Value_2 = (-Iq_MaxCon);
					Iqmax = true;
				}

				// There are three cases. Value_1 above Iq_MaxCon gives Iq_Con = 1.1 * Value_1 with
				// no iteration. Iqmax gives Iq_Con = Iq_MaxCon. Otherwise Iq_Con is computed and,
				// if needed, iterated below.
				if (LU_sim_limit_Value_1 > Iq_MaxCon)
				{    // wenn die Flussbegrenzung größer als Iq_max_Converter wäre, dann Unendlich setzen
					Iq_Con = LU_sim_limit_Value_1 * 1.1;
					LU_sim_limit_Value_2 = 0;
				}
				else if (Iqmax == true)
				{                                    //Sonst falls Flussbegrenzung im negativen liegt, abfangen
					Iq_Con = Iq_MaxCon;
				}
				else
				{
					// Iq_Con = Ud / sqrt(D) - Rs * V / D, floored at 0. Iq_Temp = -V * X / D is
					// the second component of the magnitude check.
					Iq_Con = Ud * Math.Sqrt(L1_Denom_inv) - Rsdr * V_Flux_temp * L1_Denom_inv;
					Iq_Temp = (-V_Flux_temp * L1_Lsig * L1_Denom_inv);
					if (Iq_Con < 0)
					{
						Iq_Con = 0;
					}
					value_sqrt = Iq_Con * Iq_Con + Iq_Temp * Iq_Temp;
					double test1 = Iq_MaxCon * Iq_MaxCon;
					if (value_sqrt > test1)
					{
						n_limit = Iq_Con;
						NrIteration = 0;
						dY = 0.5;
						Y0 = 9e10;
						// Adjusts Iq_Con until Id^2 + Iq_Con^2 is within SM_FSB2_ITERATION_TOL *
						// Iq_MaxCon of Iq_MaxCon^2, i.e. within 0.5 for Iq_MaxCon 100. Each pass
						// computes Id from the voltage equation, capped at 0, a target Y1 = Iq_Con
						// * Iq_MaxCon^2 / (Id^2 + Iq_Con^2), and the error deltaX. Y0 keeps the
						// previous error and n_limit the previous Iq_Con.
						do
						{
							value_sqrt = Ud * Ud * L1_Denom_inv - Iq_Con * Iq_Con - Rsdr * Rsdr * V_Flux_temp * V_Flux_temp * L1_Denom_inv * L1_Denom_inv - 2.0 * Rsdr * V_Flux_temp * Iq_Con * L1_Denom_inv;
							if (value_sqrt >= 0)
							{
								Id = Math.Sqrt(value_sqrt) + value_notsqrt_third;
							}
							else
							{
								Id = value_notsqrt_third;
							}
							if (Id > 0)
							{
								Id = 0;
							}
							value_sqrt = Id * Id + Iq_Con * Iq_Con;
							test1 = Iq_MaxCon * Iq_MaxCon;
							Y1 = (Iq_Con * test1) / value_sqrt;
							deltaX = value_sqrt - test1;

							// Taken when the error did not fall below 90% of the last one. A sign
							// change means the target was overshot, so Iq_Con is pulled back
							// toward n_limit and dY scaled by Y0 / (Y0 - deltaX); otherwise dY
							// grows by 10%. Y0 starts at 9e10, so the first pass normally takes
							// the plain step.
							if (Math.Abs(deltaX) > SM_FSB2_ITERATION_IMPROVE * Math.Abs(Y0))
							{
								if (Math.Sign(deltaX) != Math.Sign(Y0))
								{
									double factor = Y0 / (Y0 - deltaX);
									dY = dY * factor;
									Iq_Con = n_limit + (Iq_Con - n_limit) * factor;
								}
								else
								{
									dY = dY * 1.1;
									n_limit = Iq_Con;
									Iq_Con = Iq_Con + (Y1 - Iq_Con) * dY;
									Y0 = deltaX;
								}
							}
							else
							{
								n_limit = Iq_Con;
								Iq_Con = Iq_Con + (Y1 - Iq_Con) * dY;
								Y0 = deltaX;
							}
							NrIteration++;
						}
						while (((Math.Abs(value_sqrt - test1)) > SM_FSB2_ITERATION_TOL * Iq_MaxCon) && NrIteration < SM_FSB2_ITERATION_TIMEOUT);

						// After 100 passes without convergence this throws, and the exception
						// leaves through RunCalculation.
						if (NrIteration >= SM_FSB2_ITERATION_TIMEOUT)
						{
							throw new Exception(_dic.Translate("unable to determine optimal isd"));
						}
					}
				}

				// Hilfsgrößen berechnen iteration							
				for (j = 0; j < (double)PRam_CON_TorqueColumns_Tmp; j++)
				{
					// An Iqmax row gets Id = -Iq_MaxCon, and the flag makes the method throw once
					// every row has been processed.
					if (Iqmax)
					{
						Id = -Iq_MaxCon;
						impossibleFlag2nd = true;
					}
					else
					{
						// Column j takes j / (columns - 1) of Iq_MaxCon, so 5 columns give 0, 25,
						// 50, 75 and 100%.
						double Iq_temp = Iq_MaxCon * j / (PRam_CON_TorqueColumns_Tmp - 1);
						iqunsymtmp[i, j] = 1.5 * PRam_MOT_PolePairs_Tmp * PRam_MOT_FluxNom_Tmp * (Math.Min(Iq_temp, Iq_Con));
						// Clamps the iq step to at most Iq_Con and then to at least Value_1; Id is
						// then solved from the voltage equation with the clamped value.
						LU_unsym_limit(ref Iq_temp, Iq_Con, LU_sim_limit_Value_1);
						value_sqrt = Ud * Ud * L1_Denom_inv - Iq_temp * Iq_temp - Rsdr * Rsdr * V_Flux_temp * V_Flux_temp * L1_Denom_inv * L1_Denom_inv - 2.0 * Rsdr * V_Flux_temp * Iq_temp * L1_Denom_inv;
						if (value_sqrt >= 0)
						{
							Id = Math.Sqrt(value_sqrt) + value_notsqrt_third;
						}
						else
						{
							Id = value_notsqrt_third;
						}
					}

					sm_fw2_isq_tab_Original[i, j] = Math.Max(Id, Id_Min);
				}
			}
			if (impossibleFlag2nd)
			{
				throw new Exception(_dic.Translate("Impossible flag is set"));
			}

			double[,] sm_fw2_isd_tab_tmp = new double[(int)PRam_CON_SpeedRows_Tmp * 2, (int)PRam_CON_TorqueColumns_Tmp];
			int idxOriginal, idyOriginal = 0;
			int idxNew, idyNew = 0;
			int idxTemp = 0;

			//Extend the table to negative speed range
			for (idxOriginal = 0, idyOriginal = (int)PRam_CON_SpeedRows_Tmp - 1; idxOriginal < (double)PRam_CON_SpeedRows_Tmp; idxOriginal++, idyOriginal--)
			{
				//Copy a row from original table in reverse row order
				for (idxTemp = 0, idyNew = (int)PRam_CON_TorqueColumns_Tmp - 1; idxTemp < (double)PRam_CON_TorqueColumns_Tmp; idxTemp++, idyNew--)
				{
					// First half: the rows of iqunsymtmp in reverse order, so with 3 speed rows
					// the 6-row table reads 2, 1, 0, 0, 1, 2. Columns keep their order.
					sm_fw2_isd_tab_tmp[idxOriginal, idxTemp] = iqunsymtmp[idyOriginal, idxTemp];
				}
			}

			//Fill the second half of the table with the original rows
			for (idxOriginal = 0, idyOriginal = (int)PRam_CON_SpeedRows_Tmp - 1; idxOriginal < (double)PRam_CON_SpeedRows_Tmp; idxOriginal++, idyOriginal--)
			{
				// Second half: the same rows in their original order.
				for (idxNew = 0, idyNew = (int)PRam_CON_TorqueColumns_Tmp - 1; idxNew < (double)PRam_CON_TorqueColumns_Tmp; idxNew++, idyNew--)
				{
					sm_fw2_isd_tab_tmp[idxOriginal + (int)PRam_CON_SpeedRows_Tmp, idxNew] = iqunsymtmp[idxOriginal, idxNew];
				}
			}


			// Transposed into [torque column, mirrored speed row], the same layout as the rel
			// result.
			sm_fw2_isd_tab_Result = new double[this.Rows, this.Columns];
			for (int x = 0; x < this.Rows; x++)
			{
				for (int y = 0; y < this.Columns; y++)
				{
					sm_fw2_isd_tab_Result[x, y] = sm_fw2_isd_tab_tmp[y, x];
				}
			}

		}
		
		/// <summary>
		/// Clamps to max first and then to min, so when min exceeds max the result is min: val 5,
		/// max 3, min 4 gives 4.
		/// </summary>
		private void LU_unsym_limit(ref double val, double max, double min)
		{
			if (val > max)
			{
				val = max;
			}
			if (val < min)
			{
				val = min;
			}
		}
		#endregion

		#region Restore
		/// <summary>
		/// Needs _dic from PreCheckAndBackup. On OK it calls Restore on each scalar and constant
		/// wrapper, then writes the Id and Iq arrays back element by element from BackupValue.
		/// Cancel changes nothing. A failure stops at the failing parameter, after the earlier
		/// calls have already run, and is shown to the user rather than thrown.
		/// </summary>
		public void Restore()
		{
			if (MessageBox.Show(_dic.Translate("Restore all changed parameter"), "",
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				var progress = BService.Instance.ProgressView;
				progress.Abortable = true;
				progress.IsMarquee = true;
				progress.Show(_dic.Translate("please wait,... restore parameter..."));
				try
				{
					PRam_MOT_SNom.Restore();
					PRam_MOT_CNom.Restore();
					PRam_MOT_PolePairs.Restore();
					PRam_MOT_Rstat.Restore();
					PRam_MOT_Lsig.Restore();
					PRam_MOT_LsigDiff.Restore();
					PRam_A0q.Restore();
					PRam_VIRTUELL_a1q.Restore();
					PRam_AspiredTorque.Restore();
                    PRam_CON_SCON_SMax.Restore();
                    PRam_CON_SCON_TMax.Restore();
                    PRam_MOT_FluxNom.Restore();
                    PRam_CON_FM_VRef.Restore();
                    PRam_CON_SpeedRows.Restore();
                    PRam_CON_TorqueColumns.Restore();
					PRam_CON_Voltage.Restore();
					PRam_CON_Hysterese.Restore();
					PRam_CON_ThresholdVoltage.Restore();
					PRam_CON_FM_Imag.Restore();
                    ushort[] tmpB = PRam_CON_Id.BackupValue();
                    for (int i = 0; i < tmpB.Length; i++)
                    {
                        PRam_CON_Id[i] = tmpB[i];
                    }
                    tmpB = PRam_CON_Iq.BackupValue();
                    for (int i = 0; i < tmpB.Length; i++)
                    {
                        PRam_CON_Iq[i] = tmpB[i];
                    }

                }
				catch (Exception e)
				{
					progress.Close();
					System.Windows.Forms.Application.DoEvents();
					BService.Instance.ShowException(e, _dic.Translate("Restore parameter(s) failed"));
				}
				finally
				{
					progress.Close();
                }
			}
		}
        #endregion Restore

        #region Show_Plot

        /// <summary>
        /// Accepts Table and Para; every other value, RELMode included, throws a translated error.
        /// </summary>
        public void ShowPlot(int mode)
        {
            if (mode!=(int)FWMode.CON_FM_FWMode_Table && mode != (int)FWMode.CON_FM_FWMode_Para)
            {
				throw new Exception(string.Format(_dic.Translate("Mode {0} not defined"), mode));
            }
            
        }

        #endregion Show_Plot

        #region Property PRam Get/Set

        /// <summary>
        /// Each getter returns and each setter replaces the wrapper object. A replacement made
        /// after PreCheckAndBackup is what the next RunCalculation reads, but PreCheckAndBackup
        /// overwrites all of them.
        /// </summary>
        public Motoridentification.PRam<double> Val_MOT_SNom
        {
            get
            {
                return PRam_MOT_SNom;
            }
            set
            {
                PRam_MOT_SNom = value;
            }
        }

        public Motoridentification.PRam<double> Val_MOT_CNom
        {
            get
            {
                return PRam_MOT_CNom;
            }
            set
            {
                PRam_MOT_CNom = value;
            }
        }
        public Motoridentification.PRam<double> Val_CON_SCON_TMax
        {
            get
            {
                return PRam_CON_SCON_TMax;
            }
            set
            {
                PRam_CON_SCON_TMax = value;
            }
        }

        public Motoridentification.PRam<ushort> Val_MOT_PolePairs
        {
            get
            {
                return PRam_MOT_PolePairs;
            }
            set
            {
                PRam_MOT_PolePairs = value;
            }
        }

        public Motoridentification.PRam<double> Val_MOT_Rstat
        {
            get
            {
                return PRam_MOT_Rstat;
            }
            set
            {
                PRam_MOT_Rstat = value;
            }
        }

        public Motoridentification.PRam<double> Val_MOT_Lsig
        {
            get
            {
                return PRam_MOT_Lsig;
            }
            set
            {
                PRam_MOT_Lsig = value;
            }
        }

        public Motoridentification.PRamArray<double> Val_MOT_LsigDiff
        {
            get
            {
                return PRam_MOT_LsigDiff;
            }
            set
            {
                PRam_MOT_LsigDiff = value;
            }
        }

        public Motoridentification.PRam<double> Val_CON_SCON_SMax
        {
            get
            {
                return PRam_CON_SCON_SMax;
            }
            set
            {
                PRam_CON_SCON_SMax = value;
            }
        }

        public Motoridentification.PRam<double> Val_MOT_FluxNom
        {
            get
            {
                return PRam_MOT_FluxNom;
            }
            set
            {
                PRam_MOT_FluxNom = value;
            }
        }

        public Motoridentification.PRam<double> Val_CON_FM_VRef
        {
            get
            {
                return PRam_CON_FM_VRef;
            }
            set
            {
                PRam_CON_FM_VRef = value;
            }
        }
        public Motoridentification.PRam<double> Val_CON_Voltage
        {
            get
            {
                return PRam_CON_Voltage;
            }
            set
            {
                PRam_CON_Voltage = value;
            }
        }
		public Motoridentification.PRam<double> Val_CON_ThresholdVoltage
		{
			get
			{
				return PRam_CON_ThresholdVoltage;
			}
			set
			{
				PRam_CON_ThresholdVoltage = value;
			}
		}
		public Motoridentification.PRam<double> Val_CON_SpeedRows
        {
            get
            {
                return PRam_CON_SpeedRows;
            }
            set
            {
                PRam_CON_SpeedRows = value;
            }
        }

        public Motoridentification.PRam<ushort> Val_CON_TorqueColumns
        {
            get
            {
                return PRam_CON_TorqueColumns;
            }
            set
            {
                PRam_CON_TorqueColumns = value;
            }
        }

        public Motoridentification.PRamArray<ushort> Val_CON_Id
        {
            get
            {
                return PRam_CON_Id;
            }
            set
            {
                PRam_CON_Id = value;
            }
        }
        public Motoridentification.PRamArray<ushort> Val_CON_Iq
        {
            get
            {
                return PRam_CON_Iq;
            }
            set
            {
                PRam_CON_Iq = value;
            }
        }

        public Motoridentification.PRam<double> Val_CON_FM_Imag
        {
            get
            {
                return PRam_CON_FM_Imag;
            }
            set
            {
                PRam_CON_FM_Imag = value;
            }
        }
		public Motoridentification.PRam<double> Val_CON_Hysterese
		{
			get
			{
				return PRam_CON_Hysterese;
			}
			set
			{
				PRam_CON_Hysterese = value;
			}
		}
		#endregion Property PRam Get/Set Function


		#region IEncoderResult
		/// <summary>
		/// Null until CON_FM_sm_init_rel has run; indexed [torque column, speed row].
		/// </summary>
		public double[,] Table
		{
			get { return sm_rel_isq_tab_Result; }
		}

		/// <summary>
		/// Null until CON_FM_FW_init_fw2 has run; uses the same layout as Table.
		/// </summary>
		public double[,] TableAccumulator
		{
			get { return sm_fw2_isd_tab_Result; }
		}

		/// <summary>
		/// Derived from the snapshot, so it follows the last RunCalculation rather than the live
		/// parameter.
		/// </summary>
		public int Columns
		{
			get
			{
				return ((int)PRam_CON_SpeedRows_Tmp) * 2;
			}
		}

		public int Rows
		{
			get
			{
				return PRam_CON_TorqueColumns_Tmp;
			}
		}

		public double Max
		{
			get
			{
				return (n_scale);
			}
		}

		/// <summary>
		/// Writes |id| from each sm_rel_isd_tab cell, truncated to ushort, into the Id array in
		/// speed-row-major order; with 10 columns, row 3 column 4 goes to index 34. The sizes are
		/// read from the live parameters, so they must still match the table built by the last Para
		/// or RELMode run.
		/// </summary>
		public void SetId()//set function
		{
			ushort speed = ((ushort)Val_CON_SpeedRows.Value);
			ushort torque = ((ushort)Val_CON_TorqueColumns.Value);
			for (int i = 0; i < speed * 2; i++)
			{
				for (int j = 0; j < torque; j++)
				{

					PRam_CON_Id[i * torque + j] = (ushort)(Math.Abs(sm_rel_isd_tab[i, j]));
				}
			}

		}

		/// <summary>
		/// Uses the same layout as SetId but applies no Math.Abs; the optimisation stores only
		/// non-negative iq, and the cast drops the fraction, so 12.9 becomes 12.
		/// </summary>
		public void SetIq()
		{
			ushort speed = ((ushort)Val_CON_SpeedRows.Value);
			ushort torque = ((ushort)Val_CON_TorqueColumns.Value);
			for (int i = 0; i < speed * 2; i++)
			{
				for (int j = 0; j < torque; j++)
				{

					PRam_CON_Iq[i * torque + j] = (ushort)(sm_rel_isq_tab[i, j]);
				}
			}
		}

		public void SetFw2()
		{
			ushort speed = ((ushort)Val_CON_SpeedRows.Value);
			ushort torque = ((ushort)Val_CON_TorqueColumns.Value);
		}

		/// <summary>
		/// Constant-backed wrappers, replaced the same way as the parameter properties above.
		/// </summary>
		public Motoridentification.PRamConst<double> Val_A0q
		{
			get
			{
				return PRam_A0q;
			}
			set
			{
				PRam_A0q = value;
			}
		}

		public Motoridentification.PRamConst<double> Val_VIRTUELL_a1q
		{
			get
			{
				return PRam_VIRTUELL_a1q;
			}
			set
			{
				PRam_VIRTUELL_a1q = value;
			}
		}

		public Motoridentification.PRamConst<double> Val_VIRTUELL_aspiredTorque
		{
			get
			{
				return PRam_AspiredTorque;
			}
			set
			{
				PRam_AspiredTorque = value;
			}
		}


		#endregion IEncoderResult
	}
}
#endregion methode

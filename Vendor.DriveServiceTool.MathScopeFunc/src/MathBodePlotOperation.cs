/*
 * Computes a frequency response, as a phase series and a magnitude series, from two input signals.
 * It hands the signals, together with window, overlap, FFT-size, range and detrend settings, to a
 * Frequency_Response_Application helper. Calculate takes those settings from fixed defaults, or
 * from the fields the properties expose when Expanded is true, and shrinks the window when the
 * first signal is too short. It then runs the helper up to twice: once on the difference of the
 * two signals when CalculateDiff is set, and once on the raw inputs when ClosedLoop is set. Each
 * run's phase series is placed on the right side and its magnitude on the left, and the difference
 * results are appended to Output after the raw-input results. The menu bitmap is loaded on first
 * use and released by Dispose.
 */
using System;
using System.Collections;
using System.Drawing;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.MathScopeInterface.Arguments;
using Vendor.DriveServiceTool.Frequency_Response; 

namespace Vendor.DriveServiceTool.MathScopeFunc
{
	public class MathBodePlotOperation : IMathFunc1
	{
        /// <summary>
        /// One helper instance serves both runs in Calculate.
        /// </summary>
        private Vendor.DriveServiceTool.Frequency_Response.Frequency_Response_Application Frequency_Response_Application = new Vendor.DriveServiceTool.Frequency_Response.Frequency_Response_Application();
		private Image menuIcon;
		private bool    bExpand     = true;
		private bool    bExpanded   = false;

		private InputGoblet input = new InputGoblet();
		private OutputGoblet output = new OutputGoblet();

		private int       iWindowLength					= 1024;
		/// <summary>
		/// Option lists: the matching index fields select an entry, and Calculate uses the selected
		/// text only when bExpanded is true. The default indexes pick hann, H1 and 2048, which are
		/// the same values Calculate uses otherwise, so turning on expansion without changes gives
		/// the same result.
		/// </summary>
		private string[]  strWindowTypeEntry			= new string[]{"hamming", "hann", "blackman", "flattopwin", "rectwin", "kaiser", "gausswin"};
		private int       iWindowTypeIndex				= 1;
		private string[]  strFrequencyResponseTypeEntry	= new string[]{"H0", "H1", "H2"};
		private int       iFrequencyResponseTypeIndex	= 1;
		private double    dblOverlap					= 0.5;
		private string[]  strNfftEntry					= new string[]{"64", "128", "256", "512", "1024", "2048"};
		private int       iNfftIndex					= 5;
        /// <summary>
        /// Both range bounds are passed to the helper on every Calculate, expanded or not. The
        /// minimum defaults to 0.
        /// </summary>
        private double iRangeMinEntry;
        private double    iRangeMaxEntry					= 4096;
		/// <summary>
		/// Entry 0 is also the detrend setting Calculate uses when not expanded.
		/// </summary>
		private string[]  strDetrendEntry				= new string[]{"long-mean", "none"};
		private int       iDetrendIndex					= 0;
		private bool	  bAbsolutValueLogarithmicX		= true;
		private bool	  bAbsolutValueLogarithmicY		= true;
		private bool	  bPhaseLogarithmicX			= true;
		private bool	  bPhaseLogarithmicY			= false;

		/// <summary>
		/// Stored for callers only; Calculate does not read any of these flags.
		/// </summary>
		private bool bWindowLengthAvailable					= true;
		private bool bWindowTypeAvailable					= true;
		private bool bFrequencyResponseTypeAvailable		= true;
		private bool bOverlapAvailable						= true;
		private bool bNfftAvailable							= true;
		private bool bRangeAvailable						= true;
		private bool bDetrendAvailable						= true;
		private bool bAbsolutValueLogarithmicXAvailable		= true;
		private bool bAbsolutValueLogarithmicYAvailable		= true;
		private bool bPhaseLogarithmicXAvailable			= true;
		private bool bPhaseLogarithmicYAvailable			= false;
		private bool bShowPhasePlot                         = true;

		private bool showInMenu = true;

		ArrayList arrayDataSeries;

		ArrayList arrayRecords;


		#region Properties

		public int MaythFuncType 
		{
			get{return (int)MaythFuncTypes.FreqResp;}
		}

		public InputGoblet Input
		{
			get{return input;}
			set{input = value;}
		}

		public OutputGoblet Output
		{
			get{return output;}
			set{output = value;}
		}

		public bool Expand					
		{
			// The getter returns true whatever was assigned. Calculate checks bExpanded, not this
			// value.
			get{return true;}
			set{bExpand = value;} 
		}

		public bool Expanded				
		{
			get{return bExpanded;}	
			set{bExpanded = value; }
		}

		public int WindowLength				
		{
			get{return iWindowLength;}
			set{iWindowLength = value;}
		}
		public string[] WindowTypeEntry					
		{
			get{return strWindowTypeEntry;}
		}
		public int WindowTypeIndex						
		{
			get{return iWindowTypeIndex; }
			set { iWindowTypeIndex = value; }
		}

		public string[] FrequencyResponseTypeEntry	
		{
			get{return strFrequencyResponseTypeEntry;}
		}
		public int FrequencyResponseTypeIndex	
		{
			get{return iFrequencyResponseTypeIndex;}
			set {iFrequencyResponseTypeIndex = value; }
		}

		public double Overlap					
		{
			get{return dblOverlap;}
			set{dblOverlap = value;}
		}
		public string[] NfftEntry					
		{
			get{return strNfftEntry;}	
			// Assignments are discarded, so the option list stays fixed.
			set{}
		}
		public int NfftIndex						
		{
			get{return iNfftIndex;}
			set{iNfftIndex = value;}
		}
		public double RangeMinEntry					
		{
			get{return iRangeMinEntry;}
			set {iRangeMinEntry = value;}
		}
		public double RangeMaxEntry					
		{
			get{return iRangeMaxEntry;}
			set {iRangeMaxEntry = value;}
		}
		public string[] DetrendEntry					
		{
			get{return strDetrendEntry;}
		}
		public int DetrendIndex						
		{
			get{return iDetrendIndex;}
			set {iDetrendIndex = value;}
		}

		public bool AbsolutValueLogarithmicX
		{
			get{return bAbsolutValueLogarithmicX;}
			set{bAbsolutValueLogarithmicX = value;}
		}
		public bool AbsolutValueLogarithmicY
		{
			get{return bAbsolutValueLogarithmicY;}
			set{bAbsolutValueLogarithmicY = value;}
		}
		public bool PhaseLogarithmicX				
		{
			get{return bPhaseLogarithmicX;}
			set{bPhaseLogarithmicX = value;}
		}
		public bool PhaseLogarithmicY
		{
			get{return bPhaseLogarithmicY;}
			set{bPhaseLogarithmicY = value;}
		}


		public bool WindowLengthAvailable				
		{
			get{return bWindowLengthAvailable;}	
			set{bWindowLengthAvailable = value; }
		}
		public bool WindowTypeAvailable					
		{
			get{return bWindowTypeAvailable;}	
			set{bWindowTypeAvailable = value;}
		}
		public bool FrequencyResponseTypeAvailable		
		{
			get{return bFrequencyResponseTypeAvailable;}	
			set{bFrequencyResponseTypeAvailable = value; }
		}
		public bool OverlapAvailable					
		{
			get{return bOverlapAvailable;}	
			set{bOverlapAvailable = value; }
		}
		public bool NfftAvailable						
		{
			get{return bNfftAvailable;}	
			set{bNfftAvailable = value; }
		}
		public bool RangeAvailable						
		{
			get{return bRangeAvailable;}	
			set{bRangeAvailable = value; }
		}
		public bool DetrendAvailable					
		{
			get{return bDetrendAvailable;}	
			set{bDetrendAvailable = value; }
		}
		public bool AbsolutValueLogarithmicXAvailable
		{
			get{return bAbsolutValueLogarithmicXAvailable;}
			set{bAbsolutValueLogarithmicXAvailable = value;}
		}
		public bool AbsolutValueLogarithmicYAvailable
		{
			get{return bAbsolutValueLogarithmicYAvailable;}
			set{bAbsolutValueLogarithmicYAvailable = value;}
		}
		public bool PhaseLogarithmicXAvailable
		{
			get{return bPhaseLogarithmicXAvailable;}
			set{bPhaseLogarithmicXAvailable = value;}
		}
		public bool PhaseLogarithmicYAvailable
		{
			get{return bPhaseLogarithmicYAvailable;}
			set{bPhaseLogarithmicYAvailable = value;}
		}
		public bool ShowPhasePlot
		{
			get{return bShowPhasePlot;}
			set{bShowPhasePlot = value;}
		}

		public ArrayList ArrayDataSeries			
		{
			get{return arrayDataSeries;}
			set{arrayDataSeries = value;} 
		}
		public ArrayList ArrayRecords				
		{
			get{return arrayRecords;}		
			set{arrayRecords = value;}
		}

		public bool ShowInMenu				
		{
			get{return showInMenu;}		
		}
		/// <summary>
		/// Calculate does not read OpenLoop; it only affects NumberOutputSeries.
		/// </summary>
		private bool openLoop = false;

		public bool OpenLoop
		{
			get
			{
				return openLoop;
			}
			set
			{
				openLoop = value;
			}
		}
		/// <summary>
		/// ClosedLoop is on and CalculateDiff is off by default, so a default Calculate makes a
		/// single run on the raw inputs. StoreInOneRecord below is not read by Calculate.
		/// </summary>
		private bool closedLoop = true;

		public bool ClosedLoop
		{
			get
			{
				return closedLoop;
			}
			set
			{
				closedLoop = value;
			}
		}
		private bool calculateDiff = false;

		public bool CalculateDiff
		{
			get
			{
				return calculateDiff;
			}
			set
			{
				calculateDiff = value;
			}
		}

		private bool storeInOneRecord = true;

		public bool StoreInOneRecord
		{
			get
			{
				return storeInOneRecord;
			}
			set
			{
				storeInOneRecord = value;
			}
		}

		#endregion
		#region Instanced functions of the class

		public string MathOperation
		{
			get
			{
				return Resource1.BodePlotMathOperation;
			}
		}

        /// <summary>
        /// Requires at least two Goblet entries in Input. When CalculateDiff is set, the second
        /// entry must have at least as many points as the first. Returns true only if every helper
        /// run that took place returned true. With both CalculateDiff and ClosedLoop false, no run
        /// happens and the result is true.
        /// </summary>
        public bool Calculate()
        {
            int iWindowWidth = 1024;
            string strWindowType = "hann";
            string strFunctionType = "H1";
            double dOverlap = 0.5;
            int iNfft = 2048;
            double range_min = 0;
            // With the default NfftIndex of 5, this evaluates "2048" / 2 = 1024. The next two
            // lines take both bounds from the fields whether or not bExpanded is set. The lookup
            // still throws if NfftIndex is outside 0 to 5.
            double range_max = Convert.ToDouble(NfftEntry[NfftIndex]) / 2;
            range_min = iRangeMinEntry;
            range_max = iRangeMaxEntry;
            string sDelimiter;
            sDelimiter = this.strDetrendEntry[0];
            bool bErr1 = false;
            bool bErr2 = false;

            // When expanded, every setting comes from the fields and their selected list entries.
            // An index outside its list throws here.
            if (this.bExpanded == true)
            {
                iWindowWidth = this.iWindowLength;
                strWindowType = this.strWindowTypeEntry[this.iWindowTypeIndex];
                strFunctionType = this.strFrequencyResponseTypeEntry[this.iFrequencyResponseTypeIndex];
                dOverlap = this.dblOverlap;
                iNfft = Convert.ToInt32(this.strNfftEntry[this.iNfftIndex]);
                range_min = this.iRangeMinEntry;
                range_max = this.iRangeMaxEntry;
                sDelimiter = this.strDetrendEntry[this.iDetrendIndex];
            }

            // Scratch containers for the difference run, kept apart from output. Their results are
            // appended to output at the end.
            InputGoblet tempInput = new InputGoblet(0);
            OutputGoblet tempOutput = new OutputGoblet(0);

            // adjust window length
            if (iWindowWidth > ((Goblet)input.Goblet[0]).DataPoints.Length && iWindowWidth != int.MaxValue)
            {

                // The integer division already floors, so a 500-point signal with a 1024 window
                // gives 500 / 8 = 62. The result is also written to iWindowLength, so it persists
                // into WindowLength and later calls. A width of int.MaxValue is never shrunk.
                System.Decimal iWindowLengthTmp = Convert.ToDecimal(((Goblet)input.Goblet[0]).DataPoints.Length / 8);
                iWindowLength = Convert.ToInt32(System.Math.Floor(iWindowLengthTmp));
                iWindowWidth = iWindowLength;
            }

            if (this.CalculateDiff)
            {
                // Copies the first signal's metadata. The points keep its X values and take Y as
                // first minus second, point by point; for example, Y values 5 and 3 give 2.
                Goblet iGobletTemp1 = new Goblet();

                iGobletTemp1.Introduction = "Difference speed";
                iGobletTemp1.Label = ((Goblet)input.Goblet[0]).Label;
                iGobletTemp1.Name = ((Goblet)input.Goblet[0]).Name;
                iGobletTemp1.RightSide = ((Goblet)input.Goblet[0]).RightSide;
                iGobletTemp1.Title = ((Goblet)input.Goblet[0]).Title;
                iGobletTemp1.Type = ((Goblet)input.Goblet[0]).Type;
                iGobletTemp1.Unit = ((Goblet)input.Goblet[0]).Unit;
                iGobletTemp1.ValueType = ((Goblet)input.Goblet[0]).ValueType;
                iGobletTemp1.XLogarithmic = ((Goblet)input.Goblet[0]).XLogarithmic;
                iGobletTemp1.YLogarithmic = ((Goblet)input.Goblet[0]).YLogarithmic;
                iGobletTemp1.DataPointsCreate(new PointDouble[((Goblet)input.Goblet[0]).DataPoints.Length]);

                // The loop runs over the first signal's length, so a shorter second signal throws
                // IndexOutOfRangeException.
                for (int i = 0; i < ((Goblet)input.Goblet[0]).DataPoints.Length; i++)
                {
                    iGobletTemp1.DataPoints[i] = new PointDouble();
                    iGobletTemp1.DataPoints[i].X = ((Goblet)input.Goblet[0]).DataPoints[i].X;
                    iGobletTemp1.DataPoints[i].Y = ((Goblet)input.Goblet[0]).DataPoints[i].Y - ((Goblet)input.Goblet[1]).DataPoints[i].Y;
                }

                // Overwrites the Name copied above. This name then appears in the labels of the
                // difference results.
                iGobletTemp1.Name = "ndiff";
                tempInput.Goblet.Add(iGobletTemp1);
                // The difference takes the first signal's slot, and the second input goes in
                // unchanged, keeping the same pair order as the raw-input run.
                tempInput.Goblet.Add(input.Goblet[1]);
                // The lines below expect the helper to leave phase at index 0 and magnitude at
                // index 1. Each label names the second input over the first; with a second input
                // named nact, the label ends in nact / ndiff.
                bErr1 = Frequency_Response_Application.frequency_response_application(tempInput, ref tempOutput, iWindowWidth, strWindowType, strFunctionType, dOverlap, iNfft, range_min, range_max, sDelimiter);
                (tempOutput.Goblet[0] as Goblet).XLogarithmic = bPhaseLogarithmicX;
                (tempOutput.Goblet[0] as Goblet).YLogarithmic = bPhaseLogarithmicY;
                (tempOutput.Goblet[0] as Goblet).Title = Resource1.FreqRespTitleBodePlot;
                (tempOutput.Goblet[0] as Goblet).Label = Resource1.FreqRespLabelPhase + (tempInput.Goblet[1] as Goblet).Name + " / " + (tempInput.Goblet[0] as Goblet).Name;
                (tempOutput.Goblet[0] as Goblet).RightSide = true;
                (tempOutput.Goblet[1] as Goblet).XLogarithmic = bAbsolutValueLogarithmicX;
                (tempOutput.Goblet[1] as Goblet).YLogarithmic = bAbsolutValueLogarithmicY;
                (tempOutput.Goblet[1] as Goblet).Title = Resource1.FreqRespTitleBodePlot;
                (tempOutput.Goblet[1] as Goblet).Label = Resource1.FreqRespLabelAbsValue + (tempInput.Goblet[1] as Goblet).Name + " / " + (tempInput.Goblet[0] as Goblet).Name;
                (tempOutput.Goblet[1] as Goblet).RightSide = false;

                // Any run that returns false latches bErr2 to true, and a later successful run
                // cannot clear it.
                bErr2 |= !bErr1;
            }

            if (this.ClosedLoop)
            {
                // Runs on the raw inputs straight into output, then applies the same axis, title,
                // label and side settings as the difference run.
                bErr1 = Frequency_Response_Application.frequency_response_application(input, ref output, iWindowWidth, strWindowType, strFunctionType, dOverlap, iNfft, range_min, range_max, sDelimiter);
                (output.Goblet[0] as Goblet).XLogarithmic = bPhaseLogarithmicX;
                (output.Goblet[0] as Goblet).YLogarithmic = bPhaseLogarithmicY;
                (output.Goblet[0] as Goblet).Title = Resource1.FreqRespTitleBodePlot;
                (output.Goblet[0] as Goblet).Label = Resource1.FreqRespLabelPhase + (input.Goblet[1] as Goblet).Name + " / " + (input.Goblet[0] as Goblet).Name;
                (output.Goblet[0] as Goblet).RightSide = true;
                (output.Goblet[1] as Goblet).XLogarithmic = bAbsolutValueLogarithmicX;
                (output.Goblet[1] as Goblet).YLogarithmic = bAbsolutValueLogarithmicY;
                (output.Goblet[1] as Goblet).Title = Resource1.FreqRespTitleBodePlot;
                (output.Goblet[1] as Goblet).Label = Resource1.FreqRespLabelAbsValue + (input.Goblet[1] as Goblet).Name + " / " + (input.Goblet[0] as Goblet).Name;
                (output.Goblet[1] as Goblet).RightSide = false;

                bErr2 |= !bErr1;
            }
            // Difference results are added after whatever the raw-input run left in output. With
            // both options on and two series per run, output holds the raw phase and magnitude at
            // 0 and 1 and the difference ones at 2 and 3.
            if (tempOutput.Goblet.Count != 0)
            {
                for (int i = 0; i < tempOutput.Goblet.Count; i++)
                {
                    this.output.Goblet.Add(tempOutput.Goblet[i] as Goblet);
                }
            }
            return !bErr2;
        }

		#endregion
		#region Static functions of the class

		public override string ToString()
		{
			return Resource1.BodePlotMathOperation;
		}

		#endregion

		#region IMathFunc Members

		public string ShortName
		{
			get
			{
				return Resource1.BodePlotShortName;
			}
		}

		public string Description
		{
			get
			{
				return Resource1.BodePlotDescription;
			}
		}

		public string XAxisLabel
		{
			get
			{
				return Resource1.BodePlot_XAxisLabel;
			}
		}

		public int NumberInputSeries
		{
			get
			{
				return 2;
			}
		}

		public int NumberOutputSeries
		{
			get
			{
				// Counts two series per enabled loop option: the defaults (OpenLoop false,
				// ClosedLoop true) give 2, and both on gives 4.
				return (this.OpenLoop ? 2 : 0) + (this.ClosedLoop ? 2 : 0);
			}
		}

		public Image MenuIcon
		{
			get
			{
				// The bitmap is loaded on the first get and kept; it is released by Dispose.
				if (menuIcon == null)
					menuIcon = new Bitmap(this.GetType(),"BodePlot.bmp");
				return menuIcon;
			}
			set
			{
				menuIcon = value;
			}
		}
        #endregion

        public IMathFuncScript Parent
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        public IMathFuncScript[] Childs
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }


        
        /// <summary>
        /// The cached menu icon is the only resource released here. When disposing is false,
        /// nothing is touched.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (menuIcon != null)
                {
                    menuIcon.Dispose();
                }
            }
        }

        /// <summary>
        /// Releases the icon, then tells the runtime to skip finalization for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

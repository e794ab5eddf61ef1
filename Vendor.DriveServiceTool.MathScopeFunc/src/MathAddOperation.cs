/*
 * Adds two input signals into one output series. Calculate hands the shared input and output
 * containers to an Add_Signals helper, then stamps the first output series with the chosen
 * logarithmic axis flags, a title and a label built from both input labels. Callers fill Input
 * with at least two series before calling Calculate and read Output afterwards. Most properties
 * expose spectral-analysis settings that this operation stores but never reads; only the two
 * absolute-value logarithmic flags reach the result. The menu bitmap is loaded on first use and
 * released by Dispose.
 */
using System;
using System.Collections;
using System.Drawing;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.MathScopeInterface.Arguments;
using Vendor.DriveServiceTool.Add_Signals;

namespace Vendor.DriveServiceTool.MathScopeFunc
{
	public class MathAddOperation : IMathFunc1
	{
		/// <summary>
		/// A single helper instance, reused by every Calculate call on this object.
		/// </summary>
		Vendor.DriveServiceTool.Add_Signals.Add_Signals Add_Signals_Obj = new Vendor.DriveServiceTool.Add_Signals.Add_Signals();

		private Image menuIcon;
		private bool    bExpand     = false;
		private bool    bExpanded   = false;

		private InputGoblet input = new InputGoblet();
		private OutputGoblet output = new OutputGoblet();

		/// <summary>
		/// The spectral settings from here down are stored and exposed through properties, but
		/// Calculate in this class reads only bAbsolutValueLogarithmicX and
		/// bAbsolutValueLogarithmicY. The option lists are empty, so any index into them would
		/// throw.
		/// </summary>
		private string[]  strWindowTypeEntry			= new string[]{};
		private int       iWindowLength					= 1024;
		private int       iWindowTypeIndex				= 1;
		private string[]  strFrequencyResponseTypeEntry	= new string[]{};
		private int       iFrequencyResponseTypeIndex	= 1;
		private double    dblOverlap					= 0.5;
		private string[]  strNfftEntry					= new string[]{};
		private int       iNfftIndex					= 5;
        private double iRangeMinEntry;
        private double    iRangeMaxEntry					= 4096;
		private string[]  strDetrendEntry				= new string[]{};
		private int       iDetrendIndex					= 0;
		private bool	  bAbsolutValueLogarithmicX		= true;
		private bool	  bAbsolutValueLogarithmicY		= true;
		private bool	  bPhaseLogarithmicX			= false;
		private bool	  bPhaseLogarithmicY			= false;

		/// <summary>
		/// Every Available flag starts false in this operation, while in the Bode plot operation
		/// all but one start true.
		/// </summary>
		private bool bWindowLengthAvailable					= false;
		private bool bWindowTypeAvailable					= false;
		private bool bFrequencyResponseTypeAvailable		= false;
		private bool bOverlapAvailable						= false;
		private bool bNfftAvailable							= false;
		private bool bRangeAvailable						= false;
		private bool bDetrendAvailable						= false;
		private bool bAbsolutValueLogarithmicXAvailable		= false;
		private bool bAbsolutValueLogarithmicYAvailable		= false;
		private bool bPhaseLogarithmicXAvailable			= false;
		private bool bPhaseLogarithmicYAvailable			= false;
		private bool bShowPhasePlot                         = false;

		private bool showInMenu = true;

		/// <summary>
		/// Held only for callers through ArrayDataSeries and ArrayRecords. Nothing in this class
		/// reads them, and they stay null until set.
		/// </summary>
		ArrayList arrayDataSeries;

		ArrayList arrayRecords;

		#region Properties

		public int MaythFuncType 
		{
			get{return (int)MaythFuncTypes.BodePlot;}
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
			// The getter returns false whatever was assigned. The setter only stores into bExpand,
			// which nothing here reads.
			get{return false;}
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

		/// <summary>
		/// Read-only, and always true for this operation.
		/// </summary>
		public bool ShowInMenu				
		{
			get{return showInMenu;}		
		}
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
		private bool closedLoop = false;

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

		private bool storeInOneRecord = false;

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
				return Resource1.AddMathOperation;
			}
		}

		/// <summary>
		/// Requires Input to hold at least two entries that are Goblet instances. The helper must
		/// leave at least one Goblet in Output, or the casts and indexing below throw. The helper's
		/// return value is passed back unchanged, and the axis flags, title and label are set
		/// whatever that value is. Example: input labels n1 and n2 give the output label
		/// +(n1)+(n2).
		/// </summary>
		public bool Calculate()
		{
			bool bErr = Add_Signals_Obj.add_signals_in_time_range(input, ref output);
			(output.Goblet[0] as Goblet).XLogarithmic = bAbsolutValueLogarithmicX;
			(output.Goblet[0] as Goblet).YLogarithmic = bAbsolutValueLogarithmicY;
			(output.Goblet[0] as Goblet).Title        = Resource1.AddTitle;
			(output.Goblet[0] as Goblet).Label        = "+(" + (input.Goblet[0] as Goblet).Label + ")+(" + (input.Goblet[1] as Goblet).Label + ")";
			return  bErr;
		}

		#endregion
		#region Static functions of the class

		/// <summary>
		/// Returns the same resource string as MathOperation, so anything that shows this object
		/// through ToString shows the operation name.
		/// </summary>
		public override string ToString()
		{
			return Resource1.AddMathOperation;
		}

		#endregion
		#region IMathFunc Members
		public string ShortName
		{
			get
			{
				return Resource1.AddShortName;
			}
		}

		public string Description
		{
			get
			{
				return Resource1.AddDescription;
			}
		}

		public string XAxisLabel
		{
			get
			{
				return Resource1.Add_XAxisLabel;
			}
		}

		/// <summary>
		/// Matches Calculate, which reads input.Goblet[0] and input.Goblet[1].
		/// </summary>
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
				return 1;
			}
		}

		/// <summary>
		/// The first get loads the bitmap from the embedded resource; it is kept, reused and
		/// released by Dispose.
		/// </summary>
		public Image MenuIcon
		{
			get
			{
				if (menuIcon == null)
					menuIcon = new Bitmap(this.GetType(),"Addition.bmp");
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
        /// Standard dispose pattern: it releases the icon, then tells the runtime to skip
        /// finalization for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}

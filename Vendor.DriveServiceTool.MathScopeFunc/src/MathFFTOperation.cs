/*
 * Runs a real FFT on one input series as a pluggable math-scope function. It has the same option
 * properties as MathComplexFFTOperation, plus a frequency range that Calculate passes to the
 * transform. A caller sets Input, adjusts the options, calls Calculate and reads Output. Calculate
 * starts from defaults and swaps in the table selections and the stored range only when Expanded
 * is true. It then calls FastFourierTransformApplication and sets scaling, title and label on the
 * first output goblet. The ...Available booleans are only stored and returned, and the menu bitmap
 * is loaded on first use and released by Dispose.
 */
using System;
using System.Drawing;
using System.Collections;

namespace Vendor.DriveServiceTool.MathScopeFunc
{
	/// <summary>
	/// MathFFTOperation
	/// </summary>

	public class MathFFTOperation : DriveServiceTool.MathScopeInterface.IMathFunc1
	{
		/// <summary>
		/// Performs the transform. It receives the start and end frequency, window size, window and
		/// detrend names, the input goblet and output by ref, so Output may refer to a new object
		/// afterwards.
		/// </summary>
		DriveServiceTool.FFT.FastFourierTransformApplication FastFourierTransformApplication_Obj=new DriveServiceTool.FFT.FastFourierTransformApplication();
		DriveServiceTool.MathScopeInterface.InputGoblet input = new DriveServiceTool.MathScopeInterface.InputGoblet();
		DriveServiceTool.MathScopeInterface.OutputGoblet output = new DriveServiceTool.MathScopeInterface.OutputGoblet();
		Image menuIcon;
		


		private int iWindowLength=1024;
		/// <summary>
		/// Indexed by iWindowTypeIndex; the initial index 1 picks "rectwin", which is also the
		/// collapsed default.
		/// </summary>
		private string[] strWindowTypeEntry = {"hamming", "rectwin","kaiser","gausswin"};
		private bool bExpand=false;
		private bool bExpanded=false;
		private int iWindowTypeIndex=1;
		private int iFrequencyResponseTypeIndex=0;
		private double dblOverlap=0;
		private string[] strFrequencyResponseTypeEntry = {"H0", "H1","H2"};
		


		/// <summary>
		/// Indexed by iNfftIndex; the initial 4 gives "1024". Calculate uses this entry as the
		/// window size when expanded and as the end frequency when not.
		/// </summary>
		private string[] strNfftEntry = {"64", "128","256","512","1024","2048"};
		private int iNfftIndex=4;
		/// <summary>
		/// Start frequency handed to the transform when Expanded is true; it is initially 0, where
		/// the complex FFT class starts at -1024.
		/// </summary>
		private double iRangeMinEntry=0;
		/// <summary>
		/// End frequency handed to the transform when Expanded is true; it is written through
		/// RangeMaxEntry, whose getter does not read it.
		/// </summary>
		private double iRangeMaxEntry=1024;
		/// <summary>
		/// Indexed by iDetrendIndex; the initial 0 picks "long-mean", which is used only when
		/// Expanded is true.
		/// </summary>
		private string[] strDetrendEntry = {"long-mean", "none"};
		private int iDetrendIndex=0;
		private bool bAbsolutValueLogarithmicX=false;
		private bool bAbsolutValueLogarithmicY=false;
		private bool bPhaseLogarithmicX=false;
		private bool bPhaseLogarithmicY=false;
		private bool bWindowLengthAvailable=true;
		bool bWindowTypeAvailable=true;
		bool bFrequencyResponseTypeAvailable=false;
		bool bOverlapAvailable=false;
		bool bNfftAvailable=true;
		/// <summary>
		/// Range is marked available here, unlike the complex FFT function, and Calculate does use
		/// the range fields.
		/// </summary>
		bool bRangeAvailable=true;
		bool bDetrendAvailable=true;
		bool bAbsolutValueLogarithmicXAvailable=true;
		bool bAbsolutValueLogarithmicYAvailable=true;
		bool bPhaseLogarithmicXAvailable=true;
		bool bPhaseLogarithmicYAvailable=true;
		bool bShowPhasePlot=false;
		ArrayList arrayDataSeries;
		ArrayList arrayRecords;
		bool showInMenu=true;
		bool openLoop=false;
		bool closedLoop=false;
		bool calculateDiff=false;
		bool storeInOneRecord=false;
		#region IMathFuncXY Members
		public int MaythFuncType
		{
			get
			{
				return (int)DriveServiceTool.MathScopeInterface.MathFuncType.FFT;
			}
		}

		public DriveServiceTool.MathScopeInterface.InputGoblet Input
		{
			get
			{
				return input;
			}
			set
			{
				input=value;
			}
		}

		public DriveServiceTool.MathScopeInterface.OutputGoblet Output
		{
			get
			{
				return output;
			}
			set
			{
				output=value;
			}
		}
		#endregion

		#region ExpandableMathFunction Members
		public bool Expand
		{
			get
			{
				return true;
			}
			set
			{
				bExpand=value;
			}
		}

		public bool Expanded
		{
			get
			{
				return bExpanded;
			}
			set
			{
				bExpanded=value;
			}
		}
		public int WindowLength
		{
			get
			{
				return iWindowLength;
			}
			set
			{
				iWindowLength=value;
			}
		}


		public string[] WindowTypeEntry
		{
			get
			{
				return strWindowTypeEntry;
			}

		}

		public int WindowTypeIndex
		{
			get
			{
				return iWindowTypeIndex;
			}
			set
			{
				iWindowTypeIndex=value;
			}
		}
		public string[] FrequencyResponseTypeEntry
		{
			get
			{
				return strFrequencyResponseTypeEntry;
			}

		}

		public int FrequencyResponseTypeIndex
		{
			get
			{
				return iFrequencyResponseTypeIndex;
			}
			set
			{
				iFrequencyResponseTypeIndex=value;
			}
		}

		public double Overlap
		{
			get
			{
				return dblOverlap;
			}
			set
			{
				dblOverlap=value;
			}
		}
		

		public string[] NfftEntry
		{
			get
			{
				return strNfftEntry;
			}

		}

		public int NfftIndex
		{
			get
			{
				return iNfftIndex;
			}
			set
			{
				iNfftIndex=value;
			}
		}
		public double RangeMinEntry
		{
			get
			{
				return iRangeMinEntry;
			}
			set
			{
				iRangeMinEntry=value;
			}
		}
		/// <summary>
		/// Reading returns the selected Nfft size, for example 1024 at NfftIndex 4, while writing
		/// sets iRangeMaxEntry. So after writing 500, an expanded Calculate ends at 500 even though
		/// the property reads 1024.
		/// </summary>
		public double RangeMaxEntry
		{
			get
			{
				return Convert.ToInt32(((DriveServiceTool.MathScopeInterface.IMathFunc1)this).NfftEntry[((DriveServiceTool.MathScopeInterface.IMathFunc1)this).NfftIndex]);
			}
			set
			{
				iRangeMaxEntry=value;
			}
		}
		public string[] DetrendEntry
		{
			get
			{
				return strDetrendEntry;
			}

		}

		public int DetrendIndex
		{
			get
			{
				return iDetrendIndex;
			}
			set
			{
				iDetrendIndex=value;
			}
		}
		/// <summary>
		/// Calculate copies this flag and the Y flag onto the output goblet; the phase flags are
		/// only stored.
		/// </summary>
		public bool AbsolutValueLogarithmicX
		{
			get
			{
				return bAbsolutValueLogarithmicX;
			}
			set
			{
				bAbsolutValueLogarithmicX=value;
			}
		}
		
		public bool AbsolutValueLogarithmicY
		{
			get
			{
				return bAbsolutValueLogarithmicY;
			}
			set
			{
				bAbsolutValueLogarithmicY=value;
			}
		}
	
		public bool PhaseLogarithmicX
		{
			get
			{
				return bPhaseLogarithmicX;
			}
			set
			{
				bPhaseLogarithmicX=value;
			}
		}
		public bool PhaseLogarithmicY
		{
			get
			{
				return bPhaseLogarithmicY;
			}
			set
			{
				bPhaseLogarithmicY=value;
			}
		}
		public bool WindowLengthAvailable
		{
			get
			{
				return bWindowLengthAvailable;
			}
			set
			{
				bWindowLengthAvailable=value;
			}
		}

		public bool WindowTypeAvailable
		{
			get
			{
				return bWindowTypeAvailable;
			}
			set
			{
				bWindowTypeAvailable=value;
			}
		}

		public bool FrequencyResponseTypeAvailable
		{
			get
			{
				return bFrequencyResponseTypeAvailable;
			}
			set
			{
				bFrequencyResponseTypeAvailable=value;
			}
		}
		public bool OverlapAvailable
		{
			get
			{
				return bOverlapAvailable;
			}
			set
			{
				bOverlapAvailable=value;
			}
		}
		
		public bool NfftAvailable
		{
			get
			{
				return bNfftAvailable;
			}
			set
			{
				bNfftAvailable=value;
			}
		}
		public bool RangeAvailable
		{
			get
			{
				return bRangeAvailable;
			}
			set
			{
				bRangeAvailable=value;
			}
		}
		public bool DetrendAvailable
		{
			get
			{
				return bDetrendAvailable;
			}
			set
			{
				bDetrendAvailable=value;
			}
		}
		public bool AbsolutValueLogarithmicXAvailable
		{
			get
			{
				return bAbsolutValueLogarithmicXAvailable;
			}
			set
			{
				bAbsolutValueLogarithmicXAvailable=value;
			}
		}
		
		public bool AbsolutValueLogarithmicYAvailable
		{
			get
			{
				return bAbsolutValueLogarithmicYAvailable;
			}
			set
			{
				bAbsolutValueLogarithmicYAvailable=value;
			}
		}
		
		public bool PhaseLogarithmicXAvailable
		{
			get
			{
				return bPhaseLogarithmicXAvailable;
			}
			set
			{
				bPhaseLogarithmicXAvailable=value;
			}
		}
		public bool PhaseLogarithmicYAvailable
		{
			get
			{
				return bPhaseLogarithmicYAvailable;
			}
			set
			{
				bPhaseLogarithmicYAvailable=value;
			}
		}

		public bool ShowPhasePlot
		{
			get
			{
				return bShowPhasePlot;
			}
			set
			{
				bShowPhasePlot=value;
			}
		}

		#endregion
		#region IMathFunc1 Members

		public ArrayList ArrayDataSeries
		{
			get
			{
				return arrayDataSeries;
			}
			set
			{
				arrayDataSeries=value;
			}
		}
		public ArrayList ArrayRecords
		{
			get
			{
				return arrayRecords;
			}
			set
			{
				arrayRecords=value;
			}
		}


		public bool ShowInMenu
		{
			get
			{
				return showInMenu;
			}
		}


		public bool OpenLoop
		{
			get
			{
				return openLoop;
			}
			set
			{
				openLoop=value;
			}
		}

		public bool ClosedLoop
		{
			get
			{
				return closedLoop;
			}
			set
			{
				closedLoop=value;
			}
		}
		public bool CalculateDiff
		{
			get
			{
				return calculateDiff;
			}
			set
			{
				calculateDiff=value;
			}
		}
		public bool StoreInOneRecord
		{
			get
			{
				return storeInOneRecord;
			}
			set
			{
				storeInOneRecord=value;
			}
		}
		#endregion
		#region IMathFuncBase Members

		public string MathOperation
		{

			get
			{
				// Text comes from Resource1, as do ShortName, Description, XAxisLabel and the
				// output title.
				return Resource1.FFTMathOperation;
			}
		}
		

		/// <summary>
		/// Returns what the transform reports, but reads input.Goblet[0] and sets properties on
		/// output.Goblet[0] whatever that result is. So input must hold a goblet at index 0, and
		/// output must hold one after the call.
		/// </summary>
		public bool Calculate()
		{
			// Collapsed defaults: rectangular window, int.MaxValue as window size and no detrend.
			string  strWindowType="rectwin";
			int iWindowData=int.MaxValue;
			string  strDetrend="none";
			// The collapsed range runs from 0 to the selected Nfft size, which is 0 to 1024 with
			// the initial index. This read happens before the Expanded check, so an NfftIndex
			// outside 0 to 5 throws even when collapsed.
			double dblFstart=0;
			double dblFend=Convert.ToDouble(NfftEntry[NfftIndex]);
			// Expanded with initial values yields "rectwin", window size 1024, range 0 to 1024 and
			// "long-mean". A bad table index throws IndexOutOfRangeException before the transform
			// runs.
			if(bExpanded)
			{
				strWindowType=strWindowTypeEntry[iWindowTypeIndex];
				iWindowData=Convert.ToInt32(strNfftEntry[iNfftIndex]);
				dblFstart=iRangeMinEntry;
				dblFend=iRangeMaxEntry;
				strDetrend=strDetrendEntry[iDetrendIndex];
			}
			// After this call, the absolute-value log flags, the title and the label of input
			// goblet 0 are written onto the first goblet of whatever output the transform left.
			bool success=FastFourierTransformApplication_Obj.Application_FFT_OneSignal(dblFstart,dblFend,iWindowData,strWindowType,strDetrend,input,ref output);
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).XLogarithmic=bAbsolutValueLogarithmicX;
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).YLogarithmic=bAbsolutValueLogarithmicY;
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).Title=Resource1.FFTTitleAbsValue;
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).Label=((DriveServiceTool.MathScopeInterface.Goblet)input.Goblet[0]).Label;
			return success;
		}


		public string ShortName
		{
			get
			{
				return Resource1.FFTShortName;
			}
		}


		public string Description
		{
			get
			{
				return Resource1.FFTDescription;
			}
		}

		public string XAxisLabel
		{
			get
			{
				return Resource1.FFT_XAxislabel;
			}
		}


		public int NumberInputSeries
		{
			get
			{
				// One input series here, against two in the complex FFT function.
				return 1;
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
		/// The first read loads the bitmap from the embedded resource "FFT.bmp"; it is kept,
		/// reused and disposed in Dispose.
		/// </summary>
		public Image MenuIcon
		{

			get
			{
				if(menuIcon == null)
					menuIcon= new Bitmap(this.GetType(),"FFT.bmp");

				return menuIcon;
			}
			set
			{
				menuIcon=value;
			}
		}

		#endregion

		#region IMathFunc1 Members


		public DriveServiceTool.MathScopeInterface.IMathFuncScript Parent
		{
			get
			{
				throw new System.Exception("The method or operation is not implemented.");
			}
			set
			{
				throw new System.Exception("The method or operation is not implemented.");
			}
		}

		public DriveServiceTool.MathScopeInterface.IMathFuncScript[] Childs
		{
			get
			{
				throw new System.Exception("The method or operation is not implemented.");
			}
			set
			{
				throw new System.Exception("The method or operation is not implemented.");
			}
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Only the cached menu icon is released, and only when disposing is true; an icon that was
		/// never loaded is skipped.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{ 

				if(menuIcon != null)
				{
					menuIcon.Dispose();
				}
                
			}
		}
		public void Dispose()
		{
			Dispose(true);
			// Dispose(true) leaves nothing for finalization, so finalization is suppressed.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}

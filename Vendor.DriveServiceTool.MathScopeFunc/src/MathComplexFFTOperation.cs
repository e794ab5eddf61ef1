/*
 * Runs a complex FFT on input series as a pluggable math-scope function. A caller sets Input, may
 * change the option properties, calls Calculate and then reads Output, so Input must hold a goblet
 * before Calculate runs. Option choices are stored as indexes into fixed string tables, alongside
 * log-scale flags and booleans exposed through the ...Available properties, which this class only
 * stores and returns. Calculate reads the tables only when Expanded is true and otherwise passes
 * fixed defaults. It then hands the work to a ComplexFFTApplication and labels the first output
 * goblet. The menu bitmap is loaded on first use and released by Dispose.
 */
using System;
using System.Drawing;
using System.Collections;

namespace Vendor.DriveServiceTool.MathScopeFunc
{
	/// <summary>
	/// MathComplexFFTOperation
	/// </summary>

	public class MathComplexFFTOperation : DriveServiceTool.MathScopeInterface.IMathFunc1
	{
		/// <summary>
		/// Performs the transform. It gets the window size, window name, detrend name, the input
		/// goblet and output by ref, so after the call Output may refer to a different object.
		/// </summary>
		DriveServiceTool.ComplexFFT.ComplexFFTApplication ComplexFFTApplication_Obj=new DriveServiceTool.ComplexFFT.ComplexFFTApplication();
		DriveServiceTool.MathScopeInterface.InputGoblet input = new DriveServiceTool.MathScopeInterface.InputGoblet();
		DriveServiceTool.MathScopeInterface.OutputGoblet output = new DriveServiceTool.MathScopeInterface.OutputGoblet();
		Image menuIcon;
		private int iWindowLength=1024;
		/// <summary>
		/// Indexed by iWindowTypeIndex, whose initial value 1 selects "rectwin", the same name
		/// Calculate uses when not expanded.
		/// </summary>
		private string[] strWindowTypeEntry = {"hamming", "rectwin","kaiser","gausswin"};
		private bool bExpand=false;
		private bool bExpanded=false;
		private int iWindowTypeIndex=1;
		private int iFrequencyResponseTypeIndex=0;
		private double dblOverlap=0;
		private string[] strFrequencyResponseTypeEntry = {"H0", "H1","H2"};
		/// <summary>
		/// FFT sizes kept as text and turned into integers with Convert.ToInt32 where read; the
		/// initial iNfftIndex of 4 selects 1024.
		/// </summary>
		private string[] strNfftEntry = {"64", "128","256","512","1024","2048"};
		private int iNfftIndex=4;
		/// <summary>
		/// Initial -1024; only RangeMinEntry reads or writes it, and Calculate in this class passes
		/// no frequency range.
		/// </summary>
		private double iRangeMinEntry=-1024;
		private double iRangeMaxEntry=1024;
		/// <summary>
		/// Indexed by iDetrendIndex; the initial 0 selects "long-mean", which takes effect only
		/// when Expanded is true.
		/// </summary>
		private string[] strDetrendEntry = {"long-mean", "none"};
		private int iDetrendIndex=0;
		/// <summary>
		/// Of the four log-scale flags, Calculate copies only the two absolute-value ones onto the
		/// output goblet; the phase flags are only stored.
		/// </summary>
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
		/// Range is marked unavailable here, while MathFFTOperation marks it available and passes
		/// its range to the transform.
		/// </summary>
		bool bRangeAvailable=false;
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
				return (int)DriveServiceTool.MathScopeInterface.MathFuncType.complexFFT;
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
		/// Reading returns the selected Nfft size, not the value last written; for example,
		/// NfftIndex 4 gives 1024 even after writing 500. The interface casts resolve to this
		/// class's own NfftEntry and NfftIndex, and an NfftIndex outside 0 to 5 throws
		/// IndexOutOfRangeException.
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
				// Display text comes from the Resource1 resources, as do ShortName, Description,
				// XAxisLabel and the output title.
				return Resource1.CFFTMathOperation;
			}
		}
		

		/// <summary>
		/// Returns what the complex transform reports, but decorates output.Goblet[0] whatever that
		/// result is. So the call must leave at least one goblet in output, and input must hold one
		/// at index 0.
		/// </summary>
		public bool Calculate()
		{
			// Defaults for the collapsed state: rectangular window, int.MaxValue as window size
			// and no detrend.
			string  strWindowType="rectwin";
			int iWindowData=int.MaxValue;
			string  strDetrend="none";
			// With the initial indexes an expanded run uses "rectwin", 1024 and "long-mean"; an
			// index outside its table throws IndexOutOfRangeException before any transform is
			// attempted.
			if(bExpanded)
			{
				strWindowType=strWindowTypeEntry[iWindowTypeIndex];
				iWindowData=Convert.ToInt32(strNfftEntry[iNfftIndex]);
				strDetrend=strDetrendEntry[iDetrendIndex];
			}
			// Because output goes by ref, the assignments after this call act on whatever goblet
			// collection the transform leaves. They set the log flags, the title and the label
			// copied from input goblet 0.
			bool success=ComplexFFTApplication_Obj.Application_ComplexFFT_OneSignal(iWindowData,strWindowType,strDetrend,input,ref output);
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).XLogarithmic=bAbsolutValueLogarithmicX;
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).YLogarithmic=bAbsolutValueLogarithmicY;
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).Title=Resource1.CFFTTitleAbsValue;
			((DriveServiceTool.MathScopeInterface.Goblet)output.Goblet[0]).Label=((DriveServiceTool.MathScopeInterface.Goblet)input.Goblet[0]).Label;
			
			return success;
		}


		public string ShortName
		{
			get
			{
				return Resource1.CFFTShortName;
			}
		}


		public string Description
		{
			get
			{
				return Resource1.CFFTDescription;
			}
		}

		public string XAxisLabel
		{
			get
			{
				return Resource1.CFFT_XAxisLabel;
			}
		}


		/// <summary>
		/// Two input series are declared; Calculate passes the whole input goblet to the transform
		/// and itself reads only the label of Goblet[0].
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
		/// The first read loads the bitmap from the embedded resource "CFFT.bmp"; it is kept,
		/// reused and disposed in Dispose.
		/// </summary>
		public Image MenuIcon
		{

			get
			{
				if(menuIcon == null)
					menuIcon= new Bitmap(this.GetType(),"CFFT.bmp");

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
		/// never loaded is null and is skipped.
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
			// Dispose(true) has already released the icon, so finalization is suppressed.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}

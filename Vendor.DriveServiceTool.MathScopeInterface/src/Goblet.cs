using System;
using System.Collections;

namespace Vendor.DriveServiceTool.MathScopeInterface
{
	/// <summary>
	/// ObjektKlasse Goblet
	/// </summary>
	public class Goblet
	{
		private PointDouble[] dataPoints;
		/// <summary>
		/// Both flags start as false in the constructor, so axes are linear unless one is set.
		/// </summary>
		private bool          bXLogarithmic,         // gibt an, ob die X-Achse logarithmisch dargestellt wird
			                  bYLogarithmic;         // gibt an, ob die Y-Achse logarithmisch dargestellt wird
		// wenn eines der obigen Flags (fre signalType == Logarithmic) gesetzt ist, dann muß zwingend der Value
		// und die Range-Einträge positiv sein
		private string        strTitle;              // Title im Dialogfenster
		private string        strLabel;              // Label im Graph
		private string        strName;               // Name bzw. Nummer des anzuzeigenden Anregungs oder Antwortsignals
		private string        strUnit;               // Einheit die in der Anzeige verwendet wird
		public  SignalValueType_Type valueType;      // Value-Standard, "Real"
		private string        strIntroduction;       // Einleitung für MathOperation
		private SignalType_Type    signalType;            // Zuordnung, "XY", "XT" oder "Log"
		private bool          bRightSide;            // gibt an, ob ein zusätzlicher Plot im Graph auf der rechten Seite benutzt werden kann
		

		public Goblet()
		{
			bXLogarithmic = false;
			bYLogarithmic = false;
		}

		public PointDouble[] DataPoints
		{
			get {return dataPoints;}
			set {dataPoints = value;}
		}

		public bool XLogarithmic
		{
			get {return bXLogarithmic;}
			set {bXLogarithmic= value;}
		}

		public bool YLogarithmic
		{
			get {return bYLogarithmic;}
			set {bYLogarithmic = value;}
		}
				
		public bool RightSide
		{
			get {return bRightSide;}
			set {bRightSide = value;}
		}


		public string Title
		{
			get {return strTitle;}
			set {strTitle = value;}
		}

		public string Label
		{
			get {return strLabel;}
			set {strLabel = value;}
		}

		public string Name
		{
			get {return strName;}
			set {strName = value;}
		}

		public string Unit
		{
			get {return strUnit;}
			set {strUnit = value;}
		}

		public SignalValueType_Type ValueType
		{
			get {return valueType;}
			set {valueType = value;}
		}

		public string Introduction
		{
			get {return strIntroduction;}
			set {strIntroduction = value;}
		}

		public SignalType_Type Type
		{
			get {return signalType;}
			set {signalType = value;}
		}


		// PerformanceOptimierung, anstatt der ArrayList PointDouble wird ein Array PointDouble genutzt
		public void DataPointsCreate(PointDouble[] data)
		{
			// An empty array is ignored, so DataPoints keeps its previous value; a null array
			// throws here because Length is read first.
			if (data.Length != 0)
			{
				dataPoints = new PointDouble[data.Length];
				if (dataPoints != null)
				{
					// The caller's array is stored by reference, so later changes by the caller
					// show up in DataPoints; the array allocated just above is dropped.
					dataPoints = data;
				}
			}
		}
	}

	/// <summary>
	/// Ein ArrayList wird 1:n in die ObjektKlasse Goblet aufgebaut, diese Objekte werden hier in einer ArrayList gespeichert.
	/// </summary>
	public class InputGoblet : Goblet
	{
		private int iNumberInputSeries;
		private ArrayList goblet;

		public InputGoblet()
		{
			iNumberInputSeries = 0;
			goblet = new ArrayList();
		}

		public InputGoblet(int numberInputSeries)
		{
			iNumberInputSeries = numberInputSeries;

			goblet = new ArrayList(NumberInputSeries);
			if (goblet != null)
			{
				// Capacity equals numberInputSeries right after construction, so this adds exactly
				// that many empty Goblet entries; a negative count throws in the ArrayList
				// constructor.
				for (int i = 0; i < goblet.Capacity; i++)
				{
					goblet.Add(new Goblet());
				}
			}
		}

		// NumberInputSeries kann nur in Richtung von Null aufsteigend verändert werden (Initialisierung)
		public int NumberInputSeries
		{
			get {return iNumberInputSeries;}
			set 
			{
				// Only growth is applied: a smaller or equal value is ignored, and each step up
				// appends new empty Goblet entries, e.g. going from 2 to 5 adds 3.
				if (value > iNumberInputSeries)
				{
					int increment = value - iNumberInputSeries;
					iNumberInputSeries = value;

					for (int i = 0; i < increment; i++)
						goblet.Add(new Goblet());
				}
			}
		}

		// löscht ArrayList goblet und den Wert NumberInputSeries
		public void Clear()
		{
			// Clear is the only way to lower the count, and it resets to zero so that
			// NumberInputSeries can be raised again.
			iNumberInputSeries = 0;
			goblet.Clear();
		}

		public ArrayList Goblet
		{
			// Assigning a list here does not update NumberInputSeries, so the count and the list
			// length can differ afterwards.
			set { goblet = value; }
			get { return goblet; }
		}
	}

	/// <summary>
	/// Ein ArrayList wird 1:n in die ObjektKlasse Goblet aufgebaut, diese Objekte werden hier in einer ArrayList gespeichert.
	/// </summary>
	public class OutputGoblet : Goblet
	{
		private int iNumberOutputSeries;
		private ArrayList goblet;

		public OutputGoblet()
		{
			iNumberOutputSeries = 0;
			goblet = new ArrayList();
		}

		public OutputGoblet(int numberOutputSeries)
		{
			iNumberOutputSeries = numberOutputSeries;

			goblet = new ArrayList(NumberOutputSeries);
			if (goblet != null)
			{
				// Capacity equals numberOutputSeries right after construction, so this adds
				// exactly that many empty Goblet entries.
				for (int i = 0; i < goblet.Capacity; i++)
				{
					goblet.Add(new Goblet());
				}
			}
		}

		// NumberOutputSeries kann nur in Richtung von Null aufsteigend verändert werden (Initialisierung)
		public int NumberOutputSeries
		{
			get {return iNumberOutputSeries;}
			set 
			{
				// Only growth is applied: a smaller or equal value is ignored, and new empty
				// Goblet entries are appended for the difference.
				if (value > iNumberOutputSeries)
				{
					int increment = value - iNumberOutputSeries;
					iNumberOutputSeries = value;

					for (int i = 0; i < increment; i++)
						goblet.Add(new Goblet());
				}
			}
		}

		// löscht ArrayList goblet und den Wert NumberOutputSeries
		public void Clear()
		{
			iNumberOutputSeries = 0;
			goblet.Clear();
		}

		public ArrayList Goblet
		{
			// Assigning a list here does not update NumberOutputSeries, so the count and the list
			// length can differ afterwards.
			set { goblet = value; }
			get { return goblet; }
		}
	}

	/// <summary>
	/// ObjektKlasse PointDouble
	/// </summary>
	public class PointDouble
	{
		private double x;
		private double y;

		public double X
		{
			get {return x;}
			set {x = value;}
		}

		public double Y
		{
			get {return y;}
			set {y = value;}
		}

		public PointDouble()
		{
		}

		public PointDouble(double _x, double _y) : this() 
		{
			x = _x;
			y = _y;
		}
	}
}

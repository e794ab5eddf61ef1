using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.cline
{
    /// <summary>
    /// Bei clinedevices ist der InputText der DsSignals beschränkt. Hier gibt es ein erweitertes Signal
    /// für clinedevices. Das clinedevice benutzt eine erweiterte Version dar DsSignal Klasse für Inputtexts.
    /// </summary>
    public class clineDsSignal : ADsSignal
    {
        /// <summary>
        /// The recorder table that holds the signal; Index is its position in that table.
        /// </summary>
        public enum TabID
        { 
            none = 0,
            bit16 = 1,
            bit32 = 2
        }
        public TabID Tab;

        //index: index of the signal in the TabID (e.g. rm16Bit Tab )
        public int Index = 0;


        /// <summary>
        /// Norm value aus dem Rekorder (nach Norm dividieren zur Anzeige).
        /// 1 ist Standard.
        /// </summary>
        public double Norm = 1;

        /// <summary>
        /// QFormat (z.B. 8=08.08 ...)
        /// </summary>
        public int QFormat = 0;


        /// <summary>
        /// Minimal user level needed to access the signal.
        /// </summary>
        public UserLevels Level;


        /// <summary>
        /// normIndex enthält den Index des Dynaminschen Signal (-1 steht für Fixes Signal)
        /// </summary>
        public int DynNorm = -1;



        /// <summary>
        /// Leaves all fields at their defaults; Norm stays 1.
        /// </summary>
        public clineDsSignal()
        {
        }

        /// <summary>
        /// Creates a new instance of the cline signal class. Only works with CLine devices. Initializes the object and
        /// automaticaly sets the default value if no norm value is given (by setting the norm value for example).
        /// </summary>
        /// <param name="device">Source device of this signal.</param>
        /// <param name="Id">ID of the signal in the device.</param>
        /// <param name="name">Name of the signal.</param>
        /// <param name="description">Description of the signal.</param>
        /// <param name="unit">Unit of the signal in native format (not translated).</param>
        /// <param name="group">Group where the signal belongs.</param>
        /// <param name="table">RMTable where the signal is stored.</param>
        /// <param name="tableIndex">Index of the signal in RMTable where the signal is stored.</param>
        /// <param name="norm">Norm value of the signal.</param>
        /// <param name="qFormat">QFormat of the signal.</param>
        /// <param name="level">Minimal UserLevel requierd to allow access to the signal.</param>
        /// <param name="normIndex">Index of the norm value inside the dynamic NormTable</param>
        public clineDsSignal(int Id, IParaDevice device, string name, string description, string unit, AObjectTreeNode group, TabID table, int tableIndex, double norm, int qFormat, UserLevels level, int normIndex) : base(device)
		{
            Name = name;
            Description = description;
            NativeUnit = unit;
            id = Id;
            groupBranch = group;
            // Values are kept raw in the bus data type; Norm and QFormat are only applied for
            // display.
            valueType = DsSignalValueTypes.raw;     //CLINE stellt alle Werte in LBUS-Dateityp bzw Rohform dar. 
            type = DsSignalTypes.signal;            //Entpricht dem Online Ansichtstyp
            subId = 0;
            Tab = table;
            Index = tableIndex;
            this.Norm = norm;
            this.QFormat = qFormat;
            this.Level = level;
            this.DynNorm = normIndex;
        }

        private void SetNorm(double norm)
        {
            this.Norm = norm;
        }

        /// <summary>
        /// A DynNorm of 0 or more is an index into the dynamic norm table; -1 means the fixed Norm
        /// is used.
        /// </summary>
        private bool IsDynNorm() 
        {
            return DynNorm >= 0;
        }

        private int GetNormIndex()
        {
            return DynNorm;
        }

        /// <summary>
        /// Physicals unit of the signal.
        /// </summary>
        public override string Unit
        {
            get
            {
                String nativeUnit = base.Unit;
                // The device uses "none" for signals without a unit; it is shown as an empty unit.
                if (nativeUnit == "none")
                {
                    return "";
                }
                return base.Unit;
            }
        }
    }
}

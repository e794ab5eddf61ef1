using System.Drawing;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.Sub_Signals;

namespace Vendor.DriveServiceTool.MathScopeFunc
{
    /// <summary>
    /// Plug-in that subtracts the second input signal from the first (067 SubSignals). Its
    /// settings are those of the addition, whose members it shares; it re-implements IMathFunc1
    /// for the members that differ.
    /// </summary>
    public class MathSubOperation : MathAddOperation, IMathFunc1
    {
        SubSignals SubSignals_Obj = new SubSignals();

        public new string MathOperation
        {
            get { return Resource1.SubMathOperation; }
        }

        /// <summary>
        /// Like the addition, the curve properties are set whether or not the helper failed.
        /// </summary>
        public new bool Calculate()
        {
            OutputGoblet output = Output;
            bool bErr = SubSignals_Obj.sub_signals_in_time_range(Input, ref output);
            Output = output;
            (Output.Goblet[0] as Goblet).XLogarithmic = AbsolutValueLogarithmicX;
            (Output.Goblet[0] as Goblet).YLogarithmic = AbsolutValueLogarithmicY;
            (Output.Goblet[0] as Goblet).Title = Resource1.SubTitle;
            (Output.Goblet[0] as Goblet).Label = "(" + (Input.Goblet[0] as Goblet).Label + ")-(" + (Input.Goblet[1] as Goblet).Label + ")";
            return bErr;
        }

        public override string ToString()
        {
            return Resource1.SubMathOperation;
        }

        public new string ShortName
        {
            get { return Resource1.SubShortName; }
        }

        public new string Description
        {
            get { return Resource1.SubDescription; }
        }

        public new string XAxisLabel
        {
            get { return Resource1.Sub_XAxisLabel; }
        }

        private Image icon;

        /// <summary>
        /// The icon is loaded on the first read and handed to the addition's setter, so its
        /// Dispose releases it.
        /// </summary>
        public new Image MenuIcon
        {
            get
            {
                if (icon == null)
                    base.MenuIcon = icon = new Bitmap(this.GetType(), "Subtraction.bmp");
                return icon;
            }
            set { base.MenuIcon = value; }
        }
    }
}

using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger {
	/// <summary>
	/// Builds connection point to area mid.
	/// </summary>
	class AreaMidConnectionBuilder : AreaConnectionBuilder {
		/// <summary>
		/// Protected, so it is used only through derived builders.
		/// </summary>
		protected AreaMidConnectionBuilder(string name, SheetVM sheet) : base(name, sheet) {
		}

		/// <summary>
		/// The helper point lies on the middle line of the area range, and its other coordinate
		/// comes from the next builder.
		/// </summary>
		protected override IConPoint OnBuildHelperPoint(IConPoint conPnt, ConnectorSet conSet, AreaConnectionBuilder nextBuilder) {
			if (IsHorizontal) {
				// x is related to nextBuilder, y is mid line.
				var x = nextBuilder.HelperPointCoord(conPnt, conSet);
				// Range 100 to 200 gives a mid line at 150.
				var y = 0.5 * (MaxRange + MinRange);
				return new ConPointM(new Point(x, y));
			}

			var y1 = nextBuilder.HelperPointCoord(conPnt, conSet);
			var x1 = 0.5 * (MaxRange + MinRange);
			return new ConPointM(new Point(x1, y1));
		}
	}
}

/*
 * Builds the SD bus device connection: one line connection between helper points from the first
 * connector set, stored in _connections before the base build runs.
 */
using System.Linq;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger {
	/// <summary>
	/// Build SD Bus connections.
	/// </summary>
	class SDBusDevConnectionBuilder : AreaMidConnectionBuilder {
		public SDBusDevConnectionBuilder(SheetVM sheet) : base("SDBusDev", sheet) {
			IsHorizontal = true;
		}

		protected override void OnBuild(MVVM.Model.ConnectionManagerM conMgr) {
			var p1Helper = default(MVVM.Model.IConPoint);
			var p2Helper = default(MVVM.Model.IConPoint);
			// Sets.First() throws when no connector set exists, so at least one set must be added
			// first.
			GetPointPair(Sets.First(), out p1Helper, out p2Helper);
			var con = conMgr.CreateLineConnection(p1Helper, p2Helper, true, null);
			_connections.Add(con);

			base.OnBuild(conMgr);
		}
	}
}

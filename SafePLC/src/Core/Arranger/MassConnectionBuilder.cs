/*
 * Builds connections for every set's point pair in one pass through a TwoRowPathFinder, limited
 * vertically with MinRange as the top and MaxRange as the bottom. The new connections are stored
 * and then handed to the base build. ClearExisting defaults to true and is passed on to the
 * finder.
 */
using System.Collections.Generic;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using Point = System.Windows.Point;

namespace SafePLC.Core.Arranger
{
    class MassConnectionBuilder : AreaConnectionBuilder
    {
        public MassConnectionBuilder(string name, SheetVM sheet) : base(name, sheet)
        {
            ClearExisting = true;
        }

        public bool ClearExisting { get; set; }

        protected override void OnBuild(ConnectionManagerM conMgr)
        {
            var pathFinder = new TwoRowPathFinder(conMgr);
            pathFinder.ClearExisting = ClearExisting;
            pathFinder.BottomBoundary = MaxRange;
            pathFinder.TopBoundary = MinRange;
            IConPoint point1, point2;
            foreach (var set in Sets)
            {
                // All pairs are added before the single Connect call.
                GetPointPair(set, out point1, out point2);
                pathFinder.AddConnectorPair(point1, point2);
            }
            pathFinder.Connect();

            _connections.AddRange(pathFinder.Connections);

            base.OnBuild(conMgr);
        }
    }
}

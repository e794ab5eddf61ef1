using System.Linq;
using SafePLC.Core.Annotations;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// Class that for every <see cref="ConnectorSet"/> with 2 points creates a polyline connection between them.<br/>
    /// <see cref="ConnectorSet.Points"/> property may contain <see cref="ConPoint"/>s,
    /// which will be used as intermediate points.
    /// </summary>
    class SimpleConnectionBuilder : ConnectionBuilder
    {
        /// <summary>
        /// Creates a new instance of the <see cref="SimpleConnectionBuilder"/>.
        /// </summary>
        /// <param name="name">Undo name.</param>
        /// <param name="sheet">Associated sheet.</param>
        public SimpleConnectionBuilder(string name, SheetVM sheet)
            : base(name, sheet)
        {
            // Defaults: polyline routing, with existing connections on both endpoints removed
            // first.
            UseLinear = false;
            ClearExisting = true;
        }

        /// <summary>
        /// Get/Set whether to only create a linear connections.
        /// </summary>
        public bool UseLinear { get; set; }

        /// <summary>
        /// Get/Set whether existing connections are cleared before connecting.
        /// </summary>
        public bool ClearExisting { get; set; }
        
        #region Overrides of ConnectionBuilder

        protected override void OnBuild(ConnectionManagerM conMgr)
        {
            foreach (var set in Sets)
            {
                var points = set.Points.OfType<VisualConnectorM>().ToList();
                // Sets that do not hold exactly two connectors are skipped without creating
                // anything.
                if (points.Count != 2)
                    continue;

                // Prefers the connection manager of a connector on another sheet, so a cross-sheet
                // link is created there; otherwise the builder's own manager is used.
                var conMgrTo = set.ConnectorsVM.Select(obj => obj.ParentSheetVM.ConnectionManagerVM.ModelAsConnectionManager)
                    .FirstOrDefault(obj => obj != conMgr);
                var otherManager = conMgrTo ?? conMgr;

                MVVM.Model.ConnectionM connection = null;

                // Every point in the set that is not one of the two connectors becomes a bend
                // point, in set order.
                var bendPoints = set.Points.Except(points).Select(obj => obj.Pos).ToArray();
                if (bendPoints.Length != 0)
                {
                    // With bend points the path is fixed, so helper substitution and clearing of
                    // existing connections do not apply.
                    connection = otherManager.CreateConnectionAtPoints(points[0], points[1], bendPoints);
                }
                else
                {
                    var conPoints = points.OfType<IConPoint>().ToList();

                    for (var i = 0; i < conPoints.Count; i++)
                    {
                        // A connector that has a helper in the set is replaced by that helper as
                        // the connection end.
                        var helper = set.GetHelperOf(conPoints[i]);
                        if (helper != null)
                            conPoints[i] = helper;
                    }

                    if (UseLinear)
                    {
                        // The linear path always uses the builder's own manager and leaves the
                        // clearing to it through the flag.
                        connection = conMgr.CreateLineConnection(conPoints[0], conPoints[1], ClearExisting);
                    }
                    else
                    {
                        //delete exising connections
                        if (ClearExisting)
                        {
                            if (conPoints[0].ConnectionM != null)
                                conPoints[0].ConnectionM.Delete();
                            if (conPoints[1].ConnectionM != null)
                                conPoints[1].ConnectionM.Delete();
                        }

                        // Existing connections were already removed above, so the manager is told
                        // not to clear again.
                        connection = otherManager.CreateConnection(conPoints[0], conPoints[1], false);
                    }
                }
                // A null result from the manager is added too.
                _connections.Add(connection);
            }
        }

        #endregion
    }
}

/*
 * For each connector set, deletes the connections its connectors already have and then chains the
 * connectors left to right, joining each one to its nearest neighbour by horizontal position; new
 * connections go into the inherited _connections list without duplicates.
 */
using System;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using Base = SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// Class that for every <see cref="ConnectorSet"/> connects all <see cref="ConnectorSet.ConnectorsVM"/> together.
    /// </summary>
    class MultiConnectionBuilder : ConnectionBuilder
    {
        /// <summary>
        /// Creates a new instance of the <see cref="MultiConnectionBuilder"/>.
        /// </summary>
        /// <param name="name">Undo name.</param>
        /// <param name="sheet">Associated sheet.</param>
        public MultiConnectionBuilder(string name, SheetVM sheet)
            : base(name, sheet)
        {

        }

        #region Overrides of ConnectionBuilder

        protected override void OnBuild(ConnectionManagerM conMgr)
        {
            foreach (var set in Sets)
            {
                // Uses the connection manager of the first connector whose sheet's manager is not
                // conMgr, so a set spanning sheets is wired through the other sheet's manager; if
                // all share conMgr, it falls back to conMgr.
                var conMgrTo = set.ConnectorsVM.Select(obj => obj.ParentSheetVM.ConnectionManagerVM.ModelAsConnectionManager)
                    .FirstOrDefault(obj => obj != conMgr);
                var otherManager = conMgrTo ?? conMgr;

                var consVM = set.ConnectorsVM.ToList();
                // The sort sets the chain order: connectors at x = 40, 10, 25 are linked 10–25,
                // then 25–40.
                consVM.Sort((con1, con2) => con1.AbsLeft.CompareTo(con2.AbsLeft));

                //delete all existing connections
                consVM.Select(obj => obj.ConnectionVM.ModelAsConnectionM).Distinct().Where(obj => obj != null)
                      .ToList().ForEach(obj => obj.Delete());

                // n connectors give n − 1 connections; with fewer than two nothing is created,
                // though existing connections were already deleted.
                for (var i = 0; i < (consVM.Count - 1); i++)
                {
                    var conn = otherManager.CreateConnection(consVM[i].ModelAsConnector, consVM[i + 1].ModelAsConnector, true);
                    if (conn != null && !_connections.Contains(conn))
                        _connections.Add(conn);
                }
            }
        }

        #endregion
    }
}

using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// Класс для генерации цепей для "одной цепи - одна вершина".
    /// Это цепь, стоящая в колонке, которая является соединением выходного контакта входного.
    /// </summary>
    class BridgeConnectionBuilder : AreaMidConnectionBuilder
    {
        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="name">Имя класса.</param>
        /// <param name="sheet">Лист для работы генератора.</param>
        public BridgeConnectionBuilder(string name, SheetVM sheet) : base(name, sheet)
        {
            IsHorizontal = true;
        }

        /// <summary>
        /// Срабатывает при обработке.
        /// </summary>
        /// <param name="conMgr">Менеджер для создания соединений.</param>
        protected override void OnBuild(ConnectionManagerM conMgr)
        {
            // The horizontal bridge line runs at the middle of the range; for MinRange 10 and
            // MaxRange 30 it sits at y = 20.
            double y = 0.5 * (MaxRange + MinRange);
            PathFinderRay project = new PathFinderRay(new Point(0, y), new Vector(1, 0));
            foreach (ConnectorSet set in Sets)
            {
                IConPoint start;
                IConPoint end;
                GetPointPair(set, out start, out end);

                Point pos1;
                Point pos2;

                // Both connectors are projected onto that line, so each bridge is start, two
                // points on the line, then end.
                project.Project(start.Pos, out pos1, true);
                project.Project(end.Pos, out pos2, true);

                // When both ends already carry different connections, the one at the end is
                // deleted before the new wire joins them.
                if (start.ConnectionM != null && end.ConnectionM != null && start.ConnectionM != end.ConnectionM)
                {
                    end.ConnectionM.Delete(null);
                }

                ConPointM p1 = new ConPointM(pos1);
                conMgr.CreateLineConnection(start, p1, true, null);
                ConPointM p2 = new ConPointM(pos2);
                conMgr.CreateLineConnection(p1, p2, false, null);
                ConnectionM con = conMgr.CreateLineConnection(p2, end, false, null);
                // Only the last segment of each bridge is kept in the list, so later attribute
                // steps touch only those connections.
                _connections.Add(con);
            }
            base.OnBuild(conMgr);
        }

        /// <summary>
        /// Срабатывает после построения цепей.
        /// </summary>
        protected override void OnPostBuild()
        {
            // A network tag is taken off the shared attributes and copied as a new instance onto
            // every built connection before the base step runs.
            NetworkIdAttrib attr = _conAttribs.OfType<NetworkIdAttrib>().FirstOrDefault();
            if (attr != null)
            {
                _conAttribs.Remove(attr);
                foreach (ConnectionM con in Connections)
                {
                    if (con != null)
                        con.AddAttrib(new NetworkIdAttrib(attr.NetworkId));
                }
            }
            base.OnPostBuild();
        }

    }
}

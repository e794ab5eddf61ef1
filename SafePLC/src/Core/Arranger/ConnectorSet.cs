/*
 * Groups visual connectors, extra connection points and connection builders that belong together
 * under one name, and keeps a helper point per point and a start point per builder. The add
 * methods fill the lists without duplicates, except for solved builders. The computed properties
 * derive points, parent elements, devices and connections from those lists again on each read.
 * Start-point lookups fall back to the first connector's model, so connector order matters.
 * Equality and hashing compare contents regardless of order, so two sets built from the same
 * members in a different order match.
 */
using SafePLC.MVVM.ViewModel.Document.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger
{
    [DebuggerDisplay("{GetType().Name,nq}: name={Name}, connectors={_connectors.Count}")]
    internal class ConnectorSet
    {
        private string _name;
        private string _attrib = "";
        private bool _isHelper;

        private List<VisualConnectorVM> _connectors = new List<VisualConnectorVM>();
        private List<IConPoint> _conPnts = new List<IConPoint>();
        private List<ConnectionBuilder> _conBuilders = new List<ConnectionBuilder>();

        /// <summary>
        /// Maps a connection point to its helper point. SetHelper overwrites an earlier entry, and
        /// only the values take part in Equals and GetHashCode.
        /// </summary>
        private Dictionary<IConPoint, IConPoint> _pnt2Helper = new Dictionary<IConPoint, IConPoint>();
        /// <summary>
        /// Start point per builder; a builder with no entry here uses PrimaryPoint instead.
        /// </summary>
        private Dictionary<ConnectionBuilder, IConPoint> _builderStartPnt = new Dictionary<ConnectionBuilder, IConPoint>();

        /// <summary>
        /// Kept apart from _conBuilders and left out of Equals and GetHashCode, as are _isHelper
        /// and _builderStartPnt.
        /// </summary>
        private List<ConnectionBuilder> _solvedBuilders = new List<ConnectionBuilder>();

        public ConnectorSet(string name="")
        {
            _name = name;
        }

        public static string TerminalType
        {
            get { return "Terminal"; }
        }
        public static string TerminalManualType
        {
            get { return "TerminalManual"; }
        }
        public string Name { get { return _name; } }
        public string Attribute { get { return _attrib; } set { _attrib = value; } }
        public bool IsHelper { get { return _isHelper; } set { _isHelper = value; } }

        public IEnumerable<VisualConnectorVM> ConnectorsVM { get { return _connectors; } }
        public IEnumerable<VisualConnectorM> Connectors { get { return _connectors.Select((obj) => obj.ModelAsConnector); } }
        /// <summary>
        /// Model connectors that implement IConPoint come first, followed by the extra points; a
        /// new list is built on each read.
        /// </summary>
        public IEnumerable<IConPoint> Points { get { var pnts = Connectors.OfType<IConPoint>().ToList(); pnts.AddRange(_conPnts); return pnts; } }
        public IEnumerable<ConnectionBuilder> Builders { get { return _conBuilders; } }
        public IEnumerable<ConnectionBuilder> SolvedBuilders { get { return _solvedBuilders; } }

        /// <summary>
        /// Null when the set has no connectors. InsertConnector puts a connector at the front and
        /// so makes it the primary point.
        /// </summary>
        public IConPoint PrimaryPoint { get { return Connectors.FirstOrDefault(); } }

        public IEnumerable<VisualItemVM> Devices
        {
            get
            {
                var elems = ElementsWithLog.ToList();
                // Iterates a copy because adding to elems during its own ForEach would throw. This
                // adds one level of connected elements, not their neighbours in turn.
                elems.ToList().ForEach(obj => elems.AddRange(obj.ConnectedElements));
                return elems.OfType<VisualItemVM>().Where(obj => obj.IsDevice).Distinct();
            }
        }
        public IEnumerable<VisualElementVM> ElementsWithLog { get { return ConnectorsVM.Where(obj => obj.ParentVisualElementVMWithLogElement != null).Select((obj) => obj.ParentVisualElementVMWithLogElement).Distinct(); } }
        public IEnumerable<VisualElementVM> Elements { get { var elems = ElementsWithLog.ToList(); elems.AddRange(ConnectorsVM.Select((obj) => obj.ParentVisualItemVM)); return elems.Distinct(); } }

        public IEnumerable<ConnectionM> Connections { get { return Points.Where(obj => obj.ConnectionM != null).Select((obj) => obj.ConnectionM).Distinct(); } }

        /// <summary>
        /// True when the connectors lie on more than one sheet; for example, two connectors on
        /// sheet A and one on sheet B give 2 distinct sheets.
        /// </summary>
        public bool NeedTerminalItem { get { return ConnectorsVM.Select((obj) => obj.ParentSheetVM).Distinct().Count() > 1; } }

        public void AddConnector(VisualConnectorVM con)
        {
            if (!_connectors.Contains(con))
                _connectors.Add(con);
        }
        public void InsertConnector(VisualConnectorVM con)
        {
            if (!_connectors.Contains(con))
                _connectors.Insert(0, con);
        }
        public void AddPoint(IConPoint conPoint)
        {
            if (!_conPnts.Contains(conPoint))
                _conPnts.Add(conPoint);
        }
        public void AddBuilder(ConnectionBuilder builder)
        {
            if (_conBuilders.Contains(builder))
                return;

            _conBuilders.Add(builder);
            // The link on the builder's side is made only on the first add, since a repeated add
            // returns above.
            builder.AddSet(this, null);
        }
        public void AddSolvedBuilder(ConnectionBuilder builder)
        {
            // No duplicate check here, unlike the other add methods, so the same builder can be
            // listed more than once.
            _solvedBuilders.Add(builder);
        }
        public void SetHelper(IConPoint conPnt, IConPoint helperPnt)
        {
            _pnt2Helper[conPnt] = helperPnt;
        }

        public IConPoint GetHelperOf(IConPoint conPnt)
        {
            // Dictionary lookups throw on a null key, so a null point is answered with null
            // directly; an unknown point also yields null.
            if (conPnt == null)
                return null;

            IConPoint helperPnt;
            _pnt2Helper.TryGetValue(conPnt, out helperPnt);
            return helperPnt;
        }
        public void SetBuilderStartPnt(ConnectionBuilder builder, IConPoint pnt)
        {
            _builderStartPnt[builder] = pnt;
        }
        public IConPoint GetBuilderStartPnt(ConnectionBuilder builder)
        {
            IConPoint conPnt;
            // The result is null when there is neither an entry nor any connector.
            if (!_builderStartPnt.TryGetValue(builder, out conPnt))
                conPnt = PrimaryPoint;

            return conPnt;
        }
        /// <summary>
        /// Sets are equal when name, attribute and all counts match and every member of each
        /// collection is also held by the other set; member order is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            var rhs = (ConnectorSet)obj;

            if (Name != rhs.Name || Attribute != rhs.Attribute)
                return false;

            if (_connectors.Count != rhs._connectors.Count || _conPnts.Count != rhs._conPnts.Count || _conBuilders.Count != rhs._conBuilders.Count || _pnt2Helper.Count != rhs._pnt2Helper.Count)
                return false;

            if (_connectors.Count > 0 && !_connectors.All((iter) => rhs._connectors.Contains(iter)))
                return false;

            if (_conPnts.Count > 0 && !_conPnts.All((iter) => rhs._conPnts.Contains(iter)))
                return false;

            if (_conBuilders.Count > 0 && !_conBuilders.All((iter) => rhs._conBuilders.Contains(iter)))
                return false;

            if (_pnt2Helper.Values.Count > 0 && !_pnt2Helper.Values.All((iter) => rhs._pnt2Helper.Values.Contains(iter)))
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // XOR does not depend on order, which matches Equals ignoring member order.
            int hash = _name.GetHashCode();
            hash ^= _attrib.GetHashCode();

            _connectors.ForEach((obj) => hash ^= obj.GetHashCode());
            _conPnts.ForEach((obj) => hash ^= obj.GetHashCode());
            _conBuilders.ForEach((obj) => hash ^= obj.GetHashCode());
            _pnt2Helper.Values.ToList().ForEach((obj) => hash ^= obj.GetHashCode());

            return hash;
        }
    }
}

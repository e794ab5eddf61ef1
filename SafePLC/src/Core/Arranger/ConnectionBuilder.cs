using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Element;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.Model;
using System.Windows;
using SafePLC.MVVM.ViewModel.Property;
using SafePLCBase.Core.Utilities;


namespace SafePLC.Core.Arranger
{
    /// <summary>
    /// helper class to build a connection from connector sets
    /// it collects attributes (name &amp; attribute, no. of io (s), type of io(s), a.s.o.) from the sets
    /// and constructor the connection at execution
    /// </summary>
    [DebuggerDisplay("{GetType().Name,nq}: name={Name}, attrib={Attribute}, conSet={_connectorSets.Count}")]
    class ConnectionBuilder
    {
        string _name = "";
        string _attrib = "";
        List<ConnectorSet> _connectorSets = new List<ConnectorSet>();
        SheetVM _sheet = null;
        /// <summary>
        /// Derived builders fill this in OnBuild. Null entries are allowed and are skipped in
        /// OnPostBuild.
        /// </summary>
        protected List<ConnectionM> _connections = new List<ConnectionM>();
        protected List<IObjAttrib> _conAttribs = new List<IObjAttrib>();

        public ConnectionBuilder(string name, SheetVM sheet)
        {
            _name = name;
            _sheet = sheet;
            HideJunction = false;
            Style = ConnectionStyle.eDefault;
        }

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string Attribute
        {
            get
            {
                return _attrib;
            }
            set
            {
                _attrib = value;
            }
        }

        public IEnumerable<ConnectorSet> Sets
        {
            get
            {
                return _connectorSets;
            }
        }

        public IEnumerable<ConnectionM> Connections
        {
            get
            {
                return _connections;
            }
        }

        public string ConTypeOverride { get; set; }

        public bool HideJunction { get; set; }

        public ConnectionStyle Style { get; set; }

        /// <summary>
        /// add a connector set to this connection
        /// </summary>
        /// <param name="conSet">connector set to be added</param>
        /// <param name="startPnt">the connection point at which the connection will start, null for a limited set</param>
        public void AddSet(ConnectorSet conSet, IConPoint startPnt = null)
        {
            // Adding an already added set does nothing, including any new start point.
            if (_connectorSets.Contains(conSet))
                return;

            _connectorSets.Add(conSet);
            // The link is two-way: the set also records this builder and, when given, its start
            // point.
            conSet.AddBuilder(this);
            if (startPnt != null)
                conSet.SetBuilderStartPnt(this, startPnt);
        }

        public void AddConAttrib(IObjAttrib attr)
        {
            _conAttribs.Add(attr);
        }

        /// <summary>
        /// Ordering connector sets so that the ascending order obtained facilitates the build phase
        /// </summary>
        public void PreBuild()
        {
            // Sorting is optional. Derived builders supply the comparison, and the base class
            // keeps insertion order.
            Comparison<ConnectorSet> compareSet = OnGetSorter();
            if (compareSet != null)
                _connectorSets.Sort(compareSet);
        }
        public void Build()
        {
            // The sheet's connection manager view model must wrap a ConnectionManagerM, otherwise
            // the cast throws.
            ConnectionManagerM conMgr = (ConnectionManagerM)_sheet.ConnectionManagerVM.Model;
            OnBuild(conMgr);
            OnPostBuild();
        }

        protected virtual Comparison<ConnectorSet> OnGetSorter()
        {
            return null;
        }

        /// <summary>
        /// build as many connections with given name and attribute as geometrically possible
        /// </summary>
        /// <param name="conMgr">connection managing model at sheet</param>
        protected virtual void OnBuild(ConnectionManagerM conMgr)
        {
            //override in derived class
        }


        protected virtual void OnPostBuild()
        {
            var conWithNotNull = Connections.Where(obj => (obj != null));
            foreach (ConnectionM con in conWithNotNull)
            {
                con.ConTypeOverride = ConTypeOverride;
                con.HideJunction = HideJunction;
                con.Style = Style;

                IObjAttrib conAttrib;
                foreach (IObjAttrib iterAttr in _conAttribs)
                {
                    var hasBeenDefinedInAttributes = con.Attribs;
                    // At most one attribute per type: an existing attribute of the same type is
                    // taken off before the new one is added.
                    conAttrib = hasBeenDefinedInAttributes.FirstOrDefault(obj => obj.GetType() == iterAttr.GetType());

                    //remove the attribute before possibly cloning
                    if (conAttrib != null)
                    {
                        conAttrib.Disconnect();
                    }

                    // With several connections, each one gets its own clone of the attribute. With
                    // exactly one connection, the original instance is attached directly.
                    if (Connections.Count() != 1)
                    {
                        CloneMgr cloneMgr = new CloneMgr(null, true);
                        conAttrib = (IObjAttrib)cloneMgr.Clone(iterAttr);
                    }
                    else
                    {
                        conAttrib = iterAttr;
                    }
                    con.AddAttrib(conAttrib);
                }
            }
        }

    }
}

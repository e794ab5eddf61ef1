/*
 * Serializable model of a sheet that records its owning container, zoom and scroll position, and
 * finds its connection manager among its children. Owner changes are reported to Undo, while zoom
 * and scroll are plain fields. Cloning keeps the base clone and remaps the owner through the
 * CloneMgr.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model 
{
    /// <summary>
    /// Areas for PLC-PC elements, sources and targets for connections.
    /// </summary>
    [DataContract(IsReference = false)]
    internal class SheetM : ObjectM
    {
        #region Data Members
        /// <summary>
        /// Container which holds the Component used in specific sheet.<para></para>
        /// If it is null, the sheet is top level scheme.
        /// </summary>
        [DataMember]
        private ObjectM _owner;
        /// <summary>
        /// New sheets start at Constants.DefaultZoom, and the scroll offsets start at zero.
        /// </summary>
        [DataMember]
        private double _zoom = Constants.DefaultZoom;
        [DataMember]
        private double _scrollX;
        [DataMember]
        private double _scrollY;
        #endregion

        #region Properties

        #region Owner
        public ObjectM Owner
        {
            get { return _owner; }
            set
            {
                // The reference comparison makes reassigning the same owner a no-op that records
                // nothing with Undo.
                if (ReferenceEquals(_owner, value))
                    return;

                Undo.OnChangingField(this, "_owner", _owner, value);
                _owner = value;
            }
        }
        #endregion
        public double Zoom
        {
            get { return _zoom; }
            // The zoom and scroll setters write their fields directly and are not passed to Undo.
            set { _zoom = value; }
        }
        public double ScrollX { get { return _scrollX; } set { _scrollX = value; } }
        public double ScrollY { get { return _scrollY; } set { _scrollY = value; } }
        public SchemeM ParentAsScheme { get { return ParentM as SchemeM; } }
        public ConnectionManagerM ConnectionManagerM
        {
            get
            {
                // Returns the first ConnectionManagerM child, or null when the sheet has none.
                return ChildrenM.OfType<ConnectionManagerM>().FirstOrDefault();
            }
        }
        #endregion

        #region Constructors
        public SheetM()
        { }
        #endregion

        #region Methods
        #region ICloneable
        public override ICloneableObj Clone(CloneMgr mgr)
        {
            SheetM clone = (SheetM)base.Clone(mgr);

			// The owner is looked up through mgr.CloneOf rather than cloned here, so the clone
			// points at whatever the manager maps the original owner to.
			clone._owner = (ObjectM)mgr.CloneOf(_owner);

			return clone;
        }
        #endregion

        #endregion


    }
}

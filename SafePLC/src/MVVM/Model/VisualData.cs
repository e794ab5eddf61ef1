/*
 * Holds the position and visibility of a diagram item, and every setter records the old and new
 * value with the undo framework before changing a field. How a position is stored depends on the
 * owner: an item not owned by a VisualChildItemM keeps an absolute position in _absPos. A child
 * inside a VisualElementM keeps fractions of its parent's free space (parent size minus child
 * size) in PositionData, and absolute offsets found there are turned into fractions the first time
 * they are read. A child's absolute position is its parent's absolute position plus its offset,
 * worked out through the parent chain, and a connector reports its centre. PositionData holds the
 * four nullable coordinates.
 */
using System.Windows;
using System.Runtime.Serialization;
using GalaSoft.MvvmLight;
using SafePLC.Core;
using SafePLC.Core.UndoFw;

namespace SafePLC.MVVM.Model
{
    [DataContract(IsReference = false)]
    internal class VisualData : ICloneableObj
    {
        /// <summary>
        /// Used only when the owner is not a VisualChildItemM.
        /// </summary>
        [DataMember]
        private Vector? _absPos;
        /// <summary>
        /// The owner's type and its parent decide which position mode the properties below use.
        /// </summary>
        [DataMember]
        private ICloneableObj _owner;
        [DataMember]
        private bool _hidden;

        /// <summary>
        /// Relative fractions and absolute offsets for items placed inside a parent.
        /// </summary>
        [DataMember]
        private PositionData _positionData = new PositionData();

        public VisualData(ICloneableObj owner = null)
        {
            _owner = owner;
            _hidden = false;
        }

        public Vector? AbsPosField
        {
            get { return _absPos; }
            set
            {
                // Assigning the same value returns before the undo call, so no-op changes add
                // nothing to the undo history.
                if (_absPos == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_absPos", _absPos, value, true, false);
                _absPos = value;
            }
        }

        public PositionData PositionData
        {
            // Only the getter is private: other code can replace the position data but reads
            // positions through the properties below.
            private get { return _positionData; }
            set
            {
                // Compared by reference, so an equal but distinct instance is still recorded and
                // stored.
                if (ReferenceEquals(_positionData, value))
                {
                    return;
                }
                Undo.OnChangingField(this, "_positionData", _positionData, value, true, true);
                _positionData = value;
            }
        }

        public ICloneableObj Owner
        {
            get { return _owner; }
            set
            {
                if (_owner == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_owner", _owner, value, false, false);
                _owner = value;
            }
        }

        public bool IsHidden
        {
            get { return _hidden; }
            set
            {
                if (_hidden == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_hidden", _hidden, value, true, true);
                _hidden = value;
            }
        }

        /// <summary>
        /// MemberwiseClone copies the hidden flag and the stored absolute position. The copy is
        /// mapped in mgr and its owner cleared so it does not point at the source's owner, and
        /// PositionData is cloned through mgr so the copies do not share one mutable object.
        /// </summary>
        public virtual ICloneableObj Clone(CloneMgr mgr)
        {
            VisualData data = (VisualData)MemberwiseClone();
            mgr.AddMap(this, data);
            data._owner = null;
            data._positionData = (PositionData)mgr.Clone(_positionData);
            return data;
        }

        public Vector AbsPos
        {
            get
            {
                if (Owner is VisualChildItemM)
                {
                    VisualChildItemM visualChild = Owner as VisualChildItemM;
                    // A parent at (100,50), a child offset of (30,20) and a 10 by 10 connector
                    // give (100+30+5, 50+20+5) = (135,75).
                    if (visualChild is VisualConnectorM) // if owner is connector must set X and Y to middle of connector
                    {
                        if (visualChild.ParentM is VisualElementM)
                        {
                            VisualElementM parent = visualChild.ParentM as VisualElementM;
                            Vector pos = parent.VisualData.AbsPos + AbsPosInParent;
                            // The size properties are cast straight to double, so their values
                            // must be boxed doubles.
                            double width = (double)visualChild.Property("IDP_Width").Value;
                            double height = (double)visualChild.Property("IDP_Height").Value;
                            return pos + new Vector(width / 2, height / 2);
                        }
                    }
                    else if (visualChild != null && visualChild.ParentM is VisualElementM)
                    {
                        VisualElementM parent = visualChild.ParentM as VisualElementM;
                        Vector parentPos = parent.VisualData.AbsPos;
                        return parentPos + AbsPosInParent;
                    }
                }
                else
                {
                    if (AbsPosField != null)
                    {
                        return AbsPosField.Value;
                    }
                }

                // Reached for a child whose parent is not a VisualElementM, and for a
                // top-level item with no stored position.
                return new Vector(0d, 0d);
            }
            set
            {
                // A child of a VisualElementM moves by the difference between the new and current
                // absolute position, so the connector's half-size centre offset cancels out:
                // setting (145,75) when AbsPos is (135,75) adds (10,0) to the offset. A child
                // whose parent is not a VisualElementM ignores the assignment.
                if (Owner is VisualChildItemM)
                {
                    if ((Owner as VisualChildItemM).ParentM is VisualElementM)
                    {
                        Vector pos = value - AbsPos;
                        AbsPosInParent += pos;
                    }
                }
                else
                {
                    // Top-level items store the position directly, and the field's setter records
                    // it for undo.
                    AbsPosField = new Vector?(value);
                }
            }
        }

        public Vector RelPosInParent
        {
            get
            {
                // Returns the stored fractions for VisualChildItemM and ChildCategory owners, with
                // 0 for a missing one. For a child of a VisualElementM whose fraction is missing
                // but whose absolute offset is set, this getter converts the offset, writes the
                // fraction and clears the offset, so reading it can change data and add undo
                // entries.
                if (Owner is VisualChildItemM || Owner is ChildCategory)
                {
                    double? x = null;
                    double? y = null;
                    if (PositionData != null)
                    {
                        if (PositionData.RelativeX != null)
                        {
                            x = PositionData.RelativeX;
                        }
                        if (PositionData.RelativeY != null)
                        {
                            y = PositionData.RelativeY;
                        }

                        VisualChildItemM visualChild = Owner as VisualChildItemM;
                        if (visualChild != null && visualChild.ParentM is VisualElementM)
                        {
                            if (x == null || y == null)
                            {
                                if (Owner != null)
                                {
                                    VisualElementM parent = ((Owner as VisualChildItemM).ParentM) as VisualElementM;
                                    if (parent != null)
                                    {
                                        if (x == null)
                                        {
                                            double? absX = PositionData.AbsoluteX;
                                            if (absX != null)
                                            {
                                                double childWidth = (double)(Owner as VisualChildItemM).Property("IDP_Width").Value;
                                                double parentWidth = (double)parent.Property("IDP_Width").Value;
                                                // A parent width of 200 and a child width of 40
                                                // leave 160, so an AbsoluteX of 80 becomes 0.5. A
                                                // child as wide as its parent leaves 0 here, and the
                                                // fraction is then stored as 0.
                                                double w = parentWidth - childWidth;
                                                x = PositionData.RelativeX = w != 0 ? PositionData.AbsoluteX.Value/w : 0d;
                                                PositionData.AbsoluteX = null;
                                            }
                                        }
                                        if (y == null)
                                        {
                                            double? absY = PositionData.AbsoluteY;
                                            if (absY != null)
                                            {
                                                double childHeight =
                                                    (double)(Owner as VisualChildItemM).Property("IDP_Height").Value;
                                                double parentHeight = (double)parent.Property("IDP_Height").Value;
                                                double h = parentHeight - childHeight;
                                                y = PositionData.RelativeY = h != 0 ? PositionData.AbsoluteY.Value/h : 0d;
                                                PositionData.AbsoluteY = null;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        return new Vector(x ?? 0d, y ?? 0d);
                    }
                }
                
                return new Vector(0d, 0d);
            }
            set
            {
                // Only a child of a VisualElementM stores fractions; any other owner ignores the
                // assignment.
                if (Owner is VisualChildItemM && (Owner as VisualChildItemM).ParentM is VisualElementM)
                {
                    if (PositionData == null)
                    {
                        PositionData = new PositionData();
                    }
                    PositionData.RelativeX = value.X;
                    PositionData.RelativeY = value.Y;
                }
            }
        }

        public Vector AbsPosInParent
        {
            get
            {
                // The offset is the fraction times the free space: a parent width of 200, a child
                // width of 40 and RelativeX 0.25 give 160 * 0.25 = 40. When only an absolute
                // offset is stored, it is returned as is and converted to a fraction for later
                // reads.
                if (Owner is VisualChildItemM)
                {
                    double? x = null;
                    double? y = null;
                    if (PositionData != null)
                    {
                        VisualChildItemM visualChild = Owner as VisualChildItemM;
                        if (visualChild.ParentM is VisualElementM)
                        {
                            VisualElementM parent = visualChild.ParentM as VisualElementM;
                            double childWidth = (double)(Owner as VisualChildItemM).Property("IDP_Width").Value;
                            double childHeight = (double)(Owner as VisualChildItemM).Property("IDP_Height").Value;
                            var parentWidth = (double)parent.Property("IDP_Width").Value;
                            var parentHeight = (double)parent.Property("IDP_Height").Value;
                            var w = parentWidth - childWidth;
                            var h = parentHeight - childHeight;
                            if (PositionData.RelativeX != null)
                            {
                                x = w * PositionData.RelativeX.Value;
                            }
                            else if (PositionData.AbsoluteX != null)
                            {
                                x = PositionData.AbsoluteX.Value;
                                PositionData.RelativeX = w != 0 ? PositionData.AbsoluteX/w : 0d;
                                PositionData.AbsoluteX = null;
                            }
                            if (PositionData.RelativeY != null)
                            {
                                y = h * PositionData.RelativeY.Value;
                            }
                            else if (PositionData.AbsoluteY != null)
                            {
                                y = PositionData.AbsoluteY.Value;
                                PositionData.RelativeY = h != 0 ? PositionData.AbsoluteY/h : 0d;
                                PositionData.AbsoluteY = null;
                            }
                        }
                    }

                    return new Vector(x ?? 0d, y ?? 0d);
                }

                return new Vector(0d, 0d);
            }
            // Converts the offset back into fractions of the free space and stores them through
            // RelPosInParent, so an offset of 80 with 160 free gives 0.5. Nothing happens without
            // PositionData or without a VisualElementM parent.
            set
            {
                if (Owner is VisualChildItemM && PositionData != null)
                {
                    var parent = (Owner as VisualChildItemM).ParentM as VisualElementM;
                    if (parent != null)
                    {
                        var childWidth = (double)(Owner as VisualChildItemM).Property("IDP_Width").Value;
                        var childHeight = (double)(Owner as VisualChildItemM).Property("IDP_Height").Value;
                        var parentWidth = (double)parent.Property("IDP_Width").Value;
                        var parentHeight = (double)parent.Property("IDP_Height").Value;
                        var w = parentWidth - childWidth;
                        var h = parentHeight - childHeight;
                        RelPosInParent = new Vector(w != 0 ? value.X/w : 0d, h != 0 ? value.Y/h : 0d);
                    }
                }
            }
        }

        public void SetAbsPosX(double x)
        {
            // Each of these helpers reads the other coordinate through the getter and writes the
            // whole vector back, so the same owner rules apply as for the full property.
            this.AbsPos = new Vector(x, this.AbsPos.Y);
        }

        public void SetAbsPosY(double y)
        {
            this.AbsPos = new Vector(this.AbsPos.X, y);
        }

        public void SetRelPosInParentX(double x)
        {
            this.RelPosInParent = new Vector(x, this.RelPosInParent.Y);
        }

        public void SetRelPosInParentY(double y)
        {
            this.RelPosInParent = new Vector(this.RelPosInParent.X, y);
        }

        public void SetAbsPosInParentX(double x)
        {
            this.AbsPosInParent = new Vector(x, this.AbsPosInParent.Y);
        }

        public void SetAbsPosInParentY(double y)
        {
            this.AbsPosInParent = new Vector(this.AbsPosInParent.X, y);
        }
    }

    /// <summary>
    /// A relative fraction takes precedence over an absolute offset on the same axis when positions
    /// are read, and each setter records the change for undo.
    /// </summary>
    [DataContract(IsReference = false)]
    internal class PositionData : ICloneableObj
    {
        [DataMember]
        private double? _relativeX;
        [DataMember]
        private double? _relativeY;
        [DataMember]
        private double? _absoluteX;
        [DataMember]
        private double? _absoluteY;

        public PositionData()
        {
            
        }

        public PositionData(double? relativeX, double? relativeY, double? absoluteX, double? absoluteY)
        {
            _relativeX = relativeX;
            _relativeY = relativeY;
            _absoluteX = absoluteX;
            _absoluteY = absoluteY;
        }

        public double? RelativeX
        {
            get { return _relativeX; }
            set
            {
                if (_relativeX == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_relativeX", _relativeX, value, true, true);
                _relativeX = value;
            }
        }

        public double? RelativeY
        {
            get { return _relativeY; }
            set
            {
                if (_relativeY == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_relativeY", _relativeY, value, true, true);
                _relativeY = value;
            }
        }

        public double? AbsoluteX
        {
            get { return _absoluteX; }
            set
            {
                if (_absoluteX == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_absoluteX", _absoluteX, value, true, true);
                _absoluteX = value;
            }
        }

        public double? AbsoluteY
        {
            get { return _absoluteY; }
            set
            {
                if (_absoluteY == value)
                {
                    return;
                }
                Undo.OnChangingField(this, "_absoluteY", _absoluteY, value, true, true);
                _absoluteY = value;
            }
        }

        /// <summary>
        /// A shallow copy of the four nullable values, mapped in mgr like the owning VisualData.
        /// </summary>
        public virtual ICloneableObj Clone(CloneMgr mgr)
        {
            PositionData data = (PositionData)MemberwiseClone();
            mgr.AddMap(this, data);
            return data;
        }
    }
}

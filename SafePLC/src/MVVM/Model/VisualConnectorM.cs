/*
 * Models a connector point on a visual element that joins at most one offset segment of a
 * connection. Direction, orientation and connection type are read from string properties by key,
 * and the position comes from the visual data's absolute position and cannot be set here.
 * GetOffsetPointM either follows the existing segment or builds a new segment and offset point,
 * then registers the connector with the connection as an input or as its single output. Segment
 * changes are recorded with undo, and Clone deep-copies the segment through the clone manager.
 */
namespace SafePLC.MVVM.Model
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Runtime.Serialization;
  using System.Windows;
  using Core;
  using Core.UndoFw;

  [DebuggerDisplay("[VisualConnectorM] pos={Pos}")]
  [DataContract(IsReference = false)]
  internal class VisualConnectorM : VisualChildItemM, IConPoint, IConItem
  {
    /// <summary>
    /// The one segment this connector belongs to, serialized with the model; null while
    /// unconnected.
    /// </summary>
    [DataMember]
    private OffsetSegmentM _segment;
        
    #region Suport for early versions

    public VisualConnectorM(int version, ElementData elementData, VisualData visualData)
      : base(version, elementData, visualData != null ? visualData : new VisualData(null))
    {
    }

    #endregion Suport for early versions

    public OffsetSegmentM Segment
    {
      get { return _segment; }
      set
      {
        if (_segment == value)
          return;

        // The old and new values are recorded with undo before assignment, and the equality check
        // above keeps no-op sets out of the undo history.
        Undo.OnChangingField(this, "_segment", _segment, value, true, false);

        _segment = value;
      }
    }

    #region Properties

    public bool IsInput
    {
      get
      {
        // Only the exact string "Input" counts as input; a missing property or any other value
        // yields an output connector.
        string s = this["IDP_BaseConnector_Inp_Out"] as string;
        if (s == null)
          return false;
        return s == "Input";
      }
    }

    public Orientation Orientation
    {
      get
      {
        string s = this["IDP_ChildrenArrayProp_Orientation"] as string;
        if (s == null)
          return Orientation.None;
        // A missing property gives None; a stored string that is not an Orientation member name
        // makes Enum.Parse throw.
        return (Orientation)Enum.Parse(typeof(Orientation), s);
      }
    }

    public string ConnectionType
    {
      get
      {
        BaseProperty prop = Property("IDP_BaseConnector_Type");

        if (prop != null)
          return (string)prop.Value;
        else
          return null;
      }
    }

    #endregion

    #region Insert/Remove/Copy/HitTest

    /// <summary>
    /// Returns null at any of three steps: no library object with that id, the object is still not
    /// fully parsed after a parse attempt, or it is not a LibraryVisualConnector.
    /// </summary>
    public static ObjectM CreateInstance(bool isInput, string type, Orientation orientation, double offset)
    {
      LibraryObject libraryObject = SafePlcApi.Current.LibraryProvider.GetLibraryObject("ID_Base_Connector");

      if (libraryObject == null)
        return null;

      string unrecognizedType = null;
      if (!SafePlcApi.Current.LibraryProvider.IsFullyParsed(libraryObject, ref unrecognizedType, parse: true))
        return null;

      LibraryVisualConnector connector = libraryObject as LibraryVisualConnector;

      if (connector == null)
        return null;

      return connector.CreateInstance(isInput, type, orientation, offset);
    }

    #endregion

    #region Support for inheritance

    /// <summary>
    /// When already connected, the connection argument is ignored and the point after this
    /// connector on its segment is returned; otherwise a null connection yields null.
    /// </summary>
    public OffsetPointM GetOffsetPointM(ConnectionM connection = null)
    {
      // Siehe Verbidungslayout "Element.Connector_1.Segment.OffsetPoint_1.Junction.Connector_2"
      if (Segment != null)
        return (OffsetPointM)Segment.NextPoint(this);

      // Siehe Verbidungslayout "Element.Connector.Segment.OffsetPoint_1"
      if (connection == null)
        return null;

      OffsetSegmentM segment = new OffsetSegmentM(connection);

      // The connector is attached to the new segment before the offset point, so the segment gets
      // the connector first and the point second.
      ConnectTo(segment);

      OffsetPointM offsetPoint = new OffsetPointM();
      offsetPoint.Pos = GetOffsetPos();

      offsetPoint.ConnectTo(segment);

      if (IsInput)
        connection.AddInputConnector(this);
      else
      {
        // A connection has a single output: re-registering the same connector is allowed, but a
        // different one throws.
        if (connection.OutputConnector != null && connection.OutputConnector != this)
          throw new Exception("Merge two different output connectors!");
        connection.OutputConnector = this;
      }

      return offsetPoint;
    }

    /// <summary>
    /// Shifts Pos by OffsetDistance in the facing direction; for Right with Pos (100, 50) the
    /// result is (100 + OffsetDistance, 50), and None returns Pos unchanged.
    /// </summary>
    public Point GetOffsetPos()
    {
      Vector offset;
      switch (Orientation)
      {
        case Orientation.Top: offset = new Vector(0, -Constants.OffsetDistance); break;
        case Orientation.Bottom: offset = new Vector(0, Constants.OffsetDistance); break;
        case Orientation.Left: offset = new Vector(-Constants.OffsetDistance, 0); break;
        case Orientation.Right: offset = new Vector(Constants.OffsetDistance, 0); break;
        default: offset = new Vector(0, 0); break;
      }

      return Pos + offset;
    }

    public Point Pos
    {
      get { return (Point)VisualData.AbsPos; }
      set { throw new Exception("Invalid call!"); }
    }

    public IEnumerable<ConSegmentM> Segments
    {
      // Always holds exactly one entry, which is null when unconnected; SegmentsCount gives the
      // real count of 0 or 1.
      get { return new ConSegmentM[] { Segment }; }
    }

    public int SegmentsCount
    {
      get { return Segment != null ? 1 : 0; }
    }

    public bool IsJunction
    {
      get { return false; }
    }

    public ConSegmentM GetSegmentAt(int ndx)
    {
      if (ndx != 0 || Segment == null)
        throw new Exception("Invalid segment index!");

      return Segment;
    }

    public void DisconnectFrom(ConSegmentM segment)
    {
      // A segment other than this connector's own is ignored.
      if (Segment == segment)
      {
        Segment = null;

        // The connection is taken from the segment before the segment drops this connector, and is
        // then told to remove it.
        ConnectionM connection = segment.ConnectionM;

        segment.DisconnectFrom(this);

        connection.RemoveConnector(this);
      }
    }

    public ConnectionM ConnectionM
    {
      get { return Segment != null ? Segment.ConnectionM : null; }
      set { throw new Exception("Invalid call!"); }
    }

    public virtual bool IsRigid
    {
      get { return true; }
    }

    public bool CanConnectTo(IConItem item)
    {
      ConnectionM connection = item.ConnectionM;

      // Rejects an item with no connection, or one already on this connector's connection.
      if (connection == null || ConnectionM == connection)
        return false;

      VisualConnectorM output = null;

      // This side's output is the connector itself when it is an output, otherwise the output of
      // its current connection; joining fails only when both sides have outputs and they differ.
      if (!IsInput)
        output = this;
      else if (ConnectionM != null)
        output = ConnectionM.OutputConnector;

      if (connection.OutputConnector != null && output != null && connection.OutputConnector != output)
        return false;

      return true;
    }

    public bool ConnectTo(IConItem item)
    {
      // Only offset segments are accepted; the same segment again returns true without touching
      // undo.
      if (!(item is OffsetSegmentM))
        return false;

      if (Segment == item)
        return true;

      Segment = (OffsetSegmentM)item;
      return Segment.ConnectTo(this);
    }

    #endregion Support for inheritance

    #region CloneableObj Override

    public override ICloneableObj Clone(CloneMgr mgr)
    {
      VisualConnectorM result = (VisualConnectorM)base.Clone(mgr);
      // The segment is cloned through the manager.
      result._segment = (OffsetSegmentM)mgr.Clone(_segment);
      return result;
    }

    #endregion
  }
}

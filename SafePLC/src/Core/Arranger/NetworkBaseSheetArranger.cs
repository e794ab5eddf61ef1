/*
 * Base arranger for network sheets that turns connector sets into connection builders.
 * OnCreateBuilders adds bridge builders for SDBus and SDBusDev sets, placed in bands below the SD
 * bus group's expanded bounding box, and then defers to the base class. BuildFieldbusHelpers
 * creates a left and a right fieldbus end connector for a bus, each wrapped in a helper set.
 * BuildBusBuilders later looks for exactly that pair of helpers and joins it with the other
 * fieldbus sets of the same network and attribute into one bus builder. BuildBridgeBetween pairs
 * connectors of two items into a new set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Resources.Localization;
using System.Diagnostics;
using System.Windows;

namespace SafePLC.Core.Arranger
{
  internal class NetworkBaseSheetArranger : SheetArranger
  {
    #region Constants

    /// <summary>
    /// These strings are matched against ConnectorSet.Name to choose which builder a set goes to.
    /// </summary>
    protected const string sdbusType = "SDBus";
    protected const string sdbusDevType = "SDBusDev";
    protected const string fieldBusType = "Fieldbus";
    protected const string networBusType = "NetworkBus";
    protected const string networkRingType = "NetworkRing";
    protected const string networkRingTypeFinal = "NetworkRingFinal";
    #endregion
    #region C-Tor

    protected NetworkBaseSheetArranger(SheetVM sheet)
      : base(sheet)
    {
      // The parameter is already typed SheetVM, so this check fails only for a null sheet, and
      // only in debug builds.
      Debug.Assert(sheet is SheetVM, "network node arranger must be used for safety sheet only");
    }
    #endregion
    #region Methods (Override)

    #region Public

    public override bool CanArrange(bool isAutoArrange)
    {
      // Arranging is allowed in every case, whatever isAutoArrange is.
      return true;
    }
    #endregion
    #region Protected Methods (Override)
    protected override void OnCreateBuilders(List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
    {
      // The query is deferred, so it is evaluated again on each First call below.
      IEnumerable<VisualItemVM> visuals = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();
      if (conSets.Any(obj=>obj.Name == sdbusType))
      {
        // First throws if no visual is an SD bus group, so SDBus sets need such a group on the
        // sheet. With Square 10 and a bottom of 100, the range is 110 to 120.
        var sdBus = visuals.First(obj => obj.IsSDBusGroup);
        var bridgeBuilder = new BridgeConnectionBuilder(sdbusType, SheetVM) 
        { MinRange = sdBus.BoundingBoxExpanded.Bottom + Square, MaxRange = sdBus.BoundingBoxExpanded.Bottom + 2*Square};
        builders.Add(bridgeBuilder);
        // Every set named SDBus goes into this single builder; ToList is needed because ForEach is
        // a List method.
        conSets.Where(obj => obj.Name == sdbusType).ToList().ForEach(obj => bridgeBuilder.AddSet(obj, null));
      }
      if (conSets.Any(obj => obj.Name == sdbusDevType))
      {
        var sdBusDivice = visuals.First(obj => obj.IsSDBusGroup);
        var bridgeBuilder = new BridgeConnectionBuilder(sdbusDevType, SheetVM) 
        { MinRange = sdBusDivice.BoundingBoxExpanded.Bottom + 1.5*Square, MaxRange = sdBusDivice.BoundingBoxExpanded.Bottom + 2.5 * Square};
        builders.Add(bridgeBuilder);
        conSets.Where(obj => obj.Name == sdbusDevType).ToList().ForEach(obj => bridgeBuilder.AddSet(obj, null));
      }

      // The base builders are added after the bridge builders, so the bridge builders come first
      // in the list.
      base.OnCreateBuilders(conSets, builders);
    }
    protected List<ConnectorSet> BuildFieldbusHelpers(NetworkBusConnectorSet conSet, int order, Point pntStart, List<VisualItemVM> helpers)
    {
      var lr = new List<ConnectorSet>();
      // Left End
      var y = pntStart.Y - order * (Square / 2);
      // The end's parent item is added to helpers right after, so the predicate, which reads the
      // same list, excludes it from the next call.
      VisualConnectorVM end = BuildEndConnector(fieldBusType, conSet.Attribute, new Point(pntStart.X, y), Orientation.Right, false, false, false, obj => !helpers.Contains(obj));
      helpers.Add(end.ParentVisualItemVM);

      var busSet = new NetworkBusConnectorSet(conSet.NetID, fieldBusType) { Attribute = conSet.Attribute, IsHelper = true };
      busSet.AddConnector(end);
      lr.Add(busSet);

      // Right End
      end = BuildEndConnector(fieldBusType, "", new Point(SheetSize.Width - Square, y), Orientation.Left,
                              true, false, false, obj => !helpers.Contains(obj));
      helpers.Add(end.ParentVisualItemVM);

      busSet = new NetworkBusConnectorSet(conSet.NetID, fieldBusType) { Attribute = conSet.Attribute, IsHelper = true };
      busSet.AddConnector(end);
      lr.Add(busSet);

      return lr;
    }
    protected void BuildBusBuilders(NetworkBusConnectorSet conSet, List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
    {
      // The query is deferred and runs again for Count, Contains, First and Last.
      var busPrimSet = from ConnectorSet conSet1 in conSets.OfType<NetworkBusConnectorSet>()
                       where conSet1.Name == fieldBusType &&
                       ((NetworkBusConnectorSet)conSet1).NetID == conSet.NetID &&
                       conSet1.Attribute == conSet.Attribute &&
                       ((NetworkBusConnectorSet)conSet1).IsHelper
                       select conSet1;
      // Only the left and right helper pair from BuildFieldbusHelpers is accepted; any other count
      // builds nothing.
      if (busPrimSet.Count() != 2) return;

      var remaining = from ConnectorSet conSet1 in conSets.OfType<NetworkBusConnectorSet>()
                      where conSet1.Name == fieldBusType &&
                      ((NetworkBusConnectorSet)conSet1).NetID == conSet.NetID &&
                      conSet1.Attribute == conSet.Attribute &&
                      (!busPrimSet.Contains(conSet1))
                      select conSet1;


      // If remaining is empty, FirstOrDefault gives null and reading NetID throws.
      var id = remaining.OfType<NetworkBusConnectorSet>().FirstOrDefault().NetID;

      // Create Builder
      var busBuilder = new BusConnectionBuilder(fieldBusType, true, SheetVM)
                         { Attribute = conSet.Attribute };
      busBuilder.AddConAttrib(new NetworkIdAttrib(id));
      if (!string.IsNullOrEmpty(conSet.Usage))
      {
        // Usage "Non-Safe" draws dashed, "Both" draws double with one dashed line, and any other
        // value keeps the default style.
        if (conSet.Usage == "Non-Safe")
          busBuilder.Style = ConnectionStyle.eDashed;
        else if (conSet.Usage == "Both")
          busBuilder.Style = ConnectionStyle.eDoubleOneDashed;
      }
      // Adjust
      busBuilder.AddSet(busPrimSet.First(), null);
      busBuilder.AddSet(busPrimSet.Last(), null);
      builders.Add(busBuilder);

      remaining.ToList().ForEach(obj => busBuilder.AddSet(obj, null));
    }
    protected void BuildBridgeBetween(VisualItemVM itemOut, Orientation orientOut,
                                   VisualItemVM itemIn, Orientation orientIn, string conType,
                                   string name, List<ConnectorSet> conSets, Guid? netId = null)
    {
      // The predicate given to GetItemConnector tests whether a connector already belongs to any
      // set in conSets.
      VisualConnectorVM conOut = GetItemConnector(itemOut, false, conType, orientOut, obj => conSets.Any(obj2 => obj2.ConnectorsVM.Contains(obj)));
      VisualConnectorVM conIn = GetItemConnector(itemIn, true, conType, orientIn, obj => conSets.Any(obj2 => obj2.ConnectorsVM.Contains(obj)));
      // If either item lacks a matching connector, no set is added.
      if (conOut==null||conIn==null) return;

      ConnectorSet conSet = null;
      // With a netId, the set is a NetworkBusConnectorSet, so queries that filter by NetID can
      // find it.
      if (netId != null)
        conSet = new NetworkBusConnectorSet(netId.Value, name);
      else
        conSet = new ConnectorSet(name);
      conSet.AddConnector(conIn);
      conSet.AddConnector(conOut);
      conSets.Add(conSet);
    }
    #endregion

    #endregion
  }
}

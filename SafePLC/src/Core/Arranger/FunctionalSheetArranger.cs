/*
 * Lays out a functional sheet by pairing encoder outputs of encoder peripherals with encoder
 * inputs of axes. Each pair is wired through one builder that marks its connections with
 * LockedObjAttribute. OnGatherConnectorSets turns each output/input pair into its own connector
 * set, and OnCreateBuilders passes all sets to that builder. Arrange and the deletion hook are
 * empty, and OnCanDeleteConnection always returns false, so existing connections are kept.
 */
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.Core.Arranger
{
  class FunctionalSheetArranger : SheetArranger
  {
    public FunctionalSheetArranger(SheetVM sheet) : base(sheet)
    {
    }

    public override void Arrange()
    {
    }

    protected override void OnGatherConnectorSets(List<ConnectorSet> conSets)
    {
      var conPairs = new Dictionary<VisualConnectorVM, VisualConnectorVM>();
      // Only items flagged IsEncoderCombination contribute pairs. All of them share one
      // dictionary, so an output connector may appear as a key only once.
      _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>().Where(obj => obj.IsEncoderCombination).
        ToList().ForEach(obj => GetItemConnectorPairs(obj, conPairs));
      foreach (var pair in conPairs)
      {
        // Encoder sets are added to the list before whatever the base method gathers.
        var conSet = new ConnectorSet("Encoder");
        conSet.AddConnector(pair.Key);
        conSet.AddConnector(pair.Value);
        conSets.Add(conSet);
      }
      base.OnGatherConnectorSets(conSets);
    }

    protected override void OnDeleteTerminalItems(List<ConnectorSet> conSets)
    {
    }

    protected override bool OnCanDeleteConnection(ConnectionVM connection, List<ConnectorSet> conSets)
    {
      return false;
    }

    protected override void OnCreateBuilders(List<ConnectorSet> conSets, List<ConnectionBuilder> builders)
    {
      var encBuilder = new SimpleConnectionBuilder("FunctionalEncoder", SheetVM);
      encBuilder.AddConAttrib(new LockedObjAttribute());
      // Every set in the list goes to this one builder, not only the encoder sets added above.
      conSets.ForEach(obj => encBuilder.AddSet(obj, null));
      builders.Add(encBuilder);
      base.OnCreateBuilders(conSets, builders);
    }

    protected void GetItemConnectorPairs(VisualItemVM item, Dictionary<VisualConnectorVM, VisualConnectorVM> conPairs)
    {
      var allCons = item.GetAllConnectors();
      var outs = allCons.Where(obj => !obj.IsInput 
        && obj.ParentVisualElementVMWithLogElement.LogicalElementVM.IsLogTypeOf("EncoderPeripheral")
        && (obj.ConnectionType == "Encoder" || obj.ConnectionType == "AnalogEncoder")).ToList();
      var ins = allCons.Where(obj => obj.IsInput
        && obj.ParentVisualElementVMWithLogElement.LogicalElementVM.IsLogTypeOf("Axis")
        && (obj.ConnectionType == "Encoder" || obj.ConnectionType == "AnalogEncoder")).ToList();
      // Pairs are made by position. With 3 outputs and 2 inputs, outs[0] pairs with ins[0] and
      // outs[1] with ins[1], and the third output is left unpaired. Dictionary.Add throws if an
      // output is already a key.
      var cnt = System.Math.Min(outs.Count, ins.Count);
      for (var i = 0; i < cnt; i++)
        conPairs.Add(outs[i], ins[i]);
    }
  }
}

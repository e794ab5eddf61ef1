/*
 * Arranges an SDBus group sheet. Devices (elements whose LibraryId is not "IDE_ConnectionEnd") are
 * laid out in rows that wrap at the sheet width, and each device is chained to the next. Four
 * "IDE_ConnectionEnd" helpers tie the first and last device to the sheet edges.
 * OnGatherConnectorSets and OnUpdateHelpers fill a shared list of named ConnectorSets, and
 * OnCreateBuilders then groups those sets by name into connection builders. The set and builder
 * overrides each call their base version last.
 */
namespace SafePLC.Core.Arranger
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using SafePLC.MVVM.ViewModel.Document;
    using SafePLC.MVVM.ViewModel.Document.Base;

    /// <summary>
    /// Special SheetArranger for SDBus Group
    /// </summary>
    internal class SDBusGroupSheetArranger : SheetArranger
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the SDBusGroupSheetArranger class
        /// </summary>
        /// <param name="sheet">Current sheet</param>
        public SDBusGroupSheetArranger(SheetVM sheet) : base(sheet) { }
        #endregion

        #region SDBusGroupSheetArranger Public Methods
        /// <summary>
        /// Define if the arrange can be done or not
        /// </summary>
        /// <param name="isAutoArrange">
        /// True for auto arranger, false for manual
        /// </param>
        /// <returns>
        /// True if can, false if not
        /// </returns>
        public override bool CanArrange(bool isAutoArrange)
        {
            // Arranging is allowed unconditionally, for both auto and manual arrange.
            return true;
        }
        #endregion

        #region SDBusGroupSheetArranger Protected Methods
        /// <summary>
        /// Execute Arranger
        /// </summary>
        /// <param name="rootBoxElement">
        /// RootBoxElement that will add the needed arrange
        /// </param>
        /// <param name="isAutoArrange">
        /// True for auto arranger, false for manual
        /// </param>
        protected override void OnBuildArranger(RootBoxElement rootBoxElement, bool isAutoArrange)
        {
            // The root stacks rows vertically. Each StackPanelBoxElement below is one row whose
            // width grows as devices are added, which the wrap test on sp.Size.Width relies on.
            rootBoxElement.IsHorizontal = false;
            var sp = new StackPanelBoxElement(true);
            rootBoxElement.AddChild(sp);
            // Every row starts with a one-square empty box, leaving a gap at the left edge before
            // the first device.
            sp.AddChild(new EmptyBoxElement(new Size(Square, Square)));
            // Helper boxes are skipped, so only devices are placed into rows, and they go in
            // _boxElements order.
            foreach (var bElement in _boxElements.Where(obj => !obj.IsHelper))
            {
                // A right margin of 1 on each device separates it from its neighbour in the row.
                bElement.SetMargin(0, 0, 1, 0);
                sp.AddChild(bElement);
                var size = sp.Size;
                // The wrap test runs after adding, and the row must leave at least six squares
                // free. For example, on a sheet 40 squares wide, a row reaching 35 squares gives
                // 35 + 6 = 41 >= 40, so the device just added moves to a new row. It is not tested
                // again there, so a device that alone exceeds the limit stays in its new row.
                if (size.Width + 6 * Square >= SheetSize.Width)
                {
                    sp.RemoveChild(bElement);
                    sp = new StackPanelBoxElement(true);
                    // The top margin of 1 spaces the new row below the previous one.
                    sp.SetMargin(0, 1, 0, 0);
                    rootBoxElement.AddChild(sp);
                    sp.AddChild(new EmptyBoxElement(new Size(Square, Square)));
                    sp.AddChild(bElement);
                }
            }
        }

        /// <summary>
        /// Gather all connector sets
        /// </summary>
        /// <param name="conSets">
        /// List of ConnectorSet that will add the needed ConnectorsSet
        /// </param>
        protected override void OnGatherConnectorSets(List<ConnectorSet> conSets)
        {
            // Devices keep their _boxElements order, and each adjacent pair in that order is
            // chained.
            var elements = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();
            var devices = elements.Where(obj => obj.LibraryId != "IDE_ConnectionEnd").ToList();
            // N devices give N - 1 pairs and 2(N - 1) sets. With zero or one device the loop does
            // not run.
            for (int i = 0; i < devices.Count - 1; i++)
            {
                var cur = devices[i];
                var next = devices[i + 1];
                // Devices with equal AbsTop sit in the same row and get a straight "Simple" link.
                // A pair on different rows gets a "Z" link, which OnCreateBuilders routes between
                // the rows.
                var conType = cur.AbsTop == next.AbsTop ? "Simple" : "Z";

                var conSet = new ConnectorSet(conType);
                // The mapping 2 to 0 and 3 to 1 matches the sheet ends in OnUpdateHelpers:
                // connectors 0 and 1 of the first device meet the left-edge outputs, and 2 and 3
                // of the last device meet the right-edge 24V ends.
                conSet.AddConnector(cur.ItemConnectors[2]);
                conSet.AddConnector(next.ItemConnectors[0]);
                conSets.Add(conSet);

                conSet = new ConnectorSet(conType);
                conSet.AddConnector(cur.ItemConnectors[3]);
                conSet.AddConnector(next.ItemConnectors[1]);
                conSets.Add(conSet);
            }

            base.OnGatherConnectorSets(conSets);
        }

        /// <summary>
        /// Add special helper boxes
        /// </summary>
        /// <param name="conSets">
        /// List of ConnectorSet that will add the needed helper boxes
        /// </param>
        protected override void OnUpdateHelpers(List<ConnectorSet> conSets)
        {
            var elements = _boxElements.Select(obj => obj.Element).OfType<VisualItemVM>();
            // first and last are either both null or both set. With a single device they are the
            // same item, which then receives all four end connectors.
            var first = elements.FirstOrDefault(obj => obj.LibraryId != "IDE_ConnectionEnd");
            var last = elements.LastOrDefault(obj => obj.LibraryId != "IDE_ConnectionEnd");

            if (null != first && null != last)
            {
                var connectors = new List<VisualConnectorVM>();

                //output Digital, Out1 for first device
                var endCon = BuildEndConnector("SDBusOut",
                    "IDS_SDBUS_Digital_Out1",
                    new Point(
                    Square,
                    first.ItemConnectors[0].AbsPos.Y),
                    Orientation.Right,
                    false, false, false, null);
                // The left-edge outputs sit one square in from x = 0, at the Y of the first
                // device's connectors 0 and 1. The right-edge 24V ends sit one square in from the
                // sheet width, at the Y of the last device's connectors 2 and 3. This keeps every
                // helper level with the connector it joins.
                connectors.Add(endCon);
                //output Digital, Out2 for first device
                endCon = BuildEndConnector("SDBusOut",
                    "IDS_SDBUS_Digital_Out2",
                    new Point(
                    Square,
                    first.ItemConnectors[1].AbsPos.Y),
                    Orientation.Right,
                    false, false, false, obj =>
                        !connectors.Contains(obj.GetAllConnectors().FirstOrDefault()));
                // The second call of each pair passes a predicate that returns false for any item
                // whose first connector is already in connectors. This keeps it from yielding the
                // connector built just before.
                connectors.Add(endCon);
                //output 24V for last device
                endCon = BuildEndConnector("24V",
                    "IDS_SDBUS_24V",
                    new Point(
                    SheetSize.Width - Square,
                    last.ItemConnectors[2].AbsPos.Y),
                    Orientation.Left,
                    true, false, false, null);
                connectors.Add(endCon);
                //output 24V for last device
                endCon = BuildEndConnector("24V",
                    "IDS_SDBUS_24V",
                    new Point(
                    SheetSize.Width - Square,
                    last.ItemConnectors[3].AbsPos.Y),
                    Orientation.Left,
                    true, false, false, obj =>
                        !connectors.Contains(obj.GetAllConnectors().FirstOrDefault()));
                connectors.Add(endCon);

                // connectors is indexed by build order: 0 and 1 are the outputs (EndCon1), and 2
                // and 3 are the 24V ends (EndCon2).
                var conSet = new ConnectorSet("EndCon1");
                conSet.AddConnector(connectors[0]);
                conSet.AddConnector(first.ItemConnectors[0]);
                conSets.Add(conSet);

                conSet = new ConnectorSet("EndCon1");
                conSet.AddConnector(connectors[1]);
                conSet.AddConnector(first.ItemConnectors[1]);
                conSets.Add(conSet);

                conSet = new ConnectorSet("EndCon2");
                conSet.AddConnector(connectors[2]);
                conSet.AddConnector(last.ItemConnectors[2]);
                conSets.Add(conSet);

                conSet = new ConnectorSet("EndCon2");
                conSet.AddConnector(connectors[3]);
                conSet.AddConnector(last.ItemConnectors[3]);
                conSets.Add(conSet);
            }
            else
            {
                //if there is no 2 device, then we must delete helpers
                var helpers = _boxElements.Where(obj => obj.Element.LibraryId == "IDE_ConnectionEnd")
                    .Select(obj => obj.Element).OfType<VisualItemVM>().ToList();
                // The else branch runs only when there is no device at all. Helpers are deleted
                // only when exactly four exist, the count this method builds; any other count
                // leaves them in place.
                if (helpers.Count == 4)
                {
                    helpers.ForEach(obj => obj.DoDelete());
                }
            }

            base.OnUpdateHelpers(conSets);
        }

        /// <summary>
        /// Add connection builders
        /// </summary>
        /// <param name="conSets">
        /// List of ConnectorSet that will add the needed ConnectorsSet
        /// </param>
        /// <param name="builders">Current ConnectionBuilder</param>
        protected override void OnCreateBuilders(
            List<ConnectorSet> conSets,
            List<ConnectionBuilder> builders)
        {
            // Each straight-link group gets its own linear SimpleConnectionBuilder, filled with
            // the sets whose Name matches.
            var simpleBuilder = new SimpleConnectionBuilder("Simple", SheetVM);
            simpleBuilder.UseLinear = true;
            //for "Simple" connections
            conSets.Where(obj => obj.Name == "Simple").ToList()
                .ForEach(obj => simpleBuilder.AddSet(obj));
            builders.Add(simpleBuilder);

            var end1Builder = new SimpleConnectionBuilder("EndCon1", SheetVM);
            end1Builder.UseLinear = true;
            //for device digital out
            conSets.Where(obj => obj.Name == "EndCon1").ToList()
                .ForEach(obj => end1Builder.AddSet(obj));
            builders.Add(end1Builder);

            var end2Builder = new SimpleConnectionBuilder("EndCon2", SheetVM);
            end2Builder.UseLinear = true;
            // Only the builder for the EndCon2 sets, which carry the 24V ends, gets a type
            // override.
            end2Builder.ConTypeOverride = "24V";
            //for device 24V power
            conSets.Where(obj => obj.Name == "EndCon2").ToList()
                .ForEach(obj => end2Builder.AddSet(obj));
            builders.Add(end2Builder);

            //for "Z" connections
            var zSets = conSets.Where(obj => obj.Name == "Z").ToList();

            // Z sets are grouped by source device: every remaining set containing itemFrom shares
            // one SConnectionBuilder, so both sets of a row break use the same routing corridor.
            while (zSets.Count != 0)
            {
                var firstSet = zSets.First();
                var itemFrom = firstSet.ElementsWithLog.ElementAt(0);
                var itemTo = firstSet.ElementsWithLog.ElementAt(1);
                // The horizontal run lies midway between the source's expanded bottom and the
                // target's expanded top; for example, bottom 100 and top 140 give 120. The next
                // two values are one square right of the source and one square left of the target.
                var zBuilder = new SConnectionBuilder(
                    "Z",
                    0.5 * (itemFrom.BoundingBoxExpanded.Bottom + itemTo.BoundingBoxExpanded.Top),
                    itemFrom.BoundingBoxExpanded.Right + Square,
                    itemTo.BoundingBoxExpanded.Left - Square,
                    true, SheetVM);
                zSets.Where(obj => obj.ElementsWithLog.Contains(itemFrom)).ToList().ForEach(obj => zBuilder.AddSet(obj));
                builders.Add(zBuilder);
                // firstSet always contains itemFrom and is added to zBuilder, so at least one set
                // leaves zSets on each pass. The loop relies on zBuilder.Sets holding the sets
                // given to AddSet in order to end.
                zSets = zSets.Except(zBuilder.Sets).ToList();
            }
            base.OnCreateBuilders(conSets, builders);
        }
        #endregion
    }
}

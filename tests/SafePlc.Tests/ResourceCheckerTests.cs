/*
 * Exercises a controller's ResourceChecker. AddNewResource gives a named resource of some kind a
 * number of slots, blocks take slots through the resource's ConnectUser, and HasResourceFreeSlots
 * asks whether a count of slots is still free for a block. Each test turns the global UndoRoot's
 * undo off and restores the saved setting in finally, so the switch does not carry into other
 * tests.
 */
using System.Linq;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using Xunit;

namespace SafePlc.Tests
{
    // The resource checker of a controller (master device) holds its limits as resources with
    // slots; blocks of the scheme take slots, and the checker says whether one more fits.
    public class ResourceCheckerTests
    {
        const string Inputs = "InputDeviceConnectors";

        [Fact]
        public void ABlockBeyondTheControllersInputsIsRefusedUntilASlotIsFreed()
        {
            bool undo = UndoRoot.Current.IsUndoEnabled;
            UndoRoot.Current.IsUndoEnabled = false;   // the undo change set needs the WPF application
            try
            {
                var controller = new LogicalDeviceM(1, new ElementData(), "CompactMasterDevice");
                var checker = controller.ResourceChecker;
                // There are two slots, so the third block below is the first one that cannot fit.
                Assert.True(checker.AddNewResource(controller, Inputs, "Connector", 2));
                var blocks = Enumerable.Range(0, 3).Select(i => new LogicalElementM(1, new ElementData(), "LogicalBlock")).ToList();

                var resource = checker.GetResource(Inputs, "Connector");
                Assert.True(checker.HasResourceFreeSlots(Inputs, "Connector", 1, blocks[0], false));
                // Each block takes the first position still open to it.
                Assert.True(resource.ConnectUser(blocks[0], resource.GetFreeSlotsPositions(blocks[0]).First()));
                Assert.True(resource.ConnectUser(blocks[1], resource.GetFreeSlotsPositions(blocks[1]).First()));

                // over the limit: the third block gets no slot, and two slots at once never fit
                Assert.False(checker.HasResourceFreeSlots(Inputs, "Connector", 1, blocks[2], false));
                Assert.False(checker.HasResourceFreeSlots(Inputs, "Connector", 2, blocks[2], false));
                Assert.Equal(2, resource.GetNumberOfAllUsedSlots());

                // Disconnecting through the checker frees blocks[0]'s slot, so blocks[2] fits
                // again.
                Assert.True(checker.DisconnectUser(blocks[0]));
                Assert.True(checker.HasResourceFreeSlots(Inputs, "Connector", 1, blocks[2], false));
            }
            finally
            {
                UndoRoot.Current.IsUndoEnabled = undo;
            }
        }

        [Fact]
        public void ALibraryMakingAResourceSingleUserKeepsEachSlotsFirstBlockAndNamesOnlyItsOwnersSlots()
        {
            bool undo = UndoRoot.Current.IsUndoEnabled;
            UndoRoot.Current.IsUndoEnabled = false;
            try
            {
                var controller = new LogicalDeviceM(1, new ElementData(), "CompactMasterDevice");
                var module = new LogicalDeviceM(1, new ElementData(), "IoModule");
                var checker = controller.ResourceChecker;
                Assert.True(checker.AddNewResource(controller, Inputs, "Connector", 2, null, true));
                // A second AddNewResource of the same name and kind, for the module, adds its one
                // slot to the same resource, which is why the lists checked below have three
                // entries.
                Assert.True(checker.AddNewResource(module, Inputs, "Connector", 1));
                var blocks = Enumerable.Range(0, 3).Select(i => new LogicalElementM(1, new ElementData(), "LogicalBlock")).ToList();
                var resource = checker.GetResource(Inputs, "Connector");
                // Slot 0 takes two blocks here; once the resource is single-user, only the first
                // of them is reported as its user.
                Assert.True(resource.ConnectUser(blocks[0], 0));
                Assert.True(resource.ConnectUser(blocks[1], 0));
                Assert.True(resource.ConnectUser(blocks[2], 1));

                // the order in which the library's settings reach the element's resources
                resource.SetMultiUser(false);
                resource.SetCustomSlotNames(module, new[] { "Module input" });

                // Slots are listed controller first: slot 0 reports blocks[0] rather than
                // blocks[1], slot 1 reports blocks[2], and the module's slot has no user.
                Assert.Equal(new ObjectM[] { blocks[0], blocks[2], null }, resource.OwnerUserSlots.Select(slot => slot.SingleUser));
                // Only the module's own slot gets a custom name; the controller's two slots keep
                // null.
                Assert.Equal(new[] { null, null, "Module input" }, resource.OwnerUserSlots.Select(slot => slot.CustomName));
            }
            finally
            {
                UndoRoot.Current.IsUndoEnabled = undo;
            }
        }

        [Fact]
        public void AResourceTheControllerLacksRefusesOnlyWhenItIsRequired()
        {
            bool undo = UndoRoot.Current.IsUndoEnabled;
            UndoRoot.Current.IsUndoEnabled = false;
            try
            {
                var controller = new LogicalDeviceM(1, new ElementData(), "CompactMasterDevice");
                var block = new LogicalElementM(1, new ElementData(), "TimerBlock");

                // Timers was never added to this controller: with the last argument false the
                // check fails, and with it true the check passes.
                Assert.False(controller.ResourceChecker.HasResourceFreeSlots("Timers", "Timer", 1, block, false));
                Assert.True(controller.ResourceChecker.HasResourceFreeSlots("Timers", "Timer", 1, block, true));
            }
            finally
            {
                UndoRoot.Current.IsUndoEnabled = undo;
            }
        }
    }
}

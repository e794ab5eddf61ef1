/*
 * Applies the parts of a NotifyCollectionChangedEventArgs (action, new items and index, old items
 * and index) to a plain List through CollectionUtils.UpdateListCollection, and checks the list
 * after each step. The second test shows that changes which cannot apply leave the list unchanged.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using SafePLC.Core.Utilities;
using Xunit;

namespace SafePlc.Tests
{
    // The model's child lists follow the view model's collection changes through UpdateListCollection.
    public class ModelListTests
    {
        [Fact]
        public void AddMoveReplaceAndRemoveAreAppliedToTheList()
        {
            var list = new List<string> { "a", "b" };

            CollectionUtils.UpdateListCollection(list, NotifyCollectionChangedAction.Add, new[] { "c" }, 1, null, -1);
            Assert.Equal(new[] { "a", "c", "b" }, list);

            // Move takes a from old index 0 to new index 2, so a, c, b becomes c, b, a.
            CollectionUtils.UpdateListCollection(list, NotifyCollectionChangedAction.Move, new[] { "a" }, 2, new[] { "a" }, 0);
            Assert.Equal(new[] { "c", "b", "a" }, list);

            CollectionUtils.UpdateListCollection(list, NotifyCollectionChangedAction.Replace, new[] { "x" }, 1, new[] { "b" }, 1);
            Assert.Equal(new[] { "c", "x", "a" }, list);

            CollectionUtils.UpdateListCollection(list, NotifyCollectionChangedAction.Remove, null, -1, new[] { "c" }, 0);
            Assert.Equal(new[] { "x", "a" }, list);
        }

        [Fact]
        public void RepeatedOrOutOfRangeChangesLeaveTheListAsItIs()
        {
            var list = new List<string> { "a", "b" };

            // Adding a, which is already in the list, changes nothing. Neither does a move to
            // index 5 of a two-item list, nor a replace at index 7 of q, which the list does not
            // hold.
            CollectionUtils.UpdateListCollection(list, NotifyCollectionChangedAction.Add, new[] { "a" }, 0, null, -1);
            CollectionUtils.UpdateListCollection(list, NotifyCollectionChangedAction.Move, new[] { "b" }, 5, new[] { "b" }, 1);
            CollectionUtils.UpdateListCollection(list, NotifyCollectionChangedAction.Replace, new[] { "z" }, 7, new[] { "q" }, 7);

            Assert.Equal(new[] { "a", "b" }, list);
        }
    }
}

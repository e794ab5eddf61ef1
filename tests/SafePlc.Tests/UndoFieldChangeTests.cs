/*
 * UndoFieldChange keeps an old and a new value, and on Undo or Redo it writes one of them into the
 * field whose name is passed along with the target object. Merge folds a following change into it.
 * UndoObservableDictionaryChange replays a recorded change of an ObservableDictionary instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using SafePLC.Core.UndoFw;
using Xunit;

namespace SafePlc.Tests
{
    // An edit of a model field is recorded as an UndoFieldChange, undone and redone by field name.
    public class UndoFieldChangeTests
    {
        private class Element
        {
            /// <summary>
            /// The changes are given this field's name, not the property's.
            /// </summary>
            private string _name = "Input 1";
            public string Name { get { return _name; } set { _name = value; } }
        }

        /// <summary>
        /// Declares nothing, so _name is found only on the base type of the object passed to Undo
        /// and Redo.
        /// </summary>
        private class Renamed : Element
        {
        }

        [Fact]
        public void AnEditIsUndoneAndRedoneEvenOnADerivedObject()
        {
            var element = new Renamed();
            // Creating the change does not apply it; the edit itself is made on the next line.
            var change = new UndoFieldChange("Input 1", "Emergency stop");
            element.Name = "Emergency stop";

            change.Undo(element, "_name");
            Assert.Equal("Input 1", element.Name);

            change.Redo(element, "_name");
            Assert.Equal("Emergency stop", element.Name);
        }

        [Fact]
        public void RepeatedEditsMergeAndAnEditBackCancelsOut()
        {
            var first = new UndoFieldChange("a", "ab");
            // a to ab followed by ab to abc merges into one change from a to abc, as the Redo
            // below shows.
            Assert.True(first.Merge(new UndoFieldChange("ab", "abc")));
            Assert.Equal(1, first.GetChangeCount());

            var element = new Element();
            first.Redo(element, "_name");
            Assert.Equal("abc", element.Name);

            // An edit from abc back to a, the merged change's old value, is not merged.
            Assert.False(first.Merge(new UndoFieldChange("abc", "a")));
        }

        [Fact]
        public void MergingAnotherKindOfChangeIsRefused()
        {
            var change = new UndoFieldChange(1, 2);
            Assert.Throws<InvalidOperationException>(() => change.Merge(new UndoObservableDictionaryChange<string, int>(null, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset))));
        }

        [Fact]
        public void AValueReplacedInADictionaryIsUndoneAndRedone()
        {
            var folders = new ObservableDictionary<string, string> { { "F1", "Inputs" } };
            var change = new UndoObservableDictionaryChange<string, string>(folders, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace,
                new KeyValuePair<string, string>("F1", "Safety inputs"), new KeyValuePair<string, string>("F1", "Inputs")));
            folders["F1"] = "Safety inputs";

            // The dictionary change acts on the dictionary given at construction, so the object
            // and field arguments are null here.
            change.Undo(null, null);
            Assert.Equal("Inputs", folders["F1"]);

            change.Redo(null, null);
            Assert.Equal("Safety inputs", folders["F1"]);
        }

        [Fact]
        public void AFieldThatDoesNotExistIsLeftAlone()
        {
            var element = new Element();
            // Naming a field the type lacks neither throws nor changes the object.
            new UndoFieldChange("x", "y").Undo(element, "_missing");
            Assert.Equal("Input 1", element.Name);
        }
    }
}

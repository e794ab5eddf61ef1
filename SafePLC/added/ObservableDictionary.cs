// Undo framework types the editor's files use and no first-commit file declares; written from
// their callers (Undo, ChangeSet, LimitedStack, UndoFieldChange, the undo/redo commands, MufViewModel).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace SafePLC.Core.UndoFw
{
    /// <summary>A dictionary that reports its adds, removes and replaces like an ObservableCollection.</summary>
    internal class ObservableDictionary<TKey, TValue> : IDictionary<TKey, TValue>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// The wrapped dictionary holds every entry; each change goes into it first and the events
        /// are raised only afterwards, so a listener that reads back sees the new state.
        /// </summary>
        private readonly Dictionary<TKey, TValue> _dictionary;

        public ObservableDictionary() { _dictionary = new Dictionary<TKey, TValue>(); }
        public ObservableDictionary(IDictionary<TKey, TValue> dictionary) { _dictionary = new Dictionary<TKey, TValue>(dictionary); }
        public ObservableDictionary(IEqualityComparer<TKey> comparer) { _dictionary = new Dictionary<TKey, TValue>(comparer); }
        /// <summary>
        /// The comparer decides which keys count as equal, for example a case-insensitive string
        /// comparer makes "A" and "a" one key.
        /// </summary>
        public ObservableDictionary(IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer) { _dictionary = new Dictionary<TKey, TValue>(dictionary, comparer); }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        public TValue this[TKey key]
        {
            get { return _dictionary[key]; }
            // An existing key is overwritten and reported as Replace; a new key goes through Add,
            // so it is reported as Add, not Replace.
            set
            {
                TValue old;
                // The old value is fetched before the overwrite, so the Replace event can carry
                // both the new and the old pair.
                if (_dictionary.TryGetValue(key, out old))
                {
                    _dictionary[key] = value;
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace,
                        new KeyValuePair<TKey, TValue>(key, value), new KeyValuePair<TKey, TValue>(key, old)));
                }
                else
                {
                    Add(key, value);
                }
            }
        }

        /// <summary>
        /// These are the inner dictionary's own key and value views, so they follow later changes
        /// without raising anything themselves.
        /// </summary>
        public ICollection<TKey> Keys { get { return _dictionary.Keys; } }
        public ICollection<TValue> Values { get { return _dictionary.Values; } }
        public int Count { get { return _dictionary.Count; } }
        public bool IsReadOnly { get { return false; } }

        public void Add(TKey key, TValue value)
        {
            // On a duplicate key the inner Add throws ArgumentException before any event, so a
            // failed add notifies nobody.
            _dictionary.Add(key, value);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, new KeyValuePair<TKey, TValue>(key, value)));
        }

        public bool Remove(TKey key)
        {
            TValue old;
            // A missing key returns false with no event.
            if (!_dictionary.TryGetValue(key, out old))
                return false;
            _dictionary.Remove(key);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, new KeyValuePair<TKey, TValue>(key, old)));
            return true;
        }

        public void Clear()
        {
            _dictionary.Clear();
            // Reset carries no items, so listeners must reread the whole dictionary.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public bool ContainsKey(TKey key) { return _dictionary.ContainsKey(key); }
        public bool TryGetValue(TKey key, out TValue value) { return _dictionary.TryGetValue(key, out value); }
        public void Add(KeyValuePair<TKey, TValue> item) { Add(item.Key, item.Value); }
        public bool Contains(KeyValuePair<TKey, TValue> item) { return ((ICollection<KeyValuePair<TKey, TValue>>)_dictionary).Contains(item); }
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex) { ((ICollection<KeyValuePair<TKey, TValue>>)_dictionary).CopyTo(array, arrayIndex); }
        /// <summary>
        /// Removes only when both key and value match: with {a: 1}, removing (a, 2) returns false
        /// and keeps the entry.
        /// </summary>
        public bool Remove(KeyValuePair<TKey, TValue> item) { return Contains(item) && Remove(item.Key); }
        /// <summary>
        /// Changing the dictionary while enumerating it makes the inner enumerator throw
        /// InvalidOperationException.
        /// </summary>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() { return _dictionary.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }

        /// <summary>
        /// Every change raises CollectionChanged and then Count and Item[] property changes; Count
        /// is reported even on Replace, where it stays the same.
        /// </summary>
        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(this, e);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Count"));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
        }
    }
}

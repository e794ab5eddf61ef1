/*
 * Identifies one pending property-changed notification by object and property name, so a hash set
 * of notes keeps a single entry per pair.
 */
namespace SafePLC.Core.UndoFw
{
    class RaisePropertyChangedEventNote
    {
        public RaisePropertyChangedEventNote(object instance, string propertyName)
        {
            Instance = instance;
            PropertyName = propertyName;
        }

        public object Instance { get; set; }

        public string PropertyName { get; set; }

        public override bool Equals(object obj)
        {
            var event2 = obj as RaisePropertyChangedEventNote;
            if (event2 == null)
            {
                return false;
            }

            return ReferenceEquals(Instance, event2.Instance) && PropertyName == event2.PropertyName;
        }

        public override int GetHashCode()
        {
            return CombineHashCodes(Instance.GetHashCode(), PropertyName.GetHashCode());
        }

        internal static int CombineHashCodes(int h1, int h2)
        {
            // Shifting by five and adding multiplies h1 by 33: for h1 = 2 and h2 = 5 this gives 66
            // ^ 5 = 71.
            return (((h1 << 5) + h1) ^ h2);
        }
    }
}

using System;
using System.Reflection;

namespace SafePLC.Core.UndoFw
{
    internal class UndoFieldChange : UndoBaseChange
    {
        private object _oldValue;
        private object _newValue;


        public UndoFieldChange(object oldValue, object newValue)
        {
            _oldValue = oldValue;
            _newValue = newValue;
        }

        /// <summary>
        /// Restores the old value into the named private instance field, checking the instance type
        /// first and then each base type; does nothing if no type has that field.
        /// </summary>
        public override void Undo(object instance, string propertyName)
        {
            // The field is looked up on each type of the hierarchy, because private fields of base classes
            // are not returned for the derived type.
            for (Type type = instance.GetType(); type != null; type = type.BaseType)
            {
                var fieldInfo = type.GetField(propertyName, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fieldInfo != null)
                {
                    fieldInfo.SetValue(instance, _oldValue);
                    return;
                }
            }
        }

        public override void Redo(object instance, string propertyName)
        {
            // See the comment in Undo().
            for (Type type = instance.GetType(); type != null; type = type.BaseType)
            {
                var fieldInfo = type.GetField(propertyName, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fieldInfo != null)
                {
                    fieldInfo.SetValue(instance, _newValue);
                    return;
                }
            }
        }

        /// <summary>
        /// Assumes the instance of the newUndoChange is of the same type (eg. not a base type of this type)!
        /// </summary>
        public override bool Merge(UndoBaseChange newUndoChange)
        {
            // Only field changes can merge; any other change type throws.
            UndoFieldChange newFieldChange = newUndoChange as UndoFieldChange;
            if (newFieldChange == null)
            {
                throw new InvalidOperationException("Cannot merge because not equal types!");
            }
            // If new value equals old value it is not a change
            if (object.Equals(_oldValue, newFieldChange._newValue))
            {
                return false;
            }
            // Keeps the earliest old value and takes the latest new value, so repeated edits
            // collapse into one undo step.
            _newValue = newFieldChange._newValue;
            return true;
        }

        public override int GetChangeCount()
        {
            return 1;
        }
    }
}

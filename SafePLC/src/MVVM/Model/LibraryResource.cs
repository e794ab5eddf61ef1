namespace SafePLC.MVVM.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SafePLC.MVVM.ViewModel.Document.Base;

    internal class LibraryResource {
        // This model defines the name, type, and number of resources defined
        // for features in the library, e.g. supported addresses and interlock
        // parameters.

        public string Name { get; private set; }
        public string Type { get; private set; }
        public int Number { get; private set; }
        public string NumberPropertyId { get; private set; }
        public string ConditionPropertyId { get; private set; }
        public IEnumerable<string> AvailableForLogicalTypes { get; private set; }
        public bool CheckAvailabilityOnDevice { get; private set; }
        public bool OnlyForRootLogicalTree { get; private set; }
        public bool IsMultiUser { get; private set; }
        public bool SlotCanHaveOneUserPerDevice { get; private set; }
        public bool UpdateLocalPropertiesOnChange { get; private set; }
        public IEnumerable<string> CustomSlotNames { get; private set; }

    #region Defragmentation

        public bool DefragmentingAllowed  { get; private set; }
        public bool DefragSlot { get; private set; }

    #endregion Defragmentation

        // Floating library resources (free device connectors) have only a name, a type and a count.
        public LibraryResource(string name, string type, int number)
            : this(name, type, number, null, null, null, false, false, false, false, false, null, false, false) { }

        public LibraryResource(string name, string type, int number, string numberPropertyId, string conditionPropertyId, IEnumerable<string> availableForLogicalTypes,
            Boolean checkAvailabilityOnMaster, Boolean onlyForRootLogicalTree, Boolean isMultiUser, Boolean slotCanHaveOneUserPerDevice, Boolean updateLocalPropertiesOnChange,
            IEnumerable<string> customSlotNames,
            bool defragmentingAllowed, bool defragSlot) {
    // This is the original constructor created for the non-floating library resources
            Name = name;
            Type = type;
            Number = number;
            NumberPropertyId = numberPropertyId;
            AvailableForLogicalTypes = availableForLogicalTypes;
            ConditionPropertyId = conditionPropertyId;
            CheckAvailabilityOnDevice = checkAvailabilityOnMaster;
            OnlyForRootLogicalTree = onlyForRootLogicalTree;
            IsMultiUser = isMultiUser;
            SlotCanHaveOneUserPerDevice = slotCanHaveOneUserPerDevice;
            UpdateLocalPropertiesOnChange = updateLocalPropertiesOnChange;
            CustomSlotNames = customSlotNames;
            DefragmentingAllowed = defragmentingAllowed;
            DefragSlot = defragSlot;
        }

        // This method takes the current set of available slot names, adds the new slots to it and updates the CustomSlotNames property
        // Assumes we are called only when necessary and inside an undo event
        public void AddSlots(int number, IEnumerable<string> customSlotNames) {
            // Number is the slot count before growing, so new names start at this index. For
            // example, 3 slots plus 2 gives names[3] and names[4] in an array of 5.
            int indexOld = Number; // last existing property
            Number += number;   // update the number of available properties
            // now only do the property names if the names are not null
            if (customSlotNames != null && customSlotNames.Any()) {
                // create a new list of properties
                var names = new string[Number];
                // load the current properties into the list
                if (CustomSlotNames != null && CustomSlotNames.Any()) {
                    int index = 0;
                    // The condition index < Length stops at the end of the array.
                    foreach (string name in CustomSlotNames.TakeWhile(name => index < names.Length))
                        names[index++] = name;
                }
                // now add in the new properties
                int indexNew = indexOld; // last existing property
                // The new names are limited by the same condition, so two names added to an
                // array of 5 fill names[3] and names[4].
                foreach (string name in customSlotNames.TakeWhile(name => indexNew < names.Length))
                    names[indexNew++] = name;
                CustomSlotNames = names;
            }
        }

        public bool IsAvailableFor(string logicalType) {
            // A null list means the resource is available for every logical type.
            if (AvailableForLogicalTypes == null) return true;
            return AvailableForLogicalTypes.Contains(logicalType);
        }

    #region Get Number method

        public static int GetNumber(LibraryResource libResource, LogicalElementVM owner) {
            // -1 is returned when either argument is null.
            if (libResource == null || owner == null) return -1;
            int numberConstant = libResource.Number;
            // The owner's property overrides the constant only when it exists, has been evaluated
            // and holds an int; otherwise Number is used.
            if (!string.IsNullOrEmpty(libResource.NumberPropertyId) &&
                owner.HasDynamicProperty(libResource.NumberPropertyId) &&
                owner.ModelAsLogicalElementM.Property(libResource.NumberPropertyId).IsEvaluated &&
                owner[libResource.NumberPropertyId] is int) {
                return (int)owner[libResource.NumberPropertyId];
            }
            return numberConstant;
        }

    #endregion Get Number method
    }
}

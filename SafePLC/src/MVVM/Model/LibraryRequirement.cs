/*
 * Describes one requirement that a library element places on another resource: which resource (by
 * name and type), how many slots, which properties enable it or carry its count, and flags that
 * steer library filtering, auto-connection and connection restrictions. Every value is fixed by
 * the constructor except Number, which AddNewSlots changes. Clone gives a caller a separate copy
 * whose Number can be changed without affecting the original. TranslatedName derives the display
 * text, falling back to the raw resource name when there is no display key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SafePLC.MVVM.Model
{
    //this class contains main element req info from library
    internal class LibraryRequirement : ICloneable
    {
        /// <summary>
        /// The parameter order is not the assignment order below; for example, numberPropertyId
        /// comes before enabledPropertyId here. Because the arguments are positional, callers must
        /// follow this parameter list.
        /// </summary>
        public LibraryRequirement(String resourceName,
                                  String displayName,
                                  String type,
                                  int number,
                                  String numberPropertyId,
                                  String enabledPropertyId,
                                  String definedByConnectionId,
                                  bool onlyForLibraryFiltering,
                                  bool ignoreInLibraryFiltering,                                  
                                  bool onlyConsume,
                                  IEnumerable<String> onlyForMasterLogTypes,
                                  bool onlyIfResourceExists,
                                  bool checkOnRootLogicalTree,
                                  bool tryToAutoConnect,
                                  bool allowConnectOnlyToParentSlot,
                                  String allowConnectOnlyToSameOwnerAsRequirement,
                                  bool showRelativeSlotPosInOwner,
                                  bool checkConnectionResOnAxisDevice,
                                  bool updateLocalPropertiesOnChange,
                                  bool isDevGroupRequirement,
                                  bool mustBeConnectedAtDrop)                                  
        {
            ResourceName = resourceName;
            DisplayName = displayName;
            Type = type;
            Number = number;
            EnabledPropertyId = enabledPropertyId;
            DefinedByConnectionId = definedByConnectionId;
            OnlyForLibraryFiltering = onlyForLibraryFiltering;
            OnlyConsume = onlyConsume;
            OnlyForMasterLogTypes = onlyForMasterLogTypes;
            NumberPropertyId = numberPropertyId;
            OnlyIfResourceExists = onlyIfResourceExists;
            IgnoreInLibraryFiltering = ignoreInLibraryFiltering;
            CheckOnRootLogicalTree = checkOnRootLogicalTree;
            TryToAutoConnect = tryToAutoConnect;
            AllowConnectOnlyToParentSlot = allowConnectOnlyToParentSlot;
            AllowConnectOnlyToSameOwnerAsRequirement = allowConnectOnlyToSameOwnerAsRequirement;
            ShowRelativeSlotPosInOwner = showRelativeSlotPosInOwner;
            CheckConnectionResOnAxisDevice = checkConnectionResOnAxisDevice;
            UpdateLocalPropertiesOnChange = updateLocalPropertiesOnChange;
            IsDevGroupRequirement = isDevGroupRequirement;
            MustBeConnectedAtDrop = mustBeConnectedAtDrop;
        }

        public String ResourceName
        {
            get;
            private set;
        }

        public String DisplayName
        {
            get;
            private set;
        }

        public String TranslatedName
        {
            get
            {
                // A null or empty DisplayName means there is no localization key. For example,
                // DisplayName null and ResourceName "X" returns "X" without calling the
                // localization manager.
                if(String.IsNullOrEmpty(DisplayName))
                {
                    return ResourceName;
                }
                // Otherwise DisplayName is used as the lookup key, and whatever LocalizationMgr
                // returns for it is passed through unchanged.
                return Core.LocalizationMgr.GetString(DisplayName);
            }
        }

        public String Type
        {
            get;
            private set;
        }

        /// <summary>
        /// This is the required slot count. After construction it changes only through AddNewSlots.
        /// </summary>
        public int Number
        {
            get;
            private set;
        }
        public String NumberPropertyId
        {
            get;
            private set;
        }

        public String DefinedByConnectionId
        {
            get;
            private set;
        }

        public bool CheckConnectionResOnAxisDevice
        {
            get;
            private set;
        }

        public String EnabledPropertyId
        {
            get;
            private set;
        }

        //true if element requirement is used only for element filtering in library
        public bool OnlyForLibraryFiltering
        {
            get;
            private set;
        }

        //main element requirement can be exluded from library filtering
        //it occurs sometimes, if the object can contain another object and the contained object is filtered
        public bool IgnoreInLibraryFiltering
        {
            get;
            private set;
        }

        public bool OnlyConsume
        {
            get;
            private set;
        }

        /// <summary>
        /// The sequence is stored by reference, and Clone copies that reference, so a clone and its
        /// source share the same sequence object.
        /// </summary>
        public IEnumerable<String> OnlyForMasterLogTypes
        {
            get;
            private set;
        }



        public bool OnlyIfResourceExists
        {
            get;
            private set;
        }

        public bool CheckOnRootLogicalTree
        {
            get;
            private set;
        }

        //determines whether the item should auto connected (auto connection id must be specified)
        //otherwise the element ptoperty reference (binding) will be created
        public bool TryToAutoConnect
        {
            get;
            private set;
        }

        //true if the element can only connected to the parent slot
        //other connections are blocked (for example connections with other devices)
        public bool AllowConnectOnlyToParentSlot
        {
            get;
            private set;
        }

        public String AllowConnectOnlyToSameOwnerAsRequirement
        {
            get;
            private set;
        }

        public bool ShowRelativeSlotPosInOwner
        {
            get;
            private set;
        }

        //if this property is true the requirement's properties 
        //will be automatically changed based on change in the required element's properties
        public bool UpdateLocalPropertiesOnChange
        {
            get;
            private set;
        }

        public bool IsDevGroupRequirement
        {
            get;
            private set;
        }

        public bool MustBeConnectedAtDrop
        {
            get;
            private set;
        }

        /// <summary>
        /// This adds to Number with no bounds check. For example, Number 2 with AddNewSlots(3)
        /// gives 5, and a negative argument lowers it. Apply it to a clone when the source
        /// requirement must keep its count.
        /// </summary>
        public void AddNewSlots(int number)
        {
            Number += number;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: Number and the flags become independent, while
        /// strings and OnlyForMasterLogTypes are shared references. The cast cannot yield null,
        /// because the copy has the same runtime type as this instance.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone() as LibraryRequirement;
        }
    }
}

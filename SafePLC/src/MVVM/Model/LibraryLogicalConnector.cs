/*
 * Stores the description of one logical connector as the library delivers it: identity, direction,
 * signal and terminal kinds, redundancy pairing, and the property ids and restrictions that decide
 * what it may connect to. Only the constructor sets the values, and the setters are private, so an
 * instance does not change after construction. Nothing here validates, copies or interprets the
 * values. Callers therefore own their meaning and any null handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core;
using SafePLC.MVVM.Model.Interfaces;

namespace SafePLC.MVVM.Model
{
    //this class contains all connector data sent from library
    internal class LibraryLogicalConnector
    {
        /// <summary>
        /// Every value is assigned unchanged, in the order given. Most parameters are strings, so a
        /// caller that swaps two arguments still compiles and silently stores the wrong ids. The
        /// caller must follow this parameter list exactly.
        /// </summary>
        public LibraryLogicalConnector(String interfaceType,
                                       String id, 
                                       String name, 
                                       String labelId, 
                                       bool isInput, 
                                       String signalType,
                                       String terminalType,
                                       String signalEnumlId,
                                       String redundantModePropertyId,
                                       bool isRedudant,
                                       String correspRedundantConnectorId,
                                       String inputOutputPairId,
                                       String elementTypePropId,
                                       String enabledPropertyId,
                                       String canConnectOnlyToSameElementAsLogConId,
                                       IEnumerable<String> canConnectOnlyToInterfaceTypes,
                                       bool canConnectOnlyToMaster,
                                       IEnumerable<String> blockedForElementsWithCustomAttrib)
        {
            InterfaceType = interfaceType;
            Id = id;
            Name = name;
            LabelId = labelId;
            IsInput = isInput;
            SignalType = signalType;
            TerminalType = terminalType;
            SignalEnumlId = signalEnumlId;
            RedundantModePropertyId = redundantModePropertyId;
            IsRedundant = isRedudant;
            CorrespRedundantConnectorId = correspRedundantConnectorId;
            InputOutputPairId = inputOutputPairId;
            ElementTypePropId = elementTypePropId;
            EnabledPropertyId = enabledPropertyId;
            CanConnectOnlyToSameElementAsLogConId = canConnectOnlyToSameElementAsLogConId;
            // Both sequences are stored by reference rather than copied. A lazily evaluated or
            // later mutated source is seen through these properties.
            CanConnectOnlyToInterfaceTypes = canConnectOnlyToInterfaceTypes;
            CanConnectOnlyToMaster = canConnectOnlyToMaster;
            BlockedForElementsWithCustomAttrib = blockedForElementsWithCustomAttrib;
        }

        public String InterfaceType
        {
            get;
            private set;
        }
        
        public String Id
        {
            get;
            private set;
        }

        public String Name
        {
            get;
            private set;
        }

        public String LabelId
        {
            get;
            private set;
        }

        public bool IsInput
        {
            get;
            private set;
        }

        public String SignalType
        {
            get;
            private set;
        }

        public String TerminalType
        {
            get;
            private set;
        }

        public String SignalEnumlId
        {
            get;
            private set;
        }

        /// <summary>
        /// Only the id string is kept here; nothing in this type resolves it against element
        /// properties.
        /// </summary>
        public String RedundantModePropertyId
        {
            get;
            private set;
        }

        public bool IsRedundant
        {
            get;
            private set;
        }

        public String CorrespRedundantConnectorId
        {
            get;
            private set;
        }

        public String InputOutputPairId
        {
            get;
            private set;
        }

        public String ElementTypePropId
        {
            get;
            private set;
        }

        public String EnabledPropertyId
        {
            get;
            private set;
        }

        public String CanConnectOnlyToSameElementAsLogConId
        {
            get;
            private set;
        }

        /// <summary>
        /// This can be null if the caller passed null, so consumers must check it before
        /// enumerating.
        /// </summary>
        public IEnumerable<String> CanConnectOnlyToInterfaceTypes
        {
            get;
            private set;
        }

        public bool CanConnectOnlyToMaster
        {
            get;
            private set;
        }

        /// <summary>
        /// This is the same reference the constructor received. It can be null, and it is not
        /// checked for duplicates.
        /// </summary>
        public IEnumerable<String> BlockedForElementsWithCustomAttrib
        {
            get;
            private set;
        }
    }
}

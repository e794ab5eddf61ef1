/*
 * A parameter type that adds a separate set of display flags to the inherited Attributes bit
 * field. Flag properties test single bits against x2Channel.Attributes values. ClonePara copies a
 * parameter by writing it to XML and reading it back under the same parent with a new ID. The UI
 * members share one layout: Attributes_Text lists the channel attribute names followed by the
 * display attribute names, Attributes_Introduction swaps in localized texts at those indices, and
 * Attributes_Value packs both flag sets into one ulong, with the display flags placed above the
 * channel flags.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;

namespace Vendor.DriveServiceTool.belsabex
{
    public class x2Para: APara
    {
        /// <summary>
        /// Display Attributes for user interface distinct from those used in database/channel class
        /// </summary>
        [DefaultValue(0)]
        public uint DisplayAttributes = 0;

        public x2Para()
        { }

        public x2Para(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups)
            : base(id, textId, readLevel, writeLevel, saveGroups)
        { }

        public x2Para(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream)
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
        {
                
        }

        [XmlIgnore]
        public override bool HasSaveGroup
        {
            get
            {
                // Any nonzero result of the AND means the HasSaveGroup bit is set. Other bits in
                // Attributes do not matter.
                return (Attributes & Convert.ToUInt32(belsabex.x2Channel.Attributes.HasSaveGroup)) > 0;
            }
        }


        /// <summary>
        /// Clones a parameter object with a new ID
        /// </summary>
        /// <param name="newID"></param>
        /// <returns></returns>
        public virtual x2Para ClonePara(uint newID, BParaGroup parent)
        {
            // The XML round trip uses the invariant culture. Deserializing with this object's own
            // runtime type and assembly gives a clone of the same subclass, not a plain x2Para.
            StringWriter stringWriter = new StringWriter(CultureInfo.InvariantCulture);
            XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
            SerializeInnerObject(xmlWriter);
            StringReader stringReader = new StringReader(stringWriter.ToString());
            XmlTextReader xmlReader = new XmlTextReader(stringReader);
            x2Para newPara = Deserialize(xmlReader, GetType(), parent, GetType().Assembly) as x2Para;
            newPara.EstablishNewStream();
            // The clone is taken out of parent before its Id changes and added back after, so
            // parent ends up holding it under the new ID.
            parent.Remove(newPara);
            uint oldID = newPara.Id;
            newPara.Id = newID;
            // Children receive the old ID, so they can move from it to the parent's new one.
            newPara.AfterParaIdChanged(oldID); // übertrag auf hierarchische Children

            // due to new parameter ID and likewise probably changed values, set flag to signal devices
            // by this Generic-Transfer will be performed by Order 102
            newPara.Attributes &= ~Convert.ToUInt32(belsabex.x2Channel.Attributes.RealTimeEffective);

            parent.Add(newPara);
            return newPara;
        }

        public virtual void AfterParaIdChanged(uint oldId)
        {
            // Each child is cast to ASubPara. A child of any other type throws
            // InvalidCastException here.
            foreach (IDmObject dmObj in Childs)
            {
                ASubPara child = (ASubPara)dmObj;
                child.AfterParentIdChanged(oldId);
            }
        }
        /// <summary>
        /// Hook-In, met wanneer die ganze Objecthierarchie serialisiert wird.
        /// </summary>
        /// <param name="xmlWriter"></param>
        public virtual void SerializeInnerPara(XmlTextWriter xmlWriter)
        {
            // Writes this object first, then each child in Childs order, so the XML holds the
            // parameter ahead of its sub-objects.
            XmlSerializer serialiser = GetSerialzer();
            serialiser.Serialize(xmlWriter, this);
            foreach (IDmObject dmObj in Childs)
            {
                dmObj.Serialize(xmlWriter);
            }
        }


        #region more Attributes
        [XmlIgnore]
        public bool IsMultiAxis
        {
            get
            {
                return (Attributes & Convert.ToUInt32(belsabex.x2Channel.Attributes.MultiAxisPara)) > 0;
            }
        }
        [XmlIgnore]
        public bool IsFirstAxis
        {
            get
            {
                return (Attributes & Convert.ToUInt32(belsabex.x2Channel.Attributes.FirstAxisPara)) > 0;
            }
        }
        #endregion
        #region Value-Attributes

        #region Implementation of IGui2Dev
        /// <summary>
        /// Returns the introductions of the single flags out of the bitArray as string array
        /// </summary>
        /// <returns></returns>
        [XmlIgnore]
        public override string[] Attributes_Introduction
        {
            get
            {
                // ac is the number of channel attribute names. It is also the index where the
                // display attribute names begin in Attributes_Text.
                int ac = Enum.GetNames(typeof(x2Channel.Attributes)).Length;
                List<string> values = new List<string>(Attributes_Text);   // copy of attribute names in class x2Channel --> needs size, but several introductions are wrong
                // Indices 0 to 10 receive fixed localized texts. The list must hold at least ac +
                // 3 entries, or the indexer throws ArgumentOutOfRangeException.
                values[9] = Resource1.x2Text_ParaAtt_ComplexArray;
                values[4] = Resource1.x2Text_ParaAtt_DataSetMember;
                values[1] = Resource1.x2Text_ParaAtt_FireReadEvent;
                values[2] = Resource1.x2Text_ParaAtt_FireWriteEvent;
                values[6] = Resource1.x2Text_ParaAtt_FirstAxisPara;
                values[3] = Resource1.x2Text_ParaAtt_HasBackupMemory;
                values[5] = Resource1.x2Text_ParaAtt_MultiAxisPara;
                values[0] = Resource1.x2Text_ParaAtt_NoDeviceReset;
                values[7] = Resource1.x2Text_ParaAtt_PDO_Readable;
                values[8] = Resource1.x2Text_ParaAtt_PDO_Writeable;
                values[10] = Resource1.x2Text_ParaAtt_ProfileConform;

                // ac, ac + 1 and ac + 2 are the first three display attribute entries. They are
                // overwritten in the same way as the channel entries above.
                values[ac + 1] = Resource1.x2Text_ParaAtt_AsapEffective;
                values[ac + 2] = Resource1.x2Text_ParaAtt_Interactive;
                values[ac] = Resource1.x2Text_ParaAtt_RealTimeEffective;
                return values.ToArray();
            }
        }

        [XmlIgnore]
        public override string[] Attributes_Text
        {
            get
            {
                // Channel names come first and display names follow. Enum.GetNames returns names
                // ordered by their values.
                List<string> values = new List<string>(Enum.GetNames(typeof(belsabex.x2Channel.Attributes)));
                values.AddRange(Enum.GetNames(typeof(belsabex.x2Channel.DisplayAttributes)));
                return values.ToArray();
            }
        }

        [XmlIgnore]
        public override ulong Attributes_Value
        {
            get
            {
                // Both values are widened to 64 bits before shifting so no bits are lost. For
                // example, with 14 channel names, Attributes 0x5 and DisplayAttributes 1 give
                // 0x4005.
                ulong value = Convert.ToUInt64(Attributes) | (Convert.ToUInt64(DisplayAttributes) << Enum.GetNames(typeof(x2Channel.Attributes)).Length);
                return value;
            }
        }
        #endregion
        #endregion
    }
}

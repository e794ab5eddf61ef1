/*
 * Describes one drive parameter as a tree object with child sub-parameters, and exposes its
 * attribute bits for display. The attribute masks 16, 32 and 64 are read as the save-group,
 * multi-axis and first-axis flags. ClonePara copies the parameter through an XML round trip under
 * a new parent and then renames it, so AfterParaIdChanged can pass the old id to each child.
 * Attributes_Text, Attributes_Introduction and Attributes_Value share one offset: the x2Channel
 * Attributes names come first, and the DisplayAttributes entries start after as many positions as
 * Attributes has names.
 */
using System;
using System.Collections.Generic;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.OEM_Resources;
using Vendor.DriveServiceTool.Abstracts.v5;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Globalization;
using Vendor.DriveServiceTool.SOCKernel.Properties;

namespace Vendor.DriveServiceTool.SOCKernel
{
    public partial class x2Para : xPara, IAMultiAxisPara
    {
        #region Konstruktoren
        public x2Para() { }

        public x2Para(UInt32 id, string textId, UInt32 readLevel, UInt32 writeLevel, Boolean[] saveGroups)
            : base(id, textId, readLevel, writeLevel, saveGroups) { }

        public x2Para(UInt32 id, string textId, UInt32 readLevel, UInt32 writeLevel, Boolean[] saveGroups, IParaStream paraStream)
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream) { }
        #endregion

        #region Eigenschaften
        [XmlIgnore]
        public override Boolean HasSaveGroup
        {
            // Mask 16 is bit 4, the position that Attributes_Introduction labels as data-set
            // member.
            get { return (Boolean)((Attributes & Convert.ToUInt32(16)) != 0); }
        }

        #endregion

        #region public IAParaMultiAxis Members

        /// <summary>
        /// The copy is made by writing this object with SerializeInnerObject into a string and
        /// reading it back as a new object of the same runtime type, with parent as its owner.
        /// </summary>
        public virtual IAMultiAxisPara ClonePara(UInt32 newID, IAParaGroup parent, IParaStream paraStream = null)
        { // Kopiert Parameter an eine andere Stelle im Baum
            StringWriter stw = new StringWriter(CultureInfo.InvariantCulture);  //notice the use of the InvariantCulture since serializing is a culture dependent task.
            XmlTextWriter xtw = new XmlTextWriter(stw);
            SerializeInnerObject(xtw);

            // Separate and Include bracket the id and flag changes, so the clone goes back into
            // parent only after it carries newID.
            x2Para newPara = ADmObject.Deserialize(new XmlTextReader(new StringReader(stw.ToString())), GetType(), parent as ADmObject, GetType().Assembly) as x2Para;
            ((IADmObject)parent).Separate(newPara);

            UInt32 oldId = newPara.Id;
            newPara.id = newID;
            // oldId is the id the clone was deserialized with, so the children are notified with
            // the source parameter's id.
            newPara.AfterParaIdChanged(oldId);
            // Clearing bit 64 means a clone never reports IsFirstAxis, whatever the source had.
            newPara.Attributes = newPara.Attributes & ~Convert.ToUInt32(64);

            ((IADmObject)parent).Include(newPara);

            // The stream is set last, after the clone is back in the tree; a null paraStream is
            // passed on as it is.
            newPara.EstablishNewStream(paraStream);

            return newPara;
        }

        public virtual void AfterParaIdChanged(UInt32 oldId)
        {
            // Every child must be an ASubPara; a child of any other type makes the cast throw
            // InvalidCastException.
            foreach (ADmObject p in Childs)
                ((ASubPara)p).AfterParentIdChanged(oldId);
        }
        #endregion

        /// <summary>
        /// This method hides the base method rather than overriding it, so calls through a
        /// base-typed reference do not reach it. The parameter itself is written first, then each
        /// child in Childs order.
        /// </summary>
        public virtual new void SerializeInnerPara(XmlTextWriter xmlWriter)
        {
            GetSerialzer().Serialize(xmlWriter, this);
            foreach (ADmObject kid in Childs)
            {
                kid.Serialize(xmlWriter, null);
            }
        }

        [XmlIgnore]
        public Boolean IsMultiAxis
        {
            get
            {
                // Mask 32 is bit 5, labelled multi-axis in Attributes_Introduction; any nonzero
                // masked value gives true.
                return (Convert.ToBoolean(Attributes & Convert.ToUInt32(32)));
            }
        }

        [XmlIgnore]
        public Boolean IsFirstAxis
        {
            get
            {
                // Mask 64 is bit 6, the flag that ClonePara clears on every copy.
                return (Convert.ToBoolean(Attributes & Convert.ToUInt32(64)));
            }
        }

        #region IADmObject Members

        [XmlIgnore]
        public override string[] Attributes_Introduction
        {
            get
            {
                // The display attribute labels begin right after the Attributes names, at the
                // index that counts them.
                int firstDisplayIndex = Enum.GetNames(typeof(x2Channel.Attributes)).Length;


                // The list starts from the raw enum names, so any position not overwritten below
                // keeps its name as its label.
                List<string> newAttributes = new List<string>(Attributes_Text);
                newAttributes[0] = Resources.x2Text_ParaAtt_NoDeviceReset;
                newAttributes[1] = Resources.x2Text_ParaAtt_FireReadEvent;
                newAttributes[2] = Resources.x2Text_ParaAtt_FireWriteEvent;
                newAttributes[4] = Resources.x2Text_ParaAtt_DataSetMember;
                newAttributes[3] = Resources.x2Text_ParaAtt_HasBackupMemory;
                newAttributes[5] = Resources.x2Text_ParaAtt_MultiAxisPara;
                newAttributes[6] = Resources.x2Text_ParaAtt_FirstAxisPara;
                newAttributes[7] = Resources.x2Text_ParaAtt_PDO_Readable;
                newAttributes[8] = Resources.x2Text_ParaAtt_PDO_Writeable;
                newAttributes[9] = Resources.x2Text_ParaAtt_ComplexArray;
                newAttributes[10] = Resources.x2Text_ParaAtt_ProfileConform;
                // Indexes 0 to 10 and firstDisplayIndex to firstDisplayIndex+2 are overwritten. Attributes therefore needs at
                // least 11 names and DisplayAttributes at least 3, or the list indexer throws.
                newAttributes[firstDisplayIndex + 1] = Resources.x2Text_ParaAtt_AsapEffective;
                newAttributes[firstDisplayIndex + 2] = Resources.x2Text_ParaAtt_Interactive;
                // The first DisplayAttributes position gets the real-time label, and the next two
                // get the ASAP and interactive labels.
                newAttributes[firstDisplayIndex] = Resources.x2Text_ParaAtt_RealTimeEffective;                


                return newAttributes.ToArray();
            }
        }

        [XmlIgnore]
        public override string[] Attributes_Text
        {
            get
            {
                // The Attributes names come first, so their count is the offset that
                // Attributes_Value and Attributes_Introduction use for DisplayAttributes.
                List<string> lStr = new List<string>(Enum.GetNames(typeof(x2Channel.Attributes)));
                            
                lStr.AddRange(Enum.GetNames(typeof(x2Channel.DisplayAttributes)));
                return lStr.ToArray();
            }
        }

        [XmlIgnore]
        public override ulong Attributes_Value
        {
            // DisplayAttributes is shifted left by the number of Attributes names and ORed in.
            // With 12 names, for instance, DisplayAttributes 0b101 lands on bits 12 and 14. The
            // name count is recomputed on every read.
            get { return (ulong)(Convert.ToUInt64(Attributes) | (Convert.ToUInt64(DisplayAttributes) << Enum.GetNames(typeof(x2Channel.Attributes)).Length)); }
        }
        #endregion
    }
}

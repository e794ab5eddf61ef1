/*
 * Provides the shared behaviour of a drive device family on top of AParaDevice. Save-group texts
 * live in public fields. Tool buttons are stored as an AGroupToolButton array and are also exposed
 * through an interface-typed copy. Icons, name and password level are fixed. Translation covers
 * the device's own texts and its children. The user level is capped at 3, parameter strings have
 * fixed size limits, and a factory creates the digital scope. Subclasses construct it from a
 * detecting connection, a numeric ID or an identification object.
 */
using System; 
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Xml.Serialization; 

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex.Properties;

namespace Vendor.DriveServiceTool.belsabex
{
    /// <summary>
    /// This is the base class for all Z-drive based drivegroups
    /// </summary>
    public abstract class xViewDevice : AParaDevice, IGuiParaDevice, IxViewDevice
    {
        public const int BaseDeviceType = 0;

        /// <summary>
        /// Starts as an empty array so that Buttons and GetTranslationKeys work before any buttons
        /// are assigned.
        /// </summary>
        private AGroupToolButton[] buttons = new AGroupToolButton[] { };

        /// <summary>
        /// These are the backing fields for saveGroupsText and saveGroupsIntroduction, and they
        /// stay null until something sets them.
        /// </summary>
        public string[] saveGroupsTextf;
        public string[] saveGroupsIntroductionf;

        [XmlIgnore]
        public virtual IGroupToolButton[] Buttons
        {
            get
            {
                // A new array is built on every read, so replacing elements of the returned array
                // leaves the stored buttons unchanged.
                var r = new IGroupToolButton[AButtons.Length];
                for (int i = 0; i < AButtons.Length; i++)
                    r[i] = AButtons[i];
                return r;
            }
            set
            {
                // The as cast stores null for any element that is not an AGroupToolButton, and a
                // null value array throws at value.Length.
                buttons = new AGroupToolButton[value.Length];
                for (int i = 0; i < value.Length; i++)
                    buttons[i] = value[i] as AGroupToolButton;
            }
        }
        public virtual AGroupToolButton[] AButtons
        {
            get { return buttons; }
            set { buttons = value; }
        }

        public xViewDevice() : base()
        {
        }

        /// <summary>
        /// Chains through the identification constructor, so the device ID is taken from the
        /// connection's DeviceIdentification.
        /// </summary>
        public xViewDevice(ACom detectCom) : this(detectCom.DeviceIdentification) { }
        public xViewDevice(uint ID) : base(ID)
        {
        }
        public xViewDevice(IDeviceIdentification ident) : base(ident.DeviceID, ident)
        {
        }
        public xViewDevice(uint id, IDeviceIdentification ident) : base(id, ident) { }

        public string[] saveGroupsText
        {
            get { return saveGroupsTextf; }
            set { saveGroupsTextf = value; }
        }
        public string[] saveGroupsIntroduction
        {
            get { return saveGroupsIntroductionf; }
            set { saveGroupsIntroductionf = value; }
        }

        #region implement ISavableDevice

        public override int SaveGroupCount
        {
            // Throws if saveGroupsText was never set, because the field is still null.
            get { return saveGroupsText.Length; }
        }
        public override string[] SaveGroupText()
        {
            return saveGroupsText;
        }
        public override string[] SaveGroupIntroduction()
        {
            return saveGroupsIntroduction;
        }
        #endregion
        protected ResourceManager resourceManager { get { return Resource1.ResourceManager; } }

        [XmlIgnore]
        public override Image LargeIcon
        {
            get { return Vendor.DriveServiceTool.OEM_Resources.OEM.belsabexDevice50x60; }
        }

        /// <summary>
        /// The static icon and name are shared by all instances, and the icons are read from the
        /// OEM resources.
        /// </summary>
        static Image icon
        {
            get { return Vendor.DriveServiceTool.OEM_Resources.OEM.belsabexDevice16x16; }
        }
        static string name
        {
            get { return "xViewDevice"; }
        }
        public override string Name
        {
            get { return name; }
        }
        [XmlIgnore]
        public override Image Icon
        {
            get { return icon; }
        }

        public override uint ControlMenuPasswordLevel
        {
            get { return 5; }
        }

        public override void Translate(ICultureDictionary dictionary)
        {
            // When the introduction and text come from the parent, the device's own translated
            // fields are left as they are. Children are translated in either case, and each child
            // must implement ICultureDictionaryClient or the cast throws.
            if (!introAndTextFromParent)
            {
                translatedIntroduction = dictionary.Translate(introduction);
                translatedTextId = dictionary.Translate(textId);
            }
            foreach (IDmObject child in Childs)
                ((ICultureDictionaryClient)child).Translate(dictionary);
        }
        public override KeyValuePair<string, string>[] GetTranslationKeys()
        {
            var r = new List<KeyValuePair<string, string>>();

            // Base keys come first, followed by two entries per button, text then tool tip. For
            // example, two buttons add four entries after the base keys.
            r.AddRange(base.GetTranslationKeys());

            foreach (IGroupToolButton button in Buttons)
            {
                r.Add(new KeyValuePair<string, string>(button.Text, "Button text"));
                r.Add(new KeyValuePair<string, string>(button.ToolTipText, "Button tool tip text"));
            }

            return r.ToArray();
        }

        public override bool CanRestartDevice
        {
            get { return true; }
        }

        /// <summary>
        /// Some parameters may be present at reduced user level. The harmonization allows to put them up a bit at least to st min usr level,
        /// such that when recursively changing user level also the recommended and visible parameters are shown.
        /// This applies especially those parameters in the device root group, which are not shown in any common group.
        /// </summary>
        /// <param name="deviceUserLevel"></param>
        /// <returns></returns>
        public override uint HarmonizeLevel(uint deviceUserLevel)
        {	// parameter 8 is UNIT_S and has it's minimum at a level 2 but is not shown if the user level is set to 2. With the harmonization, level 3 is enough
            // Levels below 3 pass through unchanged, and anything higher is capped. An input of 1
            // returns 1, while 5 returns 3.
            if (deviceUserLevel < 3) return deviceUserLevel;
            return 3;
        }

        /// <summary>
        /// These are fixed character limits for parameter strings, and subclasses may override
        /// them.
        /// </summary>
        public virtual int MaxParaValueStringSize { get { return 253; } }
        public virtual int MaxParaIntroductionSize { get { return 253; } }
        public virtual int MaxParaNameSize { get { return 32; } }
        public virtual int MaxParaUnitSize { get { return 32; } }

        public virtual IAParaAxis ParaAxisFactory(int AxisId, string AxisName)
        {
            // This always throws, so callers must not request axes from this device.
            throw new Exception("Not implemented because this is no multi axis device");
        }
        public override IDigitalScope ScopeFactory()
        {
            // Each call creates a new scope bound to this device instance.
            return new belsabexDigitalScope(this);
        }
    }
}

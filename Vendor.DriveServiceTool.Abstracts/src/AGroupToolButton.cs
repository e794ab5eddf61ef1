using System;
using System.Drawing;
using System.Xml.Serialization;

using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Abstract Class for IGroupToolButton
    /// Toolbar button. Has to be in a Group
    /// </summary>
    public class AGroupToolButton : IGroupToolButton
    {
        #region Constructors

        /// <summary>
        /// standard Constructor
        /// </summary>
        public AGroupToolButton()
        {
            // The default icon stands until a caller replaces it; the parameterised constructor
            // runs this one first and then overwrites every field.
            icon = Resource1.IParaGroup;
            text = string.Empty;
            toolTipText = string.Empty;
            // Each button gets its own identifier unless one is passed in or restored from XML.
            guid = Guid.NewGuid();
            // Guid.Empty is the group until one is assigned, so a button built this way belongs to
            // no group yet.
            group = Guid.Empty;
            textVisible = false;
        }

        /// <summary>
        /// Constructor of GroupToolButton
        /// </summary>
        /// <param name="icon">Icon of the Button</param>
        /// <param name="text">Text on the Button</param>
        /// <param name="toolTipText">Text displayed on hoovering the button with mouse</param>
        /// <param name="guid">Unique identifier</param>
        /// <param name="group">ID of the GroupToolButton</param>
        /// <param name="textVisible">Textvisibility</param>
        public AGroupToolButton(Image icon, string text, string toolTipText, Guid guid, Guid group, bool textVisible) : this()
        {
            this.icon = icon;
            this.text = text;
            this.toolTipText = toolTipText;
            this.guid = guid;
            this.group = group;
            this.textVisible = textVisible;
        }

        #endregion

        #region Properties

        private Image icon;
        /// <summary>
        /// XmlSerializer cannot write an Image, so the icon is skipped here and saved through
        /// IconDataString instead.
        /// </summary>
        [XmlIgnore]
        public Image Icon
        {
            get { return icon; }
            set { icon = value; }
        }
        /// <summary>
        /// getter/setter for the Icon of ToolButton
        /// </summary>
        public string IconDataString
        {
            // Setting this replaces Icon, so loading from XML restores the image from its hex
            // text.
            set { Icon = Tools.ConvertHexStringToImage(value); }
            get { return Tools.ConvertImageToHexString(Icon); }
        }

        private string text;
        /// <summary>
        /// Text of ToolButton
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        private string toolTipText;
        /// <summary>
        /// Text on ToolTip
        /// </summary>
        public string ToolTipText
        {
            get { return toolTipText; }
            set { toolTipText = value; }
        }

        private bool textVisible;
        /// <summary>
        /// Text visibility on the button
        /// </summary>
        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; }
        }

        private Guid group;
        /// <summary>
        /// Group of ToolButton
        /// </summary>
        public Guid Group
        {
            get { return group; }
            set { group = value; }
        }

        /// <summary>
        /// This identity is kept apart from Group: Guid names the button, Group names the group it
        /// sits in.
        /// </summary>
        private Guid guid;
        /// <summary>
        /// GUID of ToolButton
        /// </summary>
        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        #endregion
    }
}

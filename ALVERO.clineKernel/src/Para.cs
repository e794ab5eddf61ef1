/*
 * Single cline parameter built on APara. Every constructor forwards to the base, Add hands the
 * parameter's Introduction to each child, and subParaList is re-exposed only to add XML
 * serialization hints.
 */
using System;
using System.Xml.Serialization;
using System.Resources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.cline
{
	/// <summary>
	/// Inherited from APara and holds the definition of a cline single parameter
	/// <seealso cref="IParaLBus"/>
	/// </summary>
	public class Para : APara
	{

        private enum Errors
        {
            NoSupportForSignleParameterSave
        }

	    /// <summary>
        /// Default Resmanager
        /// </summary>
        private static ResourceManager rm = new ResourceManager("Text", System.Reflection.Assembly.GetAssembly(typeof(Para)));

        /// <summary>
        /// Dev Constructor
        /// </summary>
        public Para() : base()
        {
        }

        public Para(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups) 
            : base(id, textId, readLevel, writeLevel, saveGroups)
        {
        }

        public Para(uint id, string textId, uint readLevel, uint writeLevel, bool[] saveGroups, IParaStream paraStream) 
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
        {        
        }

		/// <summary>
		/// Each added child must be an ADmObject, or the cast throws after base.Add has already
		/// run; the child gets this parameter's current Introduction.
		/// </summary>
		public override void Add(System.Object child)
		{
			base.Add(child);
			((ADmObject)child).Introduction = this.Introduction;
		}


        /// <summary>
        /// These attributes tell XmlSerializer which ASubPara subclasses may appear in the array,
        /// so they can be written and read back; the accessors only pass through to the base.
        /// </summary>
        [XmlArrayItem(typeof(SubParaErrStruc))]
        [XmlArrayItem(typeof(SubParaFixpoint16))]
        [XmlArrayItem(typeof(SubParaInt32Q16))]
        public override ASubPara[] subParaList
        {
            get
            {
                return base.subParaList;
            }
            set
            {
                base.subParaList = value;
            }
        }
	}
}

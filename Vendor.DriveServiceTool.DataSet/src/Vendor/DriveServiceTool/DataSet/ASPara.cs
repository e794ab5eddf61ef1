/*
 * Holds one parameter's id, axis, name, save-group flag, read-only flag and level, plus an ordered
 * list of ASSubPara children. The children are filled through the Add overloads, and Sub hands
 * them back as a typed array.
 */
namespace Vendor.DriveServiceTool.DataSet
{
    using System.Collections;
    using Vendor.DriveServiceTool.Interfaces;
    public class ASPara
    {
        private uint id;
        private uint axisId;
        private string name;
        private ArrayList subs;
        private bool hasSaveGroup;
        private bool readOnly;
        private uint level;        
        /// <summary>
        /// The constructors never set this, so it stays null until a caller assigns it.
        /// </summary>
        public IPara para;

        /// <summary>
        /// Derives the missing values: readOnly is the inverse of hasSaveGroup and level is fixed
        /// at 2. For example, hasSaveGroup = false gives a read-only, level-2 parameter.
        /// </summary>
        public ASPara(uint id, uint axis_id, string name, bool hasSaveGroup):this(id, axis_id, name, hasSaveGroup, !hasSaveGroup, 2)
        {
        }

        public ASPara(uint id, uint axis_id, string name, bool hasSaveGroup, bool readOnly, uint level)
        {
            this.id = id;
            this.axisId= axis_id;
            this.name = name;
            this.hasSaveGroup = hasSaveGroup;
            this.readOnly = readOnly;
            this.subs = new ArrayList();
            this.level = level;
        }

        public virtual uint Level
        {
            get
            {
                return this.level;
            }
        }

        public virtual uint Id
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Apart from the public para field, AxisId is the only value that can change after
        /// construction.
        /// </summary>
        public virtual uint AxisId
        {
            get
            {
                return this.axisId;
            }
            set
            {
                this.axisId= value;
            }
        }

        public virtual string Name
        {
            get
            {
                return this.name;
            }
        }

        public virtual ASSubPara[] Sub
        {
            get
            {
                // Each call copies the list into a new array in insertion order, so editing the
                // returned array leaves subs unchanged.
                return (ASSubPara[])this.subs.ToArray(typeof(ASSubPara));
            }
        }

        public virtual bool HasSaveGroup
        {
            get
            {
                return this.hasSaveGroup;
            }
        }

        public virtual bool IsReadOnly
        {
            get
            {
                return this.readOnly;
            }
        }

        public virtual void Add(ASSubPara sub)
        {
            this.subs.Add(sub);
        }

        public virtual void Add(uint id, string value, string name)
        {
            // Passes this so the new sub-parameter is linked back to its owning parameter.
            this.subs.Add(new ASSubPara(id, value, name, this));
        }

        public virtual void Add(uint id, string value, string name, string dataType)
        {
            this.subs.Add(new ASSubPara(id, value, name, this, dataType));
        }
    }
}

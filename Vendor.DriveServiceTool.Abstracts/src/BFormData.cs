/*
 * Identifies a dialog by Guid, full type name and description, and is itself a CultureForm, so a
 * form can carry its own identity. The DialogData and DialogId getters return this object, while
 * their setters copy the fields from another id. Equality and hashing rely on the type name,
 * ordering mixes Guid and type name, and FullTypeName falls back to the runtime type's
 * assembly-qualified name when unset.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Windows.Forms;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.IFrame;


namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// Form data that references a dialog using a Guid, the type name and a description.
    /// </summary>
    public class BFormData : CultureForm, IDialogData
    {
        #region construction

        /// <summary>
        /// Leaves Guid empty, Description "" and FullTypeName unset, so it reports this object's
        /// own runtime type.
        /// </summary>
        public BFormData()
            : base()
        {
        }

        public BFormData(IDialogData sig): base()
        {
            // The DialogData setter casts the value to IDialogID, so an object not implementing
            // that interface throws InvalidCastException here.
            DialogData = sig;
        }
        public BFormData(IDialogID sig): base()
        {
            DialogId = sig;
        }

        #endregion
        // --------------------------------------------------
        #region DialogData/ID auxiliary values

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IDialogData DialogData
        {
            get
            {
                return this;
            }
            // Copies the three values instead of keeping the reference; reading DialogData
            // afterwards returns this, not the object assigned.
            set
            {
                Guid = ((IDialogID)value).Guid;
                FullTypeName = ((IDialogID)value).FullTypeName;
                Description = value.Description;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
	    public virtual IDialogID DialogId
        {
            get
            {
                return this;
            }
            // Unlike DialogData, this setter clears Description to "".
            set
            {
                Guid = value.Guid;
                FullTypeName = value.FullTypeName;
                Description = "";
            }
        }

        #endregion
        // --------------------------------------------------
        #region construktors

        /// <summary>
        /// Initializes this form object.
        /// </summary>
        public BFormData(Guid Guid, String FullTypeName, String Description)
        {
            // A null FullTypeName leaves the getter falling back to the runtime type's
            // assembly-qualified name.
            this.Guid = Guid;
            this.FullTypeName = FullTypeName;
            this.Description = Description;
        }

        /// <summary>
        /// Initializes this form object.
        /// </summary>
        public BFormData(Guid Guid, String FullTypeName)
            : this(Guid, FullTypeName, "")
        {
        }

        #endregion
        // --------------------------------------------------
        #region overrides

        public override bool Equals(object obj)
        {
            // Null and objects of any other type compare unequal.
            if (!(obj is BFormData))
                return false;
            BFormData form = obj as BFormData;
            // Equality uses FullTypeName and Description, not Guid, and GetHashCode uses
            // FullTypeName only, so equal objects hash alike.
            return form.FullTypeName.Equals(FullTypeName) && form.Description.Equals(Description);
        }

        public override string ToString()
        {
            // In design mode the type name is shown, or the base text if reading it throws; at
            // runtime the Guid's 36-character text is followed directly by the type name with no
            // separator.
            if (DesignMode)
            {
                try
                {
                    return FullTypeName;
                }
                catch { }
                return base.ToString();
            }
            else
                return Guid.ToString() + FullTypeName;
        }

        public override int GetHashCode()
        {
            return FullTypeName.GetHashCode();
        }
        /// <summary>
        /// Culture-sensitive comparison of the ToString forms; at runtime these start with the Guid
        /// text, so the Guid decides first.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            return  String.Compare(ToString(), obj.ToString());
        }
        public int CompareTo(IDialogData other)
        {
            // Forwards to the IDialogID overload, so both orderings agree.
            return CompareTo((IDialogID)other);
        }

        public int CompareTo(IDialogID other)
        {
            // Each comparison is made as this against other.
            // The Guid result wins only when both parts agree in direction; otherwise the type
            // name decides.
            int c1 = Guid.CompareTo(other.Guid);
            // Example: a smaller Guid (c1 = -1) with a larger type name (c2 = 1) returns 1; equal
            // Guids with differing names also return c2.
            int c2 = FullTypeName.CompareTo(other.FullTypeName);
            if (c1 < 0 && c2 < 0)
                return c1;
            if (c1 == 0 && c2 == 0)
                return c1;
            if (c1 > 0 && c2 > 0)
                return c1;
            return c2;
        }

        #endregion
        #region members

        /// <summary>
        /// Guid.Empty until set, so objects built without a Guid all share the same Guid.
        /// </summary>
        private Guid guid = Guid.Empty;
        public virtual Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        private string fullTypeName;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string FullTypeName
        {
            // Null means unset; assigning null again restores the fallback to the runtime type
            // name.
            get { if (fullTypeName == null) return this.GetType().AssemblyQualifiedName; else return fullTypeName; }
            set { fullTypeName = value; }
        }
        /// <summary>
        /// Starts as "" so Equals compares descriptions without hitting null unless null is
        /// assigned.
        /// </summary>
        string description = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion
        // --------------------------------------------------
    }
}

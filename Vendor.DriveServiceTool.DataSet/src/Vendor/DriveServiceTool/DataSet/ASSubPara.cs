namespace Vendor.DriveServiceTool.DataSet
{
	/// <summary>
	/// represents a subparameter in the AS-Setting, consisting of id, name, value
	/// </summary>
	public class ASSubPara
	{
		/// <summary>
		/// Live subparameter this entry was taken from; null when loaded from a file whose Id was
		/// not found on the device.
		/// </summary>
		public Interfaces.ISubPara subPara;

		private uint id;
		private string value;
		private string name;
		private ASPara parent;
		private string dataType;
		private uint arrayId;

		/// <summary>
		/// some properties are only set afterwards (ref to ASPara)
		/// Constructor intended to be used for subparameter handling in Para View Tool
		///       
        /// </summary>
		public ASSubPara(uint id, string value, string name)
			: this (id, value, name, null)
        {            
        }

		public ASSubPara(uint id, string value, string name, ASPara parent)
		{
			this.id = id;
			this.name = name;
			this.value = value;
			this.parent = parent;
		}

		/// <summary>
		/// DataType is only set through this overload; the others leave it null.
		/// </summary>
		public ASSubPara(uint id, string value, string name, ASPara parent, string dataType) : this(id, value, name, parent)
		{
			this.dataType = dataType;
		}

		public virtual uint Id
		{
			get { return id; }
		}

		public virtual string Value
		{
			get { return value; }
		}

		public virtual string Name
		{
			get { return name; }
		}

		public virtual ASPara Parent
		{
			get { return parent; }
			set { parent = value; }
		}

		public virtual string DataType
		{
			get { return dataType; }
		}

		/// <summary>
		/// Not set by any constructor, so it stays 0 unless assigned.
		/// </summary>
		public virtual uint ArrayId
		{
			get { return arrayId; }
			set { arrayId = value; }
		}
	}
}

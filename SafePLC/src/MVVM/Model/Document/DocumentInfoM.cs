using System;
using System.Runtime.Serialization;

namespace SafePLC.MVVM.Model.Document
{
	/// <summary>
	/// Informationen zu einem Dokument (Versionsnummern und so)
	/// </summary>
	[DataContract(IsReference = false)]
	class DocumentInfoM
	{
		#region Stream-Eigenschaften

		/// <summary>
		/// Version der einzelnen Dokumenttypen
		/// </summary>
		[DataMember]
		private int _documentVersion;

		/// <summary>
		/// Dokument-Version
		/// </summary>
		public int DocumentVersion
		{
			get
			{
				return _documentVersion;
			}
			set
			{
				_documentVersion = value;
			}
		}

		/// <summary>
		/// The program version for saved document
		/// </summary>
		[DataMember]
		private string _programVersion = "";

		/// <summary>
		/// The program version for saved document
		/// </summary>
		public string ProgramVersion
		{
			get
			{
				return _programVersion;
			}
			set
			{
				_programVersion = value;
			}
		}

		/// <summary>
		/// Programmversion des Benutzers, der die Library-Datei zuletzt veranlasst hatte
		/// </summary>
		[DataMember]
		private string _libraryVersion = "";

		/// <summary>
		/// Programmversion des Benutzers, der die Library-Datei zuletzt veranlasst hatte
		/// </summary>
		public string LibraryVersion
		{
			get
			{
				return _libraryVersion;
			}
			set
			{
				_libraryVersion = value;
			}
		}
		#endregion

		#region Serialization/Deserialization
		/// <summary>
		/// Called when deserializing
		/// </summary>
		/// <param name="context">Streaming context</param>
		[OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer runs neither constructors nor field initializers. Without
			// these lines, members missing from older files would stay null instead of "".
			// _documentVersion is not reset and stays 0 when the member is missing.
			_programVersion = "";
			_libraryVersion = "";
		}

		#endregion
	}
}

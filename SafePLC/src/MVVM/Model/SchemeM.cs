/*
 * Model object for a scheme whose kind is held in a serialized SchemeTypeM. A GlobalNetwork scheme
 * is created with one SheetM child already attached. Changes to the type go through Undo, while
 * the serialized active sheet id is set directly.
 */
using System;
using System.Runtime.Serialization;
using SafePLC.Core;
using System.Xml.Serialization;
using SafePLC.Core.Xml;
using SafePLC.Core.ExceptionHandling;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core.Serialization;
using SafePLC.API;
using SafePLC.MVVM.ViewModel;
using SafePLC.API.Monitor;
using SafePLC.Platform.MonitorValue;
using SafePLC.Platform;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.Core.Utilities;
using SafePLC.Core.UndoFw;
using Ionic.Zip;
using SafePLC.MVVM.Model.Document.Network;

namespace SafePLC.MVVM.Model
{
	/// <summary>
	/// This scheme class is used for standard scheme as well as for config scheme.
	/// </summary>
	[DataContract(IsReference = false)]
	class SchemeM : ObjectM
	{
        [DataMember]
		private SchemeTypeM _type;

		public SchemeM(SchemeTypeM type)
		{
			_type = type;
			// Only a GlobalNetwork scheme gets a sheet at construction; other types start without
			// children.
			if (type == SchemeTypeM.GlobalNetwork)
			{
				SheetM sheetLevel = new SheetM();
                AttachChild(sheetLevel);
			}
		}

		public SchemeTypeM SchemeTypeM
		{
			get
			{
				return _type;
			}
			set
			{
				if (_type == value)
					return;
				// An equal type returns early above, so no undo entry is recorded; a real change
				// passes true for both dirty flags.
				Undo.OnChangingField(this, "_type", _type, value, true, true);
				_type = value;
			}
		}

        [DataMember]
        private Guid? _activeSheetId = null;

        /// <summary>
        /// Unlike SchemeTypeM, this setter bypasses Undo and has no equality check, although the
        /// field is still a DataMember.
        /// </summary>
        public Guid? ActiveSheetId
        {
            get
            {
                return _activeSheetId;
            }
            set
            {
                _activeSheetId = value;
            }
        }

    }
}

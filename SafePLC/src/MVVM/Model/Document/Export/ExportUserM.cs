/*
 * Holds one export user, serialized through its data members, whose Name and Password setters
 * record undoable changes. A new instance gets a fresh Guid identifier, a localized default name
 * and a random 32-character password taken from another Guid.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.Model.Document.Export
{
    /// <summary>
    /// Represents an export user with name and password.
    /// </summary>
    [DataContract]
    internal class ExportUserM
    {
        private string _name;
        private string _password;



        [DataMember]
        public string Guid { get; private set; }

        [DataMember]
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                // Assigning the current value returns early, so no undo step is created.
                if (value == _password)
                {
                    return;
                }

                Undo.NewUndoCommand("IDS_Undo_Change_Export_User_Password");
                // The private field is named as a string here, so this text must follow any rename
                // of the field.
                Undo.OnChangingField(this, "_password", _password, value);
                _password = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Semicolons are removed before the equality check, so "a;b" is stored as "ab",
                // and assigning it when the name is already "ab" changes nothing.
                value = value.Replace(";", ""); // the semicolon must not be used because of the csv export parser (acutally splitting on semicolon so bugging)
                if (value == _name)
                {
                    return;
                }

                Undo.NewUndoCommand("IDS_Undo_Change_Export_User_Name");
                Undo.OnChangingField(this, "_name", _name, value);
                _name = value;
            }
        }



        public ExportUserM()
        {
            Guid = System.Guid.NewGuid().ToString(); // id generation
            _name = LocalizationMgr.GetString("IDS_Export_User_Name", true);
            _password = System.Guid.NewGuid().ToString("N");
        }
    }
}

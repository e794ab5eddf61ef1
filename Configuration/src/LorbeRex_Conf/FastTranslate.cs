/*
 * Translates user-interface text between a German table and a small English table, keyed by the
 * English source string or by a column identifier. Translate picks one table from the numeric
 * language code and looks the text up in it. It returns the stored translation on a hit, and the
 * input unchanged on a miss or on null. Both tables are static fields built once by collection
 * initializers, so every caller shares them and no setup call is needed before translating. Keys
 * match only exactly, with case, spacing and embedded line breaks all counting.
 */
using System;
using System.Collections.Generic;

namespace LorbeRex_Conf
{
    /// <summary>
    /// Static holder with no instances: the two tables and the lookup live for the life of the
    /// application domain and are shared by every caller. The tables are public and not readonly,
    /// so Translate uses whatever they hold at the moment of the call, including any entries added
    /// or replaced from elsewhere.
    /// </summary>
    static class FastTranslate
    {
        /// <summary>
        /// Gets the result in two steps: the language code selects a table, then the text is looked
        /// up in that table. Only a hit changes the text; null and unknown text come back as they
        /// were. For example, Translate("Save", 1) finds "Save" in Deutsch and returns "Speichern".
        /// Translate("Save", 2) misses in English and returns "Save". Translate("NameColumn", 2)
        /// returns "Name". A caller can therefore pass any string without checking it first, and at
        /// worst gets its own argument back.
        /// </summary>
        public static String Translate(String text, int language)
        {
            // Starts as null, but every branch of the following switch assigns a table, including
            // the default. So by the time the lookups run, dict always refers to either Deutsch or
            // English.
            Dictionary<String, String> dict = null;
            // The code is matched by exact integer value. No range check is needed, because
            // anything that is not 1 falls to English, either through case 2 or through the
            // default branch.
            switch(language)
            {
            // Code 1 is the only value that selects the German table. For example,
            // Translate("Exit", 1) returns "Beenden".
            case 1:
                dict = Deutsch;
                break;
            // Code 2 names English explicitly. It does the same thing as the default branch, but
            // keeps the mapping readable next to code 1.
            case 2:
                dict = English;
                break;
            // Zero, negative values and any code above 2 all land here and use the English table.
            // An unsupported language therefore shows English or source text and never raises an
            // error. For example, Translate("Save", 7) returns "Save", and Translate("ValColumn",
            // -1) returns "Value".
            default:
                dict = English;
                break;
            }
            
            // This null check must come before ContainsKey, because Dictionary rejects a null key
            // with ArgumentNullException. A null argument is handed back as null rather than being
            // turned into an empty string. The check does not depend on the table chosen above, so
            // both language paths treat null the same way.
            if (text == null)
                return text;

            // On a miss the original text is returned, so the English wording written in the
            // calling code is itself the English display text. This is why the English table only
            // needs entries for identifiers like "UnitColumn" and for messages whose wording
            // changes. The comparison uses the default string comparer, which is ordinal and
            // case-sensitive. So "save" or "Cycle Time:" without its trailing space misses and is
            // returned as given.
            if (!dict.ContainsKey(text))
                return text;

            // Reached only after ContainsKey has confirmed the key, so this indexer cannot throw
            // KeyNotFoundException here. The stored value is returned as it is. Any placeholder
            // such as {0} is left in the text for the caller to fill.
            return dict[text];
            
        }

        /// <summary>
        /// Used for language code 2 and for every unrecognised code. It holds the eight column
        /// identifiers, ActiveColumn through DescriptionColumn, each mapped to a readable header,
        /// because those keys are not fit to show as they stand. It also holds one message whose
        /// key is kept as is but whose English display text is longer and adds advice. Everything
        /// else misses here and passes through unchanged. Because the collection initializer calls
        /// Add for each pair, a repeated key would throw while the static fields are being
        /// initialised, and the whole class would then be unusable.
        /// </summary>
        public static Dictionary<String, String> English = new Dictionary<string, string> 
            {
                {"ActiveColumn","Active"},
                {"NameColumn","Name"},
                {"RengeFagColumn","Range Flag"},
                {"ValColumn","Value"},
                {"MinColumn","Min"},
                {"MaxColumn","Max"},
                {"UnitColumn","Unit"},
                {"DescriptionColumn","Description"},
                {"Cannot generate offset table !","Could not generate offset table!\nYou may have selected too many parameters. Please reduce the number of parameters to export."}
            };
        /// <summary>
        /// Used only for language code 1. Most keys are the exact English text the calling code
        /// passes in. They include menu labels, status names such as "Idle" and "Locked", unit
        /// strings such as "rpm" to "U/min", and full message sentences. It also repeats the same
        /// eight column identifiers as English, so table headers are translated in both languages.
        /// Several keys are fragments with leading or trailing spaces or embedded line breaks, such
        /// as " and " to " bis ". They match only when the caller passes the fragment with
        /// identical whitespace. Two long confirmation texts carry the placeholders {0} through {4}
        /// in both key and value. Formatting after translation therefore fills the same five slots
        /// in either language. Different keys may share a value, as "Abort" and "Cancel" both give
        /// "Abbrechen", but a repeated key would make the initializer throw on first use of the
        /// class.
        /// </summary>
        public static Dictionary<String, String> Deutsch = new Dictionary<string, string> 
            {
                {"Version","Version"},
                {"Project","Projekt"},
                {"Control","Kontrolle"},
                {"XD Version","XD Version"},
                {"Reload Values","Neu laden"},
                {"Reload All Values","Alles neu laden"},
                {"Lock Values","Werte sperren"},
                {"Unlock Values","Werte entsperren"},
                {"Export","Exportieren"},
                {"Import","Importieren"},
                {"Exit","Beenden"},
                {"Send Config","Konfg. senden"},
                {"Send SerialNumber","Seriennummer senden"}, 
                {"Validation","Validierung"},         
                {"Lock Config","Konfg. sperren"},                         
                {"Device Monitor","Verbindungsdialog"},                 
                {"Diagnosis","Diagnose"},
                {"Parameter Export","Parameter Export"},
                {"ActiveColumn","Aktiv"},
                {"NameColumn","Name"},
                {"RengeFagColumn","Wertebereich"},
                {"ValColumn","Wert"},
                {"MinColumn","Minimum"},
                {"MaxColumn","Maximum"},
                {"UnitColumn","Einheit"},
                {"DescriptionColumn","Beschreibung"},
                {"Zallevia Parameter Editor For CMGA","Zallevia Parameter Editor Für CMGA"},
                {"SafePMT Parameter Editor","SafePMT Parameter Editor"},
                {"Save","Speichern"},
                {"Open","Öffnen"},
                {"File","Datei"},
                {"Device","Gerät"},
                {"Edit","Bearbeiten"},
                {"Select All", "Alles auswählen"},
                {"Warning","Warnung"},
                {"Cycle Time: ","Zykluszeit: "},
                {" and "," bis "},
                {" allowed"," erlaubt."},
                {" value out of limit\nInput between "," Wert ausserhalb des Wertebereichs.\nErlaubter Wertebereich von "},
                {" Min value out of limit\nInput less than "," Minimum ausserhalb des Wertebereichs. Eingabe bis "},
                {" Max value out of limit\nInput greater than "," Maximum ausserhalb des Wertebereichs. Eingabe bis "},
                {"Do you want to Reset all values to default?","Möchten sie alle Werte zurücksetzen?"},
                {"Do you want to Exit ?","Programm beenden?"},
                {"Do you want to save the changes?","Möchten sie die Änderungen speichern?"},
                {"Do you want to Send Configurations to device ?","Möchten sie die Konfiguration an das Gerät senden?"},
                {"No file loaded !","Es wurde keine Datei geladen!"},
                {"Device should be in Idle mode!","Das Gerät ist beschäftigt!"},
                {"Device should be in Run mode!","Das Gerät muss sich im Run Modus befinden!"},
                {"Device should not be in Upload mode!","Gerät ist beschäftigt!"},
                {"Device cannot be connected!","Es konnte keine Verbindung zum Gerät erstellt werden."},
                {"This firmware version does not support PMT functions!","Diese Firmware Version unterstützt keine PMT Funktionalität!"},
                {"Hardware is not compatible !","Hardware ist nicht kompatibel."},
                {"Correct Device information ?","Stimmen die Werte mit dem Report überein?"},
                {"Confirm","Bestätigen"},
                {"CRC not present!","CRC Tabelle wurde nicht gefunden."},
                {"Upload Done Successfully.","Konfiguration erfolgreich gesendet."},
                {"Upload Cannot be compeleted !","Fehler beim Senden der Konfiguration!"},
                {"Sending Successfull.","Senden war erfolgreich."},
                {"Config checked and locked Successfully.","Konfiguration wurde validiert und Gerät erfolgreich gesperrt."},
                {"Program checked and locked Successfully.","Programm wurde validiert und Gerät erfolgreich gesperrt."},
                {"Cannot Send PRF Data!","Fehler beim Senden der PRF Daten."},
                {"No PRF Table loaded !","Es wurde keine PRF Tabelle geladen!"},
                {"Cannot Send PDF Data!","Fehler beim Senden der PDF Daten."},
                {"No PDF Table loaded !","Es wurde keine PDF Tabelle geladen!"},
                {"Cannot Send SMF Data!","Fehler beim Senden der SMF Daten."},
                {"No SMF Matrix loaded !","Es wurde kein SMF Matrix geladen!"},
                {"Cannot do Check PMT !","Interner Fehler beim Prüfen des Exports!"},
                {"Cannot read Report Definition file!","Konnte Report Definition Datei nicht laden."},
                {"Cannot Execute Validation Report !","Konnte Validierungs Report nicht erstellen."},
                {"Cannot goto Stop mode !","Fehler beim Wechseln in den Stop Modus!"},
                {"Cannot goto Run mode!","Fehler beim Wechseln in den Run Modus!"},
                {"Cannot read back device Offset Table!","Fehler beim Laden der Offset Tabelle!"},
                {"Cannot read back device CRC !","Fehler beim Laden der CRC Daten!"},
                {"Cannot read back device PRF Data!","Fehler beim Laden der PRF Daten!"},
                {"Cannot read back device SMF Data!","Fehler beim Laden der SMF Daten!"},
                {"Cannot read back device configuration!","Konnte Gerätekonfiguration nicht vom Gerät lesen!"},
                {"Cannot export Package File!","Fehler beim Exportieren der Projektdatei."},
                {"By locking the device you confirm, that the configuration was validated\nusing the Validation Report and meets all requirements and guidelines.\n\nSerial number of the device to be locked:\t{0}\n\nTransfer Count:\t\t\t{1}\n\nCRC for the PLC Code LDV:\t\t{2}\nCRC for the parameter data PDV:\t{3}\nCRC for the Offset Table PEV:\t\t{4}\n\nBy clicking 'Yes' you confirm, that the displayed CRCs match with the corresponding ones in the Validation Report.\n\nSet the device to 'locked' now?\n","Das Sperren bestätigt die Überprügung des Konfigurationsreports\nanhand der geforderten Vorgaben und Richtlinien, durch den Anwender.\n\nSeriennummer des zu validierenden Gerätes:\t{0}\n\nÜbertragungszähler:\t\t\t\t{1}\n\nCRC über den AWL Code (CRC LDV):\t\t{2}\nCRC übder die Parameterdaten (CRC PDV):\t{3}\nCRC über die Offset Tabelle (CRC PEV):\t\t{4}\nMit einem Klick auf 'Ja' wird bestätigt, dass die angezeigten CRCs mit den CRCs im Konfigurationsreport übereinstimmen.\n\nKonfiguration in der Baugruppe jetzt auf 'gesperrt' setzen?\n"},
                {"Export as separate files","Export als einzelne Dateien"},
                {"Export as project container","Export als Container"},
                {"Protect project container","Container schützen"},
                {"Enable Protection","Passwortschutz aktivieren"},
                {"Password:","Passwort:"},
                {"Password Confirm:", "Passwort bestätigen:"},
                {"Ok", "Ok"},
                {"Cancel", "Abbrechen"},
                {"Passwords are not the same! Please retype passwords.","Passwörter stimmen nicht überein! Bitte überprüfen sie ihre Eingabe."},
                {"This will unlock values for editing in PMT. Are you sure?","Durch diese Aktion werden die Parameter Werte entsperrt und das Editieren ermöglicht. Sind sie sicher?"},
                {"Wrong password!","Falsches Passwort"},
                {"Warning! The lock values functionality will be activated only when using file container.","Warnung: Das Sperren der Werte ist nur beim Export in einen Container wirksam."},
                {"Device information cannot be retrived!","Geräteinformationen können nicht gelesen werden!"},
                {"Original Values","Originalwerte laden"},
                {"Do you want to Reset all values to Original?","Sind sie sicher, dass sie alle Werte auf die Originalwerte zurücksetzen wollen?"},
                {"Read Device Values","Werte von Gerät lesen"},
                {"This action will change device state. are you sure ?","Durch diese Aktion wird die Betriebsart des Gerätes geändert! Wollen sie fortfahren?"},
                {"mm","mm"},
                {"m","m"},
                {"degr","Grad"},
                {"rounds","U"},
                {"mm/s","mm/s"},
                {"m/s","m/s"},
                {"degr/s","Grad/s"},
                {"rnd/sec","U/s"},
                {"rpm","U/min"},
                {"(mm/s)/s","(mm/s)/s"},
                {"(m/s)/s","(m/s)/s"},
                {"(degr/s)/s","(Grad/s)/s"},
                {"(rnd/sec)/s","(U/s)/s"},
                {"(rpm)/s","(U/min)/s"},
                {"ms","ms"},
                {"steps/1000mm","Schritte/1000mm"},
                {"steps/rnd","Schritte/U"},
                {"User Confirmation","Benutzerbestätigung"},
                {"Save As","Speichern unter"},
                {"Undo (Selected)","Rückgängig (Auswahl)"},
                {"Undo (Global)","Rückgängig (Global)"},
                {"Change Value","Wert ändern"},
                {"Reset to original (Selected)","Auf Originaldaten zurücksetzen (Auswahl)"},
                {"Reset to original (Global)","Auf Originaldaten zurücksetzen (Global)"},
                {"Activate Selected","Aktivieren (Auswahl)"},
                {"Activate All","Aktivieren (Alle)"},
                {"Activate Global","Aktivieren (Global)"},
                {"Deactivate Selected","Deaktivieren (Auswahl)"},
                {"Deactivate All","Deaktivieren (Alle)"},
                {"Deactivate Global","Deaktivieren (Global)"},
                {"View","Ansicht"},
                {"Languages","Sprache"},
                {"Deutsch","Deutsch"},
                {"English","English"},
                {"Always On Top","Immer im Vordergrund"},
                {"Connection","Verbindung" },
                {"Connect","Verbinden" },
                {"Disconnect","Trennen" },
                {"Run","Run" },
                {"Stop","Stopp" },
                {"Send","Senden" },
                {"Read","Lesen" },
                {"Configuration","Konfiguration" },
                {"PRF Table","PRF Tabelle" },
                {"Send PRF Table","PRF Tabelle Senden" },
                {"PDF Table","PDF Tabelle" },
                {"Send PDF Table","PDF Tabelle Senden" },
                {"SMF Matrix","SMF Matrix" },
                {"Send SMF Matrix","SMF Matrix Senden" },
                {"Recover from device","Aus Gerät zurücklesen"},
                {"Generate Export","Export generieren"},
                {"Validate and Save","Validieren und Speichern"},
                {"Generate Report","Report erstellen"},
                {"Generate PMT Report","PMT Report erstellen"},
                {"Lock Configuration","Konfiguration sperren"},
                {"Parameters","Parameter"},
                {"Parameters:","Parameter:"},
                {"Scope","Scope"},
                {"Disconnected","Keine Verbindung"},
                {"Connecting","Verbinden..."},
                {"Disconnecting","Trennen..."},
                {"Connected","Verbunden"},
                {"Configure","Einstellungen vornehmen"},
                {"Error","Error"},
                {"Idle","Idle"},
                {"Locked","gesperrt" },
                {"Download","Download" },
                {"Upload","Upload" },
                {"WriteToFlash","Auf Flash schreiben" },
                {"CheckValid","Validierung prüfen" },
                {"ReportConfig","Konfiguration laden" },
                {"DownloadBinary","Binärdaten laden" },
                {"UploadPrf","PRF Tabelle senden" },
                {"UploadSmf","SMF Matrix senden" },
                {"BetriebsartChange","Betriebsartwechsel"},
                {"Abort","Abbrechen"},
                {"Verify","Verifizieren"},
                {"Settings","Einstellungen"},
                {"None","Keine(r)"},
                {"Init","Init"},
                {"SelfCheck","Selbsttest"},
                {"BusInit","Startup Bus"},
                {"Failure","Fatal Error"},
                {"Alarm","Alarm"},
                {"All parameter values will be reset to the last saved version. Do you want to continue?","Die Werte aller Parameter werden auf die zuletzt gespeicherte Version zurückgesetzt. Wollen sie fortfahren?"},
                {"All parameter name and Min/Max values will be reset to the default values! Do you want to continue?","Die Name und Min/Max Werte aller Parameter werden auf die Default-Werte zurückgesetzt. Wollen sie fortfahren?"},
                {"All parameters will be reset to the default values. Do you want to discard all changes and continue?","Alle Parameter werden auf die Default-Werte zurückgesetzt. Möchten sie alle Änderungen verwerfen und fortfahren?"},
                {"Values are locked for editing in SafePMT and can\nbe unlocked by entering correct password in\nUnlock menu or by clicking on this icon","Die Parameter sind gesperrt und müssen vor dem Ändern über das Schloss Symbol oder über das Menü entsperrt werden."},
                {"Values are locked for editing and\ncan be unlocked by entering correct password in\nUnlock menu or by clicking on this icon", "Die Parameter sind gesperrt und müssen vor dem Ändern über das Schloss Symbol oder über das Menü entsperrt werden."},
                {"There is no CRC file included in this project! This project is not yet validated for export.","Das Projekt ist noch nicht validiert und enthält keine CRC-Datei!"},
                {"CRCs are not generated! Please generate export first.","Es wurde noch keine CRC-Tabelle erstellt. Bitte erstellen sie zunächst einen Report."},
                {"Device CRCs are changed! Please generate export again.","Durch eine Änderung wurden die Validierung verworfen. Bitte erstellen sie zunächst einen Report."},
                {"The values cannot be used because the configuration on the device was created with a different PMT project.","Die Parameter können nicht aus dem Gerät übernommen werden, da die Projekte nicht zusammenpassen."},
                {"Are you sure that you want to discard all changes and take the values of all parameters from the device?","Alle Parameter Werte werden durch die Werte aus dem Gerät ersetzt. Wollen sie fortfahren?"},
                {"Please make sure that the configurations are valid and the CRCs are correct\nusing the Validation Report and meets all requirements and guidelines.\n\nSerial number:\t\t\t{0}\n\nTransfer Count:\t\t\t{1}\n\nCRC for the PLC Code LDV:\t\t{2}\nCRC for the parameter data PDV:\t{3}\nCRC for the Offset Table PEV:\t\t{4}\n\nBy clicking 'Yes' you confirm, that the displayed CRCs match with the corresponding ones in the Validation Report.\n\ncan save exported file now?\n","Bitte validieren sie alle Parameter und alle CRCs mit Hilfe des erstellten Reports.\n\nSeriennummer:\t\t\t{0}\n\nÜbertragungszähler:\t\t\t{1}\n\nCRC PLC Code (LDV):\t\t{2}\nCRC Parameter Daten (PDV):\t\t{3}\nCRC Offset Tabelle (PEV):\t\t{4}\n\nDurch einen Klick auf 'Ja' bestätigen sie, dass die CRCs und alle Parameter korrekt übernommen wurden und mit dem Report überein stimmen.\n\nKann die Validierung erfolgreich beendet werden?\n"},
                {"By locking the device you confirm, that the configuration was validated\nusing the Validation Report and meets all requirements and guidelines.Set the device to 'locked' now?\n","Das Sperren bestätigt die Überprügung des Konfigurationsreports\nanhand der geforderten Vorgaben und Richtlinien, durch den Anwender.Konfiguration in der Baugruppe jetzt auf 'gesperrt' setzen?\n"},
                {"Checking Firmware Version ...","Überprüfe Firmware Version..."},
                {"Preparing Device ...","Gerät vorbereiten..."},
                {"Reading Configuration","Lese Konfiguration..."},
                {"Reading Offset Table","Lese Offset Tabelle..."},
                {"Send Done Successfully.","Die Daten wurden erfolgreich gesendet."},
                {"Send Cannot be compeleted !","Beim Senden der Daten trat ein Fehler auf!"},
                {"Sending Configuration","Sende Konfiguration..."},
                {"Sending Offset Table","Sende Offset Tabelle..."},
                {"Sending CRC table","Sende CRC Tabelle..."},
                {"Reading PRF","Lese PRF"},
                {"Reading PDF","Lese PDF"},
                {"Reading SMF","Lese SMF"},
                {"Sending PRF","Sende PRF Tabelle..."},
                {"Sending PRF Table","Sende PRF Tabelle..."},
                {"Sending PDF","Sende PDF Tabelle..."},
                {"Sending PDF Table","Sende PDF Tabelle..."},
                {"Sending SMF","Sende SMF Matrix..."},
                {"Sending SMF Matrix","Sende SMF Matrix..."},
                {"Sending Original Configuration","Sende Original Konfiguration..."},
                {"Configuration Data send state : ","Status Konfigurationsdaten senden: "},
                {"PRF Data send state : ","Status PRF Tabelle senden: "},
                {"PDF Data send state : ","Status PDF Tabelle senden: "},
                {"SMF Data send state : ","Status SMF Matrix senden: "},
                {"Reading Firmware","Lese Firmware"},
                {"Sending Firmware","Sende Firmware..."},
                {"Component","Modul"},
                {"Configuration exchanged successfully.","Konfiguration erfolgreich geladen."},
                {"No Project loaded !","Kein Projekt geladen!"},
                {"Cannot generate offset table !","Konnte Offset Tabelle nicht erstellen!\nEs wurden zu viele Parameter exportiert. Bitte reduzieren sie die Anzahl der exportierten Parameter."},
                {"Not connected","Nicht verbunden"},
                {"Not initialized","Nicht initialisiert"},
                {"Device out of sync","Gerät nicht synchron"},
                {"Program out of sync","PLC nicht synchron"},
                {"Device synced","Gerät synchron"},
                {"Save, Send and Validate","Speichern, Senden und Validieren"},
                {"Change lock password","Parameter Lock ändern"},
                {"Sending successful. Start creating Report?","Senden war erfolgreich. Soll ein Validierungsreport erstellt werden?"},
                {"Device Interface", "Device Interface"},
                {"The device configuration does not match the loaded configuration!","Die Gerätekonfiguration passt nicht zum Geladekonfiguration"},
                {"All PRF and SMF data will be reset to the original file values. Do you want to discard all changes and continue?","Alle PRF und SMF Daten werden auf die Werte der Originaldateien zurückgesetzt.\nWollen sie alle Änderungen verwerfen und fortfahren?"},
                {"All PRF and SMF data will be reset to the device values. Do you want to discard all changes and continue?","Alle PRF und SMF Daten werden durch die Werte den verbundenen Gerätes ersetzt.\nWollen sie alle Änderungen verwerfen und fortfahren?"},
                {"All PRF and SMF data going to be changed. Do you want to discard all old data and continue?","Sollen die Änderungen übernommen werden?"},
                {"This firmware version does not support for this functions!","Die Firmware des Gerätes unterstützt dieses Feature nicht."},
                {"This device does not contains any PRF or SMF data.","Das Gerät enthält keine PRF oder SMF Daten."},
                {"Cannot load PRF SMF Data file!","Fehler beim Laden der PRF/SMF Daten."},
                {"Value : ","Wert : "},
                {"Value editor","Editor"},
                {"Password :", "Passwort :"},
                {"Input Password","Passwort eingeben"},
                {"Cannot compile digram.\nPlease correct error(s) in function plane and compile again", "Diagramm konnte nicht compiliert werden.\nBitte korrigieren sie etwaige Fehler im Funktionsplan und kompilieren sie das Diagramm."}
            };
    }
}

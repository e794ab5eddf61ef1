/*
 * Translates user-interface strings between English and German. A built-in table maps English text
 * to German. When the type is first used, an optional DITranslate.xml beside the executable adds
 * entries that hold a German and an English text under an ID. Translate looks a string up by that
 * ID first and, for German, falls back to the built-in table only when the ID is absent; any miss
 * returns the input unchanged. All state is static and is filled once by the static constructor,
 * so callers need no setup call before translating.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace LorbeRex
{
    /// <summary>
    /// Static, so it cannot be instantiated. The first access to any static member runs the field
    /// initializers in textual order and then the static constructor, exactly once.
    /// </summary>
    internal static class FastTranslate
    {
        /// <summary>
        /// Keys are English source strings matched exactly and case-sensitively by the default
        /// ordinal string comparer, so leading or trailing spaces, punctuation and embedded line
        /// breaks must agree with the caller's string, and fragments such as " and " are separate
        /// keys. The two long confirmation texts keep the same {0} to {4} placeholders in German,
        /// so either text takes the same five format arguments. The initializer calls Add for each
        /// pair, so repeating an existing key throws during type initialization and makes the whole
        /// class unusable.
        /// </summary>
        public static Dictionary<string, string> Deutsch = new Dictionary<string, string>()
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
		            {"Select All","Alles auswählen"},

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
					{"By locking the device you confirm, that the configuration was validated\nusing the Validation Report and meets all requirements and guidelines.\n\nSerial number of the device to be locked:\t{0}\n\nTransfer Count:\t\t\t{1}\n\nCRC for the PLC Code LDV:\t\t{2}\nCRC for the parameter data PDV:\t{3}\nCRC for the Offset Table PEV:\t\t{4}\n\nBy clicking 'Yes' you confirm, that the displayed CRCs match with the corresponding ones in the Validation Report.\n\nSet the device to 'locked' now?\n"
                    ,"Das Sperren bestätigt die Überprügung des Konfigurationsreports\nanhand der geforderten Vorgaben und Richtlinien, durch den Anwender.\n\nSeriennummer des zu validierenden Gerätes:\t{0}\n\nÜbertragungszähler:\t\t\t\t{1}\n\nCRC über den AWL Code (CRC LDV):\t\t{2}\nCRC übder die Parameterdaten (CRC PDV):\t{3}\nCRC über die Offset Tabelle (CRC PEV):\t\t{4}\nMit einem Klick auf 'Ja' wird bestätigt, dass die angezeigten CRCs mit den CRCs im Konfigurationsreport übereinstimmen.\n\nKonfiguration in der Baugruppe jetzt auf 'gesperrt' setzen?\n"}, 
					{"Export as separate files","Export als einzelne Dateien"},
					{"Export as project container","Export als Container"},
					{"Protect project container","Container schützen"},
					{"Enable Protection","Passwortschutz aktivieren"},
					{"Password:","Passwort:"},
					{"Password Confirm:","Passwort bestätigen:"},
					{"Ok","Ok"},
					{"Cancel","Abbrechen"},
					{"Passwords are not the same! Please retype passwords.","Passwörter stimmen nicht überein! Bitte überprüfen sie ihre Eingabe."},
					{"This will unlock values for editing in PMT. Are you sure?","Durch diese Aktion werden die Parameter Werte entsperrt und das Editieren ermöglicht. Sind sie sicher?"},
					{"Wrong password!","Falsches Passwort"},
					{"Authenticating","Authentifizierung"},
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
                    { "rpm", "U/min" },
					{"(mm/s)/s","(mm/s)/s"},
					{"(m/s)/s","(m/s)/s"},
					{"(degr/s)/s","(Grad/s)/s"},
                    {"(rnd/sec)/s","(U/s)/s"},
                    { "(rpm)/s", "(U/min)/s" },
					{"ms","ms"},
					{"steps/1000mm", "Schritte/1000mm"},
					{"steps/rnd", "Schritte/U"},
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
					{"Connection","Verbindung"},
					{"Connect","Verbinden"},
					{"Disconnect","Trennen"},
					{"Run","Run"},
					{"Stop","Stopp"},
					{"Send","Senden"},
					{"Read","Lesen"},
					{"Configuration","Konfiguration"},
					{"PRF Table","PRF Tabelle"},
					{"Send PRF Table","PRF Tabelle Senden"},
					{"PDF Table","PDF Tabelle"},
					{"Send PDF Table","PDF Tabelle Senden"},
					{"SMF Matrix","SMF Matrix"},
					{"Send SMF Matrix","SMF Matrix Senden"},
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
					{"Locked","gesperrt"},
					{"Download","Download"},
					{"Upload","Upload"},
					{"WriteToFlash","Auf Flash schreiben"},
					{"CheckValid","Validierung prüfen"},
					{"ReportConfig","Konfiguration laden"},
					{"DownloadBinary","Binärdaten laden"},
					{"UploadPrf","PRF Tabelle senden"},
					{"UploadSmf","SMF Matrix senden"},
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
					{"Program","Programm"},
					{"All parameter values will be reset to the last saved version. Do you want to continue?","Die Werte aller Parameter werden auf die zuletzt gespeicherte Version zurückgesetzt. Wollen sie fortfahren?"},
					{"All parameter name and Min/Max values will be reset to the default values! Do you want to continue?","Die Name und Min/Max Werte aller Parameter werden auf die Default-Werte zurückgesetzt. Wollen sie fortfahren?"},
					{"All parameters will be reset to the default values. Do you want to discard all changes and continue?","Alle Parameter werden auf die Default-Werte zurückgesetzt. Möchten sie alle Änderungen verwerfen und fortfahren?"},
					{"Values are locked for editing in SafePMT and can\nbe unlocked by entering correct password in\nUnlock menu or by clicking on this icon","Die Parameter sind gesperrt und müssen vor dem Ändern über das Schloss Symbol oder über das Menü entsperrt werden."},
					{"Values are locked for editing and\ncan be unlocked by entering correct password in\nUnlock menu or by clicking on this icon","Die Parameter sind gesperrt und müssen vor dem Ändern über das Schloss Symbol oder über das Menü entsperrt werden."},
					{"There is no CRC file included in this project! This project is not yet validated for export.","Das Projekt ist noch nicht validiert und enthält keine CRC-Datei!"},
					{"CRCs are not generated! Please generate export first.","Es wurde noch keine CRC-Tabelle erstellt. Bitte erstellen sie zunächst einen Report."},
					{"Device CRCs are changed! Please generate export again.","Durch eine Änderung wurden die Validierung verworfen. Bitte erstellen sie zunächst einen Report."},
					{"The values cannot be used because the configuration on the device was created with a different PMT project.","Die Parameter können nicht aus dem Gerät übernommen werden, da die Projekte nicht zusammenpassen."},
					{"Are you sure that you want to discard all changes and take the values of all parameters from the device?","Alle Parameter Werte werden durch die Werte aus dem Gerät ersetzt. Wollen sie fortfahren?"},
					{"Please make sure that the configurations are valid and the CRCs are correct\nusing the Validation Report and meets all requirements and guidelines.\n\nSerial number:\t\t\t{0}\n\nTransfer Count:\t\t\t{1}\n\nCRC for the PLC Code LDV:\t\t{2}\nCRC for the parameter data PDV:\t{3}\nCRC for the Offset Table PEV:\t\t{4}\n\nBy clicking 'Yes' you confirm, that the displayed CRCs match with the corresponding ones in the Validation Report.\n\ncan save exported file now?\n"
                    ,"Bitte validieren sie alle Parameter und alle CRCs mit Hilfe des erstellten Reports.\n\nSeriennummer:\t\t\t{0}\n\nÜbertragungszähler:\t\t\t{1}\n\nCRC PLC Code (LDV):\t\t{2}\nCRC Parameter Daten (PDV):\t\t{3}\nCRC Offset Tabelle (PEV):\t\t{4}\n\nDurch einen Klick auf 'Ja' bestätigen sie, dass die CRCs und alle Parameter korrekt übernommen wurden und mit dem Report überein stimmen.\n\nKann die Validierung erfolgreich beendet werden?\n"},
					  {"By locking the device you confirm, that the configuration was validated\nusing the Validation Report and meets all requirements and guidelines.Set the device to 'locked' now?\n"
                        ,"Durch Sperren des Gerätes, bestätigen Sie, dass die Kofiguration\nanhand des Validierungsreports geprüft und alle Anforderungen und\nRichtlinien erfüllt werden. Soll das Gerät jetzt gesperrt werden?" }, 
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
					{"Device Interface","Verbindungsdialog"},
					{"The device configuration does not match the loaded configuration!","Die Gerätekonfiguration passt nicht zum Geladekonfiguration"},
					{"All PRF and SMF data will be reset to the original file values. Do you want to discard all changes and continue?","Alle PRF und SMF Daten werden auf die Werte der Originaldateien zurückgesetzt.\nWollen sie alle Änderungen verwerfen und fortfahren?"},
					{"All PRF and SMF data will be reset to the device values. Do you want to discard all changes and continue?","Alle PRF und SMF Daten werden durch die Werte den verbundenen Gerätes ersetzt.\nWollen sie alle Änderungen verwerfen und fortfahren?"},
					{"All PRF and SMF data going to be changed. Do you want to discard all old data and continue?","Sollen die Änderungen übernommen werden?"},                                    
					{"This firmware version does not support for this functions!","Die Firmware des Gerätes unterstützt dieses Feature nicht."},
					{"This device does not contains any PRF or SMF data.","Das Gerät enthält keine PRF oder SMF Daten."},
					{"Cannot load PRF SMF Data file!","Fehler beim Laden der PRF/SMF Daten."},
					{"Value : ","Wert : "},
					{"Value editor","Editor"},
					{"Password :","Passwort :"},
					{"Input Password","Passwort eingeben"},
					{"Cannot compile digram.\nPlease correct error(s) in function plane and compile again","Diagramm konnte nicht compiliert werden.\nBitte korrigieren sie etwaige Fehler im Funktionsplan und kompilieren sie das Diagramm."},
                    { "Installation", "Anlage" },
                    { "Customer", "Kunde" },
                    { "Supplier", "Lieferant" },
                    { "Installer", "Errichter" },
                    { "Phone", "Telefon" },
                    { "AKZ", "AKZ" },
                    { "Fax", "Fax" },
                    { "Comments", "Kommentar" },
                    { "End Customer", "Endkunde" },
                    { "Labelling", "Anlagenbezeichnung" },
                    { "Location", "Aufstellort" },
                    { "Create Date", "Erstelldatum" },
                    { "Contact Details", "Ansprechpartner" },
                    { "Descriptions", "Anlagenbeschreibung" },
                    { "Functional characteristics", "Funtionale Beschreibung" },
                    { "Description", "Beschreibung" },
					{"Send Configuration","Konfiguration senden"},
					{"State/CRC change not allowed","Status-/CRC Änderung nicht freigegeben."},
					{"Sending Configuration done","Konfiguration gesendet."},
					{"Sending Configuration failed!","Fehler beim Senden der Konfiguration!"},
					{"Sending PRF Data","Senden der PRF Daten..."},
					{"Sending PRF done","PRF Daten gesendet."},
					{"Sending PRF failed !","Fehler beim Senden der PRF Daten!"},
					{"Sending PDF Data","Senden der PDF Daten..."},
					{"Sending PDF done","PDF Daten gesendet."},
					{"Sending PDF failed !","Fehler beim Senden der PDF Daten!"},
					{"No SMF Martix loaded !","Keine SMF Matrix vorhanden!"},
					{"Sending SMF done","SMF Daten gesendet."},
					{"Sending SMF failed !","Fehler beim Senden der SMF Daten!"},
					{"Generating Report","Erstellen des Validierungsreports..."},
					{"Generating Report done","Validierungsreport erstellt."},
					{"Setting device state to RUN","Ändern des Betriebszustands in RUN..."},
					{"Setting device state to RUN done","Betriebszustand in RUN geändert."},
					{"Cannot make device state to RUN !","Fehler beim Ändern des Betriebszustands."},
					{"Locking device","Gerät sperren..."},
					{"Config checked and locked","Konfiguration geprüft und gesperrt."},
					{"Cannot lock the device !","Fehler beim Sperren des Geräts!"},
					{"Generating Export","Erstellen des Exports..."},
					{"Generating Export done","Export erstellt."},
					{"Generating Export Report","Erstellen des Export Reports..."},
					{"Export Report","Export Reports"},
					{"Generating Export Report done","Export Report erstellt."},
					{"Validate and Save Export","Validieren und Speichern des Exports..."},
					{"Validate and Save done","Export validiert und gespeichert."},
					{"Saving Project","Projekt speichern..."},
					{"Saving Project done","Projekt gespeichert."},
					{"Sending PMT Configuration","Senden der PMT Konfiguration..."},
					{"Sending PMT Configuration done","PMT Konfiguration gesendet."},
					{"Generating PMT Report","Erstellen des PMT Reports..."},
					{"Generating PMT Report done","PMT Report erstellt."},
					{"Sequence start","Sequenzverarbeitung gestartet..."},
					{"Sequence ended Successfully","Sequenzverarbeitung erfolgreich beendet."},
					{"Generating Complete Report","Erstellen des Vollständigen Reports..."},
					{"By checking this box I accept that the device state/CRC may change during execution of these procedures and new validation report required","Hiermit wird bestätigt, dass sich die Betriebsart des Gerätes und die CRCs durch die Sequenzverarbeitung ändern können und eine Validierung des Gerätes notwendig ist."},
					{"Apply","Start"},
					{"Generate Validation Report","Validierungsreport erstellen"},
					{"Validation Report","Validierungsreport"},
					{"Change device state to RUN","Betriebsartwechsel in RUN"},
					{"Generate Export Report","Export Report erstellen"},
					{"Save Project","Projekt speichern"},
					{"PMT Batch","PMT Batch"},
					{"Allow Control Panel in PMT","PMT Batch Anzeige in PMT erlauben"},
					{"Execute Batch","Ausführen"},
					{"Report file not saved!","Report noch nicht gespeichert!"},
					{"The device is in stop mode and the authentication needs to change device state. are you sure you want to continue?","Das Gerät befindet sich im Modus 'Stopp', für die Authentifizierung ist das Ändern der Betriebsart notwendig. Möchten sie fortfahren?"},
					{"Cannot do validation check!","Fehler beim Abschluss der PMT Validierung."},
					{"There is error in configuration validating at offset: ","Fehler beim Validieren der Konfiguration, Offset: "},
					{"There is error in Offset Table validating at offset table entry: ","Fehler beim Validieren der Offset Tabelle, Eintrag: "},
					{"Sending Program","Sende Programm..."},
					{"Program Data send state : ","Status Programm senden: "},
					{"Reading Program","Lese Programm..."},
					{"Locking cancelled !","Sperren abgebrochen!"},
					{"Device checked and locked Successfully.","Das Gerät wurde validiert und erfolgreich gesperrt."},
					{"Cannot check and lock the Device!","Das Gerät kann nicht validiert und gesperrt werden!"},
					{"Complete Report","Vollständigen Report"},
					{"PMT Report should be generated first!","Bitte erstellen sie zunächst den PMT Report."},
					{"Generate Complete Report","Vollständigen Report erstellen"},
					{"Export Report is not available!","Export Report ist nicht verfügbar"},
					{"Validation Report is not available!","Validierungsreport ist nicht verfügbar"},
					{"Generating Complete Report done","Vollständigenreport erstellt."}
                    
                };

        /// <summary>
        /// Holds one XML entry's pair of texts. Because it is a value type, it is copied whenever
        /// it is stored into or read out of ListDict, so stored entries are independent of each
        /// other and of DictStruct.
        /// </summary>
        public struct Dict
        {
            /// <summary>
            /// German text. If it is null or the literal "&lt;null&gt;", Translate returns the
            /// input unchanged for language 1.
            /// </summary>
            public string DEU;
            /// <summary>
            /// English text. The same null or "&lt;null&gt;" rule as DEU applies for every language
            /// value other than 1.
            /// </summary>
            public string ENG;
        }

        /// <summary>
        /// Scratch value that FillDict reuses for every entry, so it only ever holds the most
        /// recently parsed pair. Entries already added are copies, so later writes to it do not
        /// reach them.
        /// </summary>
        public static Dict DictStruct = new Dict();
        /// <summary>
        /// Keyed by the ID read from the XML file. Translate looks this up with its own input text,
        /// so an ID must equal the caller's source string exactly to take effect. It stays empty
        /// when the file is absent. Field initializers run before the static constructor body, so
        /// this dictionary exists by the time FillDict is called from there.
        /// </summary>
        public static Dictionary<string, Dict> ListDict = new Dictionary<string, Dict>();

        /// <summary>
        /// Runs once, before the first use of any static member. If reading or parsing the file
        /// throws, the exception surfaces as a TypeInitializationException, and every later access
        /// to the class fails the same way, including lookups that would only need the built-in
        /// German table.
        /// </summary>
        static FastTranslate()
        {
            // The parsed document is local to this constructor; only the extracted strings outlive
            // it, stored in ListDict.
            XmlDocument xmlDoc = new XmlDocument();
            // With a null resolver, Load does not fetch external resources such as DTDs or
            // external entities referenced by the file.
            xmlDoc.XmlResolver = null;
            // The path is the application base directory plus the file name, joined by plain
            // concatenation, so the file is looked up next to the application and not in the
            // current working directory. When the file is missing, nothing is loaded: English
            // translation returns every input unchanged and German uses only the built-in table.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "DITranslate.xml"))
            {
                // Parses the whole file at once, so malformed XML throws here, inside the static
                // constructor. PreserveWhitespace is left at its default of false, so indentation
                // between elements is not kept as nodes and does not shift the positional reads
                // below.
                xmlDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "DITranslate.xml");
                // Only the first DeviceInterface element directly under the root Translate element
                // is read; any later element with the same name at that level is ignored.
                XmlNode node = xmlDoc.SelectSingleNode("/Translate/DeviceInterface");
                {
                    // Each element child of DeviceInterface is one entry; other nodes such as
                    // comments are skipped. Its first three child nodes are
                    // read by position as German, English and ID. Element names are not checked,
                    // so the order in the file is what counts, and an entry with fewer than three
                    // children throws.
                    foreach (XmlNode n in node.ChildNodes)
                    {
                        if (n.NodeType != XmlNodeType.Element) continue;
                        XmlNodeList xn = n.ChildNodes;                        
                        // For an entry whose children are <a>Beenden</a><b>Exit</b><c>Exit</c>,
                        // this calls FillDict("Beenden", "Exit", "Exit"). InnerText joins all text
                        // beneath a child, so markup nested inside one of the texts is flattened
                        // into plain text rather than rejected, and an empty child yields an empty
                        // string.
                        FillDict(xn[0].InnerText, xn[1].InnerText, xn[2].InnerText);                
                    }
                }
            }
        }        
        /// <summary>
        /// Stores one pair under ID by writing both texts into DictStruct and then adding a copy of
        /// it. The first entry for a given ID wins: a later duplicate in the file is dropped
        /// silently, without overwriting the earlier entry or throwing. It is public, so entries
        /// can also be added after initialization under the same first-wins rule.
        /// </summary>
        public static void FillDict(string DEU, string ENG, string ID)
        {
            // Both fields are overwritten on every call, so no text from the previous entry can
            // leak into this one.
            DictStruct.DEU = DEU;
            DictStruct.ENG = ENG;
            // This check guards Add, which would throw on a repeated key; with it, a repeated ID
            // is simply skipped.
            if (!ListDict.ContainsKey(ID))
            {
                // Dict is a struct, so what gets stored is a snapshot of DictStruct as it is at
                // this moment.
                ListDict.Add(ID, DictStruct);
            }
        }
        /// <summary>
        /// Returns text in the requested language: 1 selects German, and every other value,
        /// including 0 and negative numbers, selects English. The input itself is the lookup key,
        /// and whenever no usable translation exists the input is returned as is. A null text makes
        /// the first ContainsKey call throw ArgumentNullException.
        /// </summary>
        public static string Translate(string text, int language)
        {
            // The default section comes first in the source, but it is still only taken when no
            // case matches, so language 1 always reaches the German branch.
            switch (language)
            {
                // English path. It consults only the XML entries and never the built-in Deutsch
                // table, whose keys are already English.
                default:

                    // Example: Translate("Exit", 0) with no XML file finds no entry here and
                    // returns "Exit" itself.
                    if (!ListDict.ContainsKey(text))
                        return text;

                    // The literal "<null>" counts as a missing value. This lets an XML entry
                    // supply only German while English falls back to the source text.
                    if (ListDict[text].ENG == "<null>" || ListDict[text].ENG == null) return text;

                    // An XML English text replaces the input whenever the ID matches, so an entry
                    // can reword a source string without touching the calling code.
                    return ListDict[text].ENG;
                // German path. It checks the XML entries first and the built-in table second.
                case 1:
                    // The built-in table is consulted only when the XML has no entry for this key.
                    // Example: Translate("Exit", 1) with no XML file returns "Beenden"; a key
                    // found in neither place comes back unchanged.
                    if (!ListDict.ContainsKey(text))
                        return (Deutsch.ContainsKey(text) ? Deutsch[text] : text);

                    // When the XML entry's German is null or "<null>", the input itself is
                    // returned, not the built-in German. Such an entry therefore suppresses the
                    // Deutsch fallback for its key.
                    if (ListDict[text].DEU == "<null>" || ListDict[text].DEU == null) return text;

                    // An XML German text takes precedence over the built-in table for the same
                    // key, so the file can override any of the built-in translations.
                    return ListDict[text].DEU;
            }
        }
        
    }
}

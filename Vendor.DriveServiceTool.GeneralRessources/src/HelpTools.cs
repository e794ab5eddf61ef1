/*
 * Opens context-sensitive help topics through an embedded help viewer client kept in static state.
 * Callers set HelpSystemClient, and DM5HelpPath when they will pass empty file names, before
 * calling ShowHelp. ShowHelp loads a help file on each call, then shows either the requested topic
 * id or the workspace overview topic. The nested enum maps topic names to numeric ids, which are
 * passed to the viewer as decimal strings.
 */
using MadCap.HelpViewerEmbeddedClient;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Ressources;

namespace Vendor.DriveServiceTool.GeneralRessources
{
    public static class HelpTools
    {
        /// <summary>
        /// Shared process-wide by every caller; while it is null, ShowHelp does nothing.
        /// </summary>
        private static HelpViewerEmbeddedClient mHelpSystemClient;
        public static HelpViewerEmbeddedClient HelpSystemClient
        {
            get
            {
                return mHelpSystemClient;
            }
            set
            {
                mHelpSystemClient = value;
            }
        }
        /// <summary>
        /// Fallback help file used when ShowHelp gets an empty file name; it starts empty, so it
        /// must be assigned before that fallback is useful.
        /// </summary>
        private static string dm5HelpPath = "";
        public static string DM5HelpPath
        {
            get
            {
                return dm5HelpPath;
            }
            set
            {
                dm5HelpPath = value;
            }
        }
        /// <summary>
        /// helpFile and Id are read through Length, so passing null throws NullReferenceException;
        /// an empty string is the way to ask for the defaults. Without a client or its HelpSystem
        /// the call returns silently.
        /// </summary>
        public static void ShowHelp(string helpFile, string Id)
        {
            if (HelpSystemClient != null)
            {
                if (HelpSystemClient.HelpSystem != null)
                {
                    // An empty helpFile picks the configured default, so ShowHelp("", id) loads
                    // DM5HelpPath while ShowHelp("x.chm", id) loads x.chm.
                    string helpfile = helpFile.Length == 0 ? dm5HelpPath : helpFile;
                    // The file is loaded before every topic display, so consecutive calls may
                    // target different help files.
                    HelpSystemClient.HelpSystem.Load(helpfile, Text.Help_Capture, Images.Help_Icon);
                    // An empty Id means no specific topic was requested, so the workspace overview
                    // is shown instead.
                    if (Id.Length == 0) // no id -> show workspace overview
                    {
                        if (HelpSystemClient != null)
                        {
                            // The topic id is the enum's integer as text: Ueberblick_Arb_Bereich
                            // casts to 5001 and becomes "5001".
                            if (HelpSystemClient.HelpSystem != null)
                                HelpSystemClient.HelpSystem.ShowTopic(((int)HelpTools.OnlineHelpSystemCSHID.Ueberblick_Arb_Bereich).ToString());
                        }
                    }
                    else
                    {
                        // Keeps the current cursor so it can be put back after the wait cursor
                        // shown while the topic opens.
                        Cursor oldCursor = Cursor.Current;
                        Cursor.Current = Cursors.WaitCursor;
                        HelpSystemClient.HelpSystem.ShowTopic(Id);
                        Cursor.Current = oldCursor;
                    }
                }
            }
        }

        /// <summary>
        /// Declaration order does not follow numeric order, for example 4006 is listed among the
        /// 8000s; only the assigned values matter, since ShowHelp converts a member to its integer
        /// string.
        /// </summary>
        public enum OnlineHelpSystemCSHID
        {
            F1_Hilfefenster = 1001,
            Neues_Projekt = 4001,
            Speichern_eines_Projekts = 4002,
            Loeschen_eines_Projekts = 4004,
            Drucken_eines_Projekts = 4005,
            Ueberblick_Arb_Bereich = 5001,
            Menuleiste_u_Symbole = 5002,
            Oberfl_Anpassen = 5003,
            Speichern_Arb_Bereich = 5004,
            ON_OFFline_Betr = 5005,
            Bedienebene = 5006,
            Meldungen = 5008,
            Blinkcode = 5009,
            Password = 5010,
            Vergleichen_zweier_Geraeteeinstellungen = 6001,
            Drucken_der_Geraeteeinstellung = 6002,
            Grundf_Allgemein_Scope = 8001,
            Kanalauswahl = 8003,
            Trigger = 8004,
            Time = 8005,
            Kurvenansicht = 8006,
            Werkzeugleiste = 8007,
            Beschriftung_Plot = 8008,
            Messwerkzeug = 8009,
            Ausschneiden_kopieren = 8010,
            Mathematikfunkt = 8011,
            Speichern_einer_Aufnahme = 8012,
            Laden_eines_plots = 8013,
            Drucken_einer_Aufnahme = 8017,
            Geraete_im_Netzwerkverbund = 4006,
            Lesetip = 1002,
            Listenansicht_Parametereditor = 5011,
            FFT_reell = 8014,
            FFT_komplex = 8015,
            Frequenzanalyse = 8016,
            Firmwareloader = 9001,
            Container = 8019,
            Oeffnen_Handbetr_Fenster = 7001,
            VfCON = 7003,
            TCON = 7004,
            SCON = 7005,
            PCON = 7006,
            Speichern_der_Geraeteeinstellung = 6003,
            Optionen = 5012,
            Historie_Parametrierung = 5013,
            Parameterliste_benutzerdefiniert = 5014,
            Aufnahme_starten = 8002,
            Serienaufnahme = 8020,
            Hilfesystem_oeffnen = 1003,
            Suchfunktion = 5015,
            Drucken_von_Dokumenten = 5016,
            Installation = 3001,
            Sprache = 5017,
            Fehleranzeige = 25004,
            Oeffnen_eines_Projektes = 4003,
            Oeffnen_der_Bediensoftware = 13000,
            Startseite = 1004,
            Parametereingabe = 5018,
            Vergleich_mehrerer_Aufnahmen = 8021,
            Optionen_scope = 8022,
            Email_Funktion = 14000,
            Firmware_Paket = 14001,
            Geraeteinbetriebnahmedatei = 14002,
            Projektinbetriebnahmedatei = 14003,
            Serieninbetriebnahme_Einleitung = 14004,
            Uebertragungsfehler = 14005,
            Projektarchiv = 14006,
            TCP_IP_Netzwerk = 14010,
            Projekt_einfrieren = 14007,
            Makro_Recording = 5019,
            Rechtlicher_Hinweis = 1005,
            Vordefinierte_Projekte = 4007
        }

    }
}

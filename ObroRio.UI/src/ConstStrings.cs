/*
 * Holds the German texts the UI shows, as compile-time constants: window captions, button labels,
 * validation and error messages, and yes/no questions for vendor configuration, UGL sending and
 * the IDS basket exchange. Strings containing {0} are composite format templates that expect one
 * argument, such as an order number, a quote request number or a folder path. A \n in a message
 * splits it into a statement and a follow-up line, often a question for a confirmation dialog.
 */
namespace ObroRio.UI
{
    /// <summary>
    /// Contains only const fields, so every member is read as ConstStrings.NAME without creating an
    /// instance.
    /// </summary>
    internal class ConstStrings
    {
        /// <summary>
        /// Only a bare file name with no directory, so the folder it is looked up in depends on the
        /// code that uses it.
        /// </summary>
        public const string DB_INI_FILE_NAME = "Database.ini";


        // Allgemeine Dialoge ********************************************
        public const string UGL_FORM_TEXT = "UGL - Konfiguration";
        /// <summary>
        /// Captions for the UGL configuration, UGL reader, utility and backup configuration
        /// windows.
        /// </summary>
        public const string UGL_READER_FORM_TEXT = "UGL - Reader";
        public const string UTIL_FORM_TEXT = "MConnect Util";
        public const string BACKUP_CONFIG_FORM_TEXT = "MConnect Backup-Konfiguration";
        public const string UGL_2_String = "02.00";
        public const string UGL_4_String = "04.00";
        /// <summary>
        /// Validation text for a required field left empty.
        /// </summary>
        public const string ERR_NOT_EMPTY = "Dieses Feld darf nicht leer sein!";
        /// <summary>
        /// Paired button labels for the activate and deactivate actions.
        /// </summary>
        public const string BTN_ACTIVATE_TEXT = "Aktivieren";
        public const string BTN_DEACTIVATE_TEXT = "Deaktivieren";

        // frmVendorConfig ********************************************
        public const string VendorConfigFrmName = "MCONNECT Lieferanten Konfiguration";

        public const string VendorExists = "Für diesen Lieferanten existiert bereits eine Konfiguration.";
        public const string ErrorOnSave = "Beim Speichern ist ein Fehler aufgetreten.";
        /// <summary>
        /// Ends with a question, so it fits a yes/no dialog offering to save before the form is
        /// left.
        /// </summary>
        public const string UnsavedDataInForm = "Es befinden sich noch nicht gespeicherte Daten im Formular.\nWollen sie diese Speichern?";
        public const string FormValidationError = "Im Formular befinden sich noch Validierungfehler.";

        public const string FTPCheckOk = "Überprüfung der FTP-Daten erfolgreich abgeschlossen!";
        public const string FTPCheckError = "Beim Überprüfen der FTP-Daten ist ein Fehler aufgetreten!";

        public const string UGLSendFrmText = "UGL senden";

        public const string UGLNotLicensed = "Für die UGL-Schnittstelle wurde keine Lizenz gefunden.";
        public const string UGLLicenseNotValid = "Die UGL-Schnittstellen-Lizenz ist nicht valid.\nBitte wenden sie sich an den MCONNECT Support.";
        public const string UGLSendArgsMissed = "UGLSend wurden zu wenig oder zu viele Argumente übergeben.";
        /// <summary>
        /// {0} receives the type argument that UGLSend did not recognise.
        /// </summary>
        public const string UGLSendUnknownType = "UGLSend der Typ: '{0}' ist nicht bekannt.";
        /// <summary>
        /// In this group, {0} receives the order or quote request number.
        /// </summary>
        public const string UGLSendOrder = "Bestellung '{0}' per UGL senden.";
        public const string UGLSendQuoteRequest = "Preisanfrage '{0}' per UGL senden.";
        public const string UGLSendQuoteRequestSuccessful = "Preisanfrage '{0}' erfolgreich versendet.";
        public const string UGLSendQuoteRequestError = "Beim Versenden der Preisanfrage '{0}' ist ein Fehler aufgetreten.";
        public const string UGLSendOrderSuccessful = "Bestellung '{0}' erfolgreich versendet.";
        public const string UGLSendOrderError = "Beim Versenden der Bestellung '{0}' ist ein Fehler aufgetreten.";
        public const string UGLOrderJustSent = "Die Bestellung '{0}' wurde bereits per UGL gesendet.";
        public const string UGLQuoteRequestSent = "Die Preisanfrage '{0}' wurde bereits per UGL gesendet.";
        /// <summary>
        /// Asks a question, while the two messages after it only state the problem; {0} in the last
        /// one receives the configured folder path.
        /// </summary>
        public const string UGLImportDirNotConfigured = "Der UGL-Import-Ordner wurde noch nicht konfiguriert.\nWollen sie diesen konfigurieren?";
        public const string UGLImportDirEmpty = "Es wurde kein UGL-Import-Ordner definiert.";
        public const string UGLImportDirNotExists = "Der UGL-Import-Ordner '{0}' existiert nicht.";

        public const string IDSText = "IDS-Warenkorb Schnittstelle";
        public const string IDSNotLicensed = "Für die IDS-Warenkorb Schnittstelle wurde keine Lizenz gefunden.";
        public const string IDSLicenseNotValid = "Die IDS-Schnittstellen-Lizenz ist nicht valid.\nBitte wenden sie sich an den MCONNECT Support.";
        public const string IDSOrderNotExists = "Die Bestellung '{0}' konnte in der Datenbank nicht gefunden werden.";
        /// <summary>
        /// Second line tells the user that the basket exchange is being aborted.
        /// </summary>
        public const string IDSResponseError = "Bei der Übertragung des Warenkorbs an MCONNECT ist ein Fehler aufgetreten.\nDerWarenkorbaustausch wird abgebrochen.";



    }
}

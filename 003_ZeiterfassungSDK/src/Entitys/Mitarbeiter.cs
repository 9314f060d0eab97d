using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using ZeiterfassungSDK.Interfaces;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Jede Arbeitskraft ohne Sonderrolle ist als Mitarbeiter im System hinterlegt
    /// </summary>
    public class Mitarbeiter : IDataInfo, IAuthorizable
    {
        /// <summary>
        /// ID in der Datenbank
        /// </summary>
        public int MitarbeiterID { get; set; }
        /// <summary>
        /// Für HR Zwecke verwendbare Mitarbeiternummer, die aber auch zur Identifikation mittels RFID Maschinen vergeben wird
        /// </summary>
        public string Personalnummer { get; set; }
        /// <summary>
        /// Vorname des Mitarbeiters
        /// </summary>
        public string Vorname { get; set; }
        /// <summary>
        /// Nachname des Mitarbeiters
        /// </summary>
        public string Nachname { get; set; }
        /// <summary>
        /// Wird serverseitig erzeugt, um einfach einen Matchcode zu haben der besser zu erkennen ist als Name / Vorname
        /// </summary>
        [JsonIgnore]
        public string MitarbeiterMatchCode { get { return Nachname != null && Nachname != "" ? Nachname + (Vorname != null && Vorname != "" ? ", " + Vorname : "") : UserName ; } }
        /// <summary>
        /// Entspricht unüblich zu anderen entity classes in diesem Projekt mal nicht dem AD Benutzernamen also auch nicht dem einzigen verwendeten Identifier
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// AD E-Mail Adresse des Benutzers
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// Wird ausschließlich beim Anlegen eines Benutzers verwendet.
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Minimaler Arbeitsblock der nicht verteilt wird. Entspricht der Berufsschulprogrammierung.
        /// </summary>
        public int MinimumVerteilen { get; set; }
        /// <summary>
        /// Urlaubskonto
        /// </summary>
        public decimal Urlaubstage { get; set; }
        /// <summary>
        /// Abgegolten ist das " wie" für zu verfallenden Urlaub. Ist dieses Feld nicht Null wird der Betrag vom Resturlaub und vom Übertrag abgezogen
        /// </summary>
        public decimal? Abgegolten { get; set; }
        /// <summary>
        /// Optional special rule set; null means the employee follows the standard calculation.
        /// </summary>
        public int? SonderProgrammierungID { get; set; }
        public virtual SonderProgrammierung SonderProgrammierung { get; set; }
        /// <summary>
        /// Nach einer Anzahl von Stunden ist eine Pause vorgeschrieben. Diese Zeitdauer kann hier programmiert werden.
        /// </summary>
        public decimal? SchwellenwertK1 { get; set; }
        /// <summary>
        /// siehe K1 für die Stundengutschrift
        /// </summary>
        public decimal? SchwellenwertK1Negativ { get; set; }
        /// <summary>
        /// Wenn diese Zeitdauer K1 wieder übersteigt, gibt es ein vorgeschriebenes Pensum von Mindestpausenzeit. Dieses kann hier festgelegt werden.
        /// </summary>
        public decimal? SchwellenwertK2 { get; set; }
        /// <summary>
        /// Counterpart of SchwellenwertK2 for the hour credit, in the same way as the other Negativ
        /// thresholds.
        /// </summary>
        public decimal? SchwellenwertK2Negativ { get; set; }
        /// <summary>
        /// Wenn eine Tagesarbeitszeit überschritten wird, die K3 entspricht (ArbZG), kann hier eine Sonderzeit programmiert werden.
        /// </summary>
        public decimal? SchwellenwertK3 { get; set; }
        /// <summary>
        /// siehe K3 für die Stundengutschrift
        /// </summary>
        public decimal? SchwellenwertK3Negativ { get; set; }
        /// <summary>
        /// Plain int level; only values that the presence display checks have any effect.
        /// </summary>
        public int AnwesenheitsanzeigeLevel { get; set; }
        /// <summary>
        /// Marks the employee for shift work, which the schedule logic can evaluate differently.
        /// </summary>
        public bool Schichtarbeit { get; set; }
        /// <summary>
        /// Administrator Flag für den Benutzer
        /// </summary>
        public bool IsSuperAdmin { get; set; }
        /// <summary>
        /// Interne Funktion zur Rechtevergabe
        /// </summary>
        public bool IsServiceAdmin { get; set; }
        /// <summary>
        /// Der Benutzer erscheint nicht in der WebApp. Bockwerte werden dann verwendet oder die Zeitplanung wird gar nicht angezeigt. 
        /// </summary>
        public bool IsInvisible { get; set; }
        /// <summary>
        /// Der Status zeigt an, ob der Mitarbeiter, aktiv zu verwenden ist, inaktiv ist oder gelöscht.
        /// </summary>
        public int StatusID { get; set; }
        /// <summary>
        /// Optional weekly plan; null means no plan is assigned directly.
        /// </summary>
        public int? WochenplanID { get; set; }
        public Wochenplan Wochenplan { get; set; }
        /// <summary>
        /// Optional DATEV profile for the payroll export; null means none is assigned.
        /// </summary>
        public int? DatevProfilID { get; set; }
        public DatevProfil DatevProfil { get; set; }
        /// <summary>
        /// Tenant of the employee; all of the employee's data must belong to the same tenant.
        /// </summary>
        public int MandantID { get; set; }
        public Mandant Mandant { get; set; }
        /// <summary>
        /// Key in an external system, kept as free text.
        /// </summary>
        public string FremdID { get; set; }
        /// <summary>
        /// Employment period; null means open at that end.
        /// </summary>
        public DateTime? Eintrittsdatum { get; set; }
        public DateTime? Austrittsdatum { get; set; }
        /// <summary>
        /// Row version for optimistic concurrency on the employee record.
        /// </summary>
        [Timestamp]
        public byte[] Timestamp { get; set; }
        /// <summary>
        /// Creation and last-change stamps; BearbeitetAm stays null until the first edit.
        /// </summary>
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
        /// <summary>
        /// Festlegung, wo ein Mitarbeiter in den Stellenplan passt und welchen Startstatus er im Transaktionssystem der Zeiterfassung hat. 
        /// </summary>
        public ICollection<AbteilungMitarbeiterZuordnung> AbteilungMitarbeiterZuordnungs { get; set; }
        /// <summary>
        /// Zeiterfassung mit dem Zuordnung der Zeiten zum Überbegriff des Auftrages.
        /// </summary>
        public ICollection<Auftragszeit> Auftragszeits { get; set; }
        /// <summary>
        /// Dependent records of the employee. Like the tenant collections, none of them is excluded
        /// from JSON.
        /// </summary>
        public ICollection<Ausweis> Ausweises { get; set; }
        public ICollection<BackgroundProcessingTask> BackgroundProcessingTasks { get; set; }
        public ICollection<Favorit> Favorits { get; set; }
        public ICollection<Fehlzeit> Fehlzeits { get; set; }
        public ICollection<FehlzeitenRegelMitarbeiterZuordnung> FehlzeitenRegelMitarbeiterZuordnungs { get; set; }
        public ICollection<MitarbeiterRolleZuordnung> MitarbeiterRolleZuordnungs { get; set; }
        public ICollection<Monatsergebnis> Monatsergebnises { get; set; }
        public ICollection<Monatsumbuchung> Monatsumbuchungs { get; set; }
        public ICollection<Personalzeit> Personalzeits { get; set; }
        /// <summary>
        /// Login refresh tokens that belong to this employee.
        /// </summary>
        public ICollection<RefreshToken> RefreshTokens { get; set; }
        public ICollection<Tagesdaten> Tagesdatens { get; set; }
        public ICollection<Tagesergebnis> Tagesergebnises { get; set; }
        public ICollection<TerminalBuchung> TerminalBuchungs { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Ein Mandant hat im Grunde nur eine technische Bedeutung. Er symbolisiert eine Datenbankabgrenzung in der Datenbank. Alle wichtigen Datenstrukturen sind mit einem Mandanten verknüpft. 
    /// </summary>
    public class Mandant : IDataInfo
    {
        /// <summary>
        /// ID auf Datenbankebene
        /// </summary>
        public int MandantID { get; set; }
        /// <summary>
        /// Freier Schlüssel zur Identifizierung in der Datenbank, wenn mehrere Installationen aufgesetzt werden.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Demo bedeutet, dass der Mandant keine Gültige Lizenz hat. 
        /// </summary>
        public bool Demo { get; set; }
        /// <summary>
        /// Wenn DEMO = 1, kann der Mandant im Standard 30 Tage lang testweise verwendet werden. In diesem Fall wird das Feld DemoBis gesetzt.
        /// </summary>
        public DateTime? DemoBis { get; set; }
        /// <summary>
        /// Wenn andere Programme als Zeiterfassung die Datenbank verwenden, wird diese Datenbank zunächst lizenzfrei geschaltet um andere Datenbasen verwenden zu können.
        /// </summary>
        public DateTime? LizenzfreiBis { get; set; }
        /// <summary>
        /// Sinngemäss muss diese Eigenschaft mit "true" gesetzt werden, wenn im Assistent des Clients die initialen Voraussetzungen zur Verwendung gesetzt worden sind.
        /// </summary>
        public bool InitialSetupDone { get; set; }
        /// <summary>
        /// Der Status, der die Mandant beschreibt. Er ist 0 Aktiv bzw Standard, Er ist 2 inaktiv bzw. PROTECTED, Er ist 3 Archiv.
        /// </summary>
        public int StatusID { get; set; }
        /// <summary>
        /// Gibt an, ob Status = 0
        /// </summary>
        [JsonIgnore]
        public bool StatusGueltig { get { return this.StatusID == 0; } }
        /// <summary>
        /// Row version for optimistic concurrency on the tenant record.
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
        /// Every tenant-bound table points back here through MandantID. Deleting a tenant therefore
        /// reaches all of these collections, and loading them eagerly can pull a large part of the
        /// database. These navigations carry no JsonIgnore, so serializing a tenant with loaded
        /// children can run into reference cycles.
        /// </summary>
        public ICollection<Abteilung> Abteilungs { get; set; }
        public ICollection<Auftrag> Auftrags { get; set; }
        public ICollection<Auftragszeit> Auftragszeits { get; set; }
        public ICollection<Buchungsgrund> Buchungsgrunds { get; set; }
        public ICollection<Favorit> Favorits { get; set; }
        public ICollection<FehlzeitenRegel> FehlzeitenRegelns { get; set; }
        public ICollection<FehlzeitenSchluessel> FehlzeitenSchluessels { get; set; }
        public ICollection<Fehlzeit> Fehlzeits { get; set; }
        public ICollection<Kalender> Kalenders { get; set; }
        public ICollection<Konfiguration> Konfigurations { get; set; }
        public ICollection<Lizenz> Lizenzes { get; set; }
        public ICollection<LizenzLog> LizenzLogs { get; set; }
        public ICollection<Mitarbeiter> Mitarbeiters { get; set; }
        public ICollection<Monatsergebnis> Monatsergebnises { get; set; }
        public ICollection<Monatsumbuchung> Monatsumbuchungs { get; set; }
        public ICollection<Monatsabschluss> Monatsabschlusses { get; set; }
        public ICollection<Pause> Pauses { get; set; }
        public ICollection<PausenGruppe> PausenGruppes { get; set; }
        public ICollection<Personalzeit> Personalzeits { get; set; }
        public ICollection<Schichtplan> Schichtplans { get; set; }
        public ICollection<Tagesdaten> Tagesdatens { get; set; }
        public ICollection<Tagesplan> Tagesplans { get; set; }
        public ICollection<TagesplanParameter> TagesplanParameters { get; set; }
        public ICollection<TagesplanParameterGruppe> TagesplanParameterGruppes { get; set; }
        public ICollection<Tagesergebnis> Tagesergebnises { get; set; }
        public ICollection<TagesergebnisKonto> TagesergebnisKontos { get; set; }
        public ICollection<Terminal> Terminals { get; set; }
        public ICollection<TerminalBuchung> TerminalBuchungs { get; set; }
        public ICollection<UmbuchungSchluessel> Umbuchungschluessels { get; set; }
        public ICollection<Wochenplan> Wochenplans { get; set; }
        public ICollection<Wochentag> Wochentags { get; set; }
    }
}

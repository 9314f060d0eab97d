using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Die Lohnart wird im Zeiterfassungssystem benötigt. In ihr wird gespeichert, welche Lohnarten später für jedes einzelne Monatsabschluss exportiert werden.
    /// </summary>
    public class Lohnart : IAuthorizable,IDataInfo
    {
        /// <summary>
        /// ID der Lohnart auf Datenbankebene
        /// </summary>
        public int LohnartID { get; set; }
        /// <summary>
        /// Bezeichnung ist hallt das Wort, das Mitarbeiter bei der Suche, sowie Administratoren bei der Zuordnung zu lesen bekommen. Sinnvollerweise ist hier hallt etwas sinnvolles zuzuordnen, wie Überstunden oder "Urlaub voll".
        /// </summary>
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Die pur im System verwendete Nummer zur Identifizierung. Meistens identisch mit Lohnagentur Nummer, aber nicht zwingend.
        /// </summary>
        public string Nummer { get; set; }
        /// <summary>
        /// Wird vom System verwendet um zu erkennen, ob es sich um die Standardlohnart für den Mandanten handelt. Hiermit wird bestimmt, für welche LOhnart Urlaubstag ODer Fehlzeitenstunden im Exportmechanismus verwendet werden
        /// </summary>
        public bool StandardLohnart { get; set; }
        /// <summary>
        /// Der Mandant, zu dem die Lohnart gehört.
        /// </summary>
        public int MandantID { get; set; }
        /// <summary>
        /// Navigation to the owning tenant; MandantID carries the key, so setting only the ID is
        /// enough to link the record.
        /// </summary>
        public virtual Mandant Mandant { get; set; }
        /// <summary>
        /// Der Status, der die Lohnart beschreibt. Er ist 0 Aktiv bzw Standard, Er ist 2 inaktiv bzw. PROTECTED, Er ist 3 Archiv.
        /// </summary>
        public int StatusID { get; set; }
        /// <summary>
        /// Row version for optimistic concurrency: a save fails when another writer changed the row
        /// since it was read.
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
        /// Export settings are left out of JSON so that serializing a wage type does not pull in
        /// its export records and loop back through their Lohnart reference.
        /// </summary>
        [JsonIgnore]
        public virtual LohnartDatevLodas LohnartDatevLodas { get; set; }
        /// <summary>
        /// The LuG export settings use the LohnartDatev type, a different type from the LODAS
        /// settings above.
        /// </summary>
        [JsonIgnore]
        public virtual LohnartDatev LohnartDatevLuG { get; set; }
        [JsonIgnore]
        public ICollection<FehlzeitenSchluessel> FehlzeitenSchluessels { get; set; }
        /// <summary>
        /// Per-department export switches for this wage type, also kept out of JSON.
        /// </summary>
        [JsonIgnore]
        public ICollection<LohnartExportKonfiguration> LohnartExportKonfigurations { get; set; }

    }
}

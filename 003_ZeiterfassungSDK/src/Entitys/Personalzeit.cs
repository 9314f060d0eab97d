using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Die Personalzeit stellt eines Zeitraumes auf dem Mitarbeiter with Start and Ende.
    /// </summary>
    public class Personalzeit
    {
        /// <summary>
        /// One work-time entry of an employee. A null Ende means the entry is still open.
        /// </summary>
        public int PersonalzeitID { get; set; }
        public int MitarbeiterID { get; set; }
        public virtual Mitarbeiter Mitarbeiter { get; set; }
        public DateTime Start { get; set; }
        public DateTime? Ende { get; set; }
        /// <summary>
        /// Macht aus den einzelnen Timestamps einen gebrauchsfertigen String zur Anzeige per UI
        /// </summary>
        public string StartEndeMatchCode
        {
            get
            {
                // Uses the evaluated times. Null values format as empty text, so the result is " -
                // " until the entry has been evaluated.
                return string.Format("{0:HH:mm} - {1:HH:mm}", this.GewertetStart, this.GewertetEnde);
            }
        }
        /// <summary>
        /// Hat entweder paarige oder nicht paarige Zeitwerte und ist dann "Offen" im Titel, der für die Anzeige verwendbar ist
        /// </summary>
        public string TitleMatchCode
        {
            get
            {
                // Ends in a trailing space when the entry is closed.
                return "Personalzeit " + (this.Ende.HasValue ? "" : "(Offen)");
            }
        }
        public string Bemerkung { get; set; }
        /// <summary>
        /// Device the entry came from; it is required, since DeviceID is not nullable.
        /// </summary>
        public int DeviceID { get; set; }
        public virtual Device Device { get; set; }
        public int? BuchungsgrundID { get; set; }
        public virtual Buchungsgrund Buchungsgrund { get; set; }
        /// <summary>
        /// The Gewertet fields hold the evaluated result and stay null until the entry has been
        /// evaluated.
        /// </summary>
        public bool Gewertet { get; set; }
        public DateTime? GewertetStart { get; set; }
        public DateTime? GewertetEnde { get; set; }

        public DateTime? GewertetDatum { get; set; }
        public int? GewertetDauer { get; set; }
        public int? GewertetDauerAbzug { get; set; }
        /// <summary>
        /// Null until the entry has been exported.
        /// </summary>
        public DateTime? Exportdatum { get; set; }
        public string FremdID { get; set; }
        public int StatusID { get; set; }
        public int MandantID { get; set; }
        public virtual Mandant Mandant { get; set; }
        /// <summary>
        /// Row version for optimistic concurrency on the entry.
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
        /// Alle Unterbrechungen, die ein Kommen und ein Gehen in zwei Personalzeiten zerteilen
        /// </summary>
        public ICollection<PersonalzeitUnterbrechung> PersonalzeitUnterbrechungs { get; set; }
        /// <summary>
        /// Change history of the entry.
        /// </summary>
        public ICollection<PersonalzeitVerlaufEintrag> PersonalzeitVerlaufEintrags { get; set; }
    }
}

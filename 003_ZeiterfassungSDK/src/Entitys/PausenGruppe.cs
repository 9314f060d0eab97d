using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Die PausenGruppe  ist in der du gesetzt werden - und an Mitarbeitende, gültig ab einem bestimmten Termin und ggf. bis zu einem berstimmten Termin Endet somit die Festlegung. Ist das " bis" nicht gesetzt, dann gilt es bis zur nächsten Gültigkeit, wenn ab und bis identisch ist. Auf diese Weise wird bestimmt, welche Gesetze zu welchem Zeitpunkt änderungsfest und verfolgbar sind.
    /// </summary>
    public class PausenGruppe : IDataInfo, IAuthorizable
    {
        /// <summary>
        /// Named group of breaks that day plans, daily data and daily results refer to.
        /// </summary>
        public int PausenGruppeID { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public int StatusID { get; set; }
        public int MandantID { get; set; }
        public virtual Mandant Mandant { get; set; }
        /// <summary>
        /// Row version for optimistic concurrency on the group.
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
        public ICollection<Pause> Pauses { get; set; }
        public ICollection<Tagesdaten> Tagesdatens { get; set; }
        public ICollection<Tagesergebnis> Tagesergebnises { get; set; }
        public ICollection<Tagesplan> Tagesplans { get; set; }
    }
}

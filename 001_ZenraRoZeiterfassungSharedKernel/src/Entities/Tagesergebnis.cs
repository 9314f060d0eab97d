/*
 * Holds the computed figures for one Mitarbeiter on one Datum within a Mandant, alongside optional
 * links to a plan, pause group and parameter group. All figures are plain settable values, and
 * further accounts hang off the TagesergebnisKontos list.
 */
using System;
using System.Collections.Generic;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    /// <summary>
    /// Record equality covers every property, including the TagesergebnisKontos list, which is
    /// compared through the list's own Equals.
    /// </summary>
    public record Tagesergebnis : ArchiveableEntityBase,IIdentifiable<int>,ITendantAuthorizable, IUserAuthorizable
    {
        public int Id { get; set; }

        public DateTime Datum { get; set; }

        public int MitarbeiterID { get; set; }
        public Mitarbeiter Mitarbeiter { get; set; }

        public int? TagesplanID { get; set; }
        public Tagesplan Tagesplan { get; set; }

        public int? PausenGruppeID { get; set; }
        public PausenGruppe PausenGruppe { get; set; }

        public int? TagesplanParameterGruppeID { get; set; }
        public TagesplanParameterGruppe TagesplanParameterGruppe { get; set; }

        /// <summary>
        /// These int values are stored as they are given. Nothing here derives one from another or
        /// limits their range.
        /// </summary>
        public int Sollzeit { get; set; }
        public int Pausenzeit { get; set; }
        public int Pausenabzugzeit { get; set; }
        public int Istzeit { get; set; }
        public int Normalzeit { get; set; }
        public int FehlzeitenZeit { get; set; }

        public int Gleitzeit { get; set; }

        public int Konto1zeit { get; set; }
        public int Konto2zeit { get; set; }
        public int Konto3zeit { get; set; }

        /// <summary>
        /// Bemerkung is the only reference property here that carries the nullable annotation.
        /// </summary>
        public string? Bemerkung { get; set; }

        /// <summary>
        /// Urlaubskonto is the only decimal among the figures, so only it can hold fractional
        /// amounts.
        /// </summary>
        public decimal Urlaubskonto { get; set; }

        public int Anwesendzeit { get; set; }

        public int NichtGewertetzeit { get; set; }

        public int MandantID { get; set; }
        public Mandant Mandant { get; set; }

        // Erweiterung für die Auswertung allgemeine Stundenkonten > 3
        public List<Entities.TagesergebnisKonto> TagesergebnisKontos { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ZeiterfassungSDK.Core;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Abbildung der Umbuchungen für den Monatsabschluss 
    /// </summary>
    public class Monatsumbuchung : IDataInfo , IAuthorizable
    {
        /// <summary>
        /// ID auf Datenbankebene der Monatsumbuchung
        /// </summary>
        public int MonatsumbuchungID { get; set; }
        /// <summary>
        /// Fremdschlüssel auf den Mitarbeiter
        /// </summary>
        public int MitarbeiterID { get; set; }
        /// <summary>
        /// Mitarbeiter, auf den die Monatsumbuchung anzuwenden ist
        /// </summary>
        public Mitarbeiter Mitarbeiter { get; set; }
        /// <summary>
        /// Welcher Monat betroffen ist (die Monate werden immer auf den ersten des Monats gesetzt)
        /// </summary>
        public DateTime Monat { get; set; }
        /// <summary>
        /// Position of the reposting within the employee's month.
        /// </summary>
        public int Pos { get; set; }
        /// <summary>
        /// Die Quelle der Monatsumbuchung. Die Quelle wird im Regelfall immer aktiv gebucht. Sie ist eine Art Lohnart, der nach bestimmten Regeln dann aufgelöst und in das Ergebnis geschrieben wird. Sie sind immer einzelne Buchungskomponenten im Gegensatz zum Ziel.
        /// </summary>
        public string Quelle { get; set; }
        /// <summary>
        /// Das Ziel der Umbuchung. In der Regel wird hier immer eine Lohnart angegeben. Ist es ein Konto1,2 oder 3 des Planers wird deren Lohnart verwendet. Das Ziel kann auch eine Lohnart sein die nicht in der Quelle vorkommt, um die Auswertung nur nach Ziel machen zu können. Überstunden sind ein Beispiel. Nachtzuschlag könnte sowohl von Normalzeiten als auch von Tagesausgleichsstunden erzeugt werden, so dass Nachtzuschlag nicht als Quelle gebucht werden wird. Das Ziel ist das primäre Verfahren und wird als Quelle abgelöst, wenn es sich im Ziel um eine Lohnart handelt die der Espace kennt. Wird also U-Stunden wegen Nacht aufgelöst wurde wird die "Umbuchung-Nacht" der U-Stunden wieder auf die "U-Stunden" abgelöst.
        /// </summary>
        public string Ziel { get; set; }
        /// <summary>
        /// Optional wage type. ZielMatchCode falls back to its Bezeichnung only when Ziel is blank.
        /// </summary>
        public int? LohnartID { get; set; }
        public Lohnart Lohnart { get; set; }
        /// <summary>
        /// Shows Ziel when it is set. When Ziel is empty it uses the wage type name, which is null
        /// when no Lohnart is loaded.
        /// </summary>
        public string ZielMatchCode { get { return string.IsNullOrWhiteSpace(this.Ziel) ? this.Lohnart?.Bezeichnung : this.Ziel; } }
        /// <summary>
        /// Erklärung des Grund für die manuelle Umbuchung
        /// </summary>
        public string Bemerkung { get; set; }
        /// <summary>
        /// Manche Programme Lohnagentur können keine Zeitquellen definieren, sondern definieren nur Geldquellen. Im Falle des % Wertes in der Quelle muss also der Zuschlag des Wertes als Faktor übergeben werden
        /// </summary>
        [Column(TypeName = "decimal(7, 2)")]
        public decimal Faktor { get; set; }
        /// <summary>
        /// Stundenwert in Dezimalform des Wertes in der Quelle
        /// </summary>
        [Column(TypeName = "decimal(7, 2)")]
        public decimal Zeitquelle { get; set; }
        /// <summary>
        /// Stundenwert in HHH.hh oder Industriezeitwert von Quelle
        /// </summary>
        public IndustrieTimespan ZeitquelleIndustrie
        {
            // Quelle "U" switches the conversion mode. A null Quelle throws here, so Quelle must
            // be set before this is read.
            get { return new IndustrieTimespan(Zeitquelle, this.Quelle.Equals("U")); }
            // The setter is empty on purpose, so writes are dropped and the value is always
            // derived from Zeitquelle.
            set {  }
        }
        /// <summary>
        /// Stundenwert als Zeitwert von Quelle
        /// </summary>
        public Zeitspanne ZeitquelleZeitspanne
        {
            // Same "U" rule as above; a null Quelle throws here too.
            get { return new Zeitspanne(Zeitquelle, this.Quelle.Equals("U")); }
            set { }
        }
        /// <summary>
        /// Stundenwert in Dezimalform des Wertes im Ziel
        /// </summary>
        [Column(TypeName = "decimal(7, 2)")]
        public decimal Zeitziel { get; set; }
        /// <summary>
        /// Stundenwert in HHH.hh oder Industriezeitwert von Ziel
        /// </summary>
        public IndustrieTimespan ZeitzielIndustrie
        {
            // When Ziel is null, the Quelle decides the "U" mode, which then must not be null
            // either.
            get { return new IndustrieTimespan(Zeitziel, this.Ziel == null ? this.Quelle.Equals("U") : this.Ziel.Equals("U")); }
            set {  }
        }
        /// <summary>
        /// Stundenwert als Zeitwert von Ziel
        /// </summary>
        public Zeitspanne ZeitzielZeitspanne
        {
            // Unlike the industrial variant, a null Ziel means false and does not fall back to
            // Quelle.
            get { return new Zeitspanne(Zeitziel, this.Ziel == null ? false : this.Ziel.Equals("U")); }
            set {  }
        }
        /// <summary>
        /// Der Status der Monatsumbuchung (0=aktiv,2=protected,3=archiv)
        /// </summary>
        public int StatusID { get; set; }
        /// <summary>
        /// Der Mandant, welcher der Monatsumbuchungszeit gehört
        /// </summary>
        public int MandantID { get; set; }
        /// <summary>
        /// Tenant navigation; MandantID carries the key.
        /// </summary>
        public Mandant Mandant { get; set; }
        /// <summary>
        /// Row version for optimistic concurrency on the reposting.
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
    }
}

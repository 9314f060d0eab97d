/*
 * Holds one Tagesergebnis row for a Datum and MitarbeiterID: identifiers and names, related lists,
 * five nullable Start/Ende pairs and integer time amounts. Most integer amounts get two views, an
 * IndustrieTimespan and a Zeitspanne, each built anew from the int on every read. Their setters do
 * nothing, so the int properties are the only stored values. The [NotMapped] members and the Sum
 * properties are computed on read, so they follow any change to the fields and lists they use.
 */
using System.ComponentModel.DataAnnotations.Schema;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.DTOs
{
    public class VerwaltungTagesergebnisDTO
    {
        public int TagesergebnisID { get; set; }
        public DateTime Datum { get; set; }
        public int MitarbeiterID { get; set; }
        public string? MitarbeiterPersonalnummer { get; set; }
        public string? MitarbeiterMatchCode { get; set; }

        public int? TagesdatenID { get; set; }
        /// <summary>
        /// True exactly when TagesdatenID has a value; [NotMapped] keeps Entity Framework from
        /// mapping it to a column, and it is recomputed on each read.
        /// </summary>
        [NotMapped]
        public bool IsOverridden => TagesdatenID.HasValue;
        public int? TagesplanID { get; set; }
        public string? TagesplanName { get; set; }
        public int? TagesplanFarbe { get; set; }
        public int? TagesplanParameterGruppeID { get; set; }
        public string? TagesplanBezeichnung { get; set; }

        public int? PausenGruppeID { get; set; }
        public string? PausenGruppeName { get; set; }
        public int Tag { get; set; }
        public int Kalenderwoche { get; set; }
        public bool Mehrarbeitfreigabe { get; set; }

        /// <summary>
        /// Both Personalzeit lists may be null; AdditionalTimes treats a null list as empty.
        /// </summary>
        public List<Personalzeit>? Personalzeits { get; set; }
        public List<Personalzeit>? PersonalzeitsNichtGewertet { get; set; }
        /// <summary>
        /// Counts the entries of Personalzeits after the first four and adds every entry of
        /// PersonalzeitsNichtGewertet. Example: 6 and 2 entries give (6 − 4) + 2 = 4; 3 and 1 give
        /// 0 + 1 = 1; two null lists give 0.
        /// </summary>
        [NotMapped]
        public int AdditionalTimes
        {
            get
            {
                int sum = 0;
                sum += Personalzeits is not null ? Personalzeits.Count : 0;
                // Clamps at zero, so four or fewer Personalzeits add nothing instead of a negative
                // count.
                sum = sum >= 4 ? sum - 4 : 0;
                sum += PersonalzeitsNichtGewertet is not null ? PersonalzeitsNichtGewertet.Count : 0;
                return sum;
            }
        }
        /// <summary>
        /// Yields an empty string when AdditionalTimes is 0 or less, otherwise a plus sign and the
        /// count, e.g. "+4"; AdditionalTimes is recomputed for each use.
        /// </summary>
        [NotMapped]
        public string AdditionalTimesStr
        {
            get
            {
                if (AdditionalTimes <= 0)
                {
                    return string.Empty;
                }

                return "+" + AdditionalTimes;
            }
        }

        public List<Fehlzeit>? Fehlzeits { get; set; }
        public List<VerwaltungLogTerminalDTO>? VerwaltungLogTerminalDTOs { get; set; }
        public List<TagesergebnisKonto>? TagesergebnisKontos { get; set; }
        public List<PersonalzeitUnterbrechung>? PersonalzeitUnterbrechungs { get; set; }

        public DateTime? Start { get; set; }
        public DateTime? Ende { get; set; }
        public DateTime? Start1 { get; set; }
        public DateTime? Ende1 { get; set; }
        public DateTime? Start2 { get; set; }
        public DateTime? Ende2 { get; set; }
        public DateTime? Start3 { get; set; }
        public DateTime? Ende3 { get; set; }
        public DateTime? Start4 { get; set; }
        public DateTime? Ende4 { get; set; }

        /// <summary>
        /// Sollzeit is the stored value; SollzeitIndustrie and SollzeitZeitspanne below only wrap
        /// it.
        /// </summary>
        public int Sollzeit { get; set; }

        /// <summary>
        /// Returns a new IndustrieTimespan from Sollzeit on every read; the empty setter ignores
        /// assignments, so changing Sollzeit is the only way to change it. Every Industrie and
        /// Zeitspanne property below follows this same pattern for its int.
        /// </summary>
        public IndustrieTimespan SollzeitIndustrie
        {
            get { return new(Sollzeit); }
            set { }
        }

        public Zeitspanne SollzeitZeitspanne
        {
            get { return new(Sollzeit); }
            set { }
        }

        /// <summary>
        /// Pausenzeit, Pausenzeitabzug and Pausengewertet are three separate stored amounts; no
        /// code here derives one from another.
        /// </summary>
        public int Pausenzeit { get; set; }

        public IndustrieTimespan PausenzeitIndustrie
        {
            get { return new(Pausenzeit); }
            set { }
        }

        public Zeitspanne PausenzeitZeitspanne
        {
            get { return new(Pausenzeit); }
            set { }
        }

        public int Pausenzeitabzug { get; set; }
        
        public IndustrieTimespan PausenzeitabzugIndustrie
        {
            get { return new(Pausenzeitabzug); }
            set { }
        }

        public Zeitspanne PausenzeitabzugZeitspanne
        {
            get { return new(Pausenzeitabzug); }
            set { }
        }

        public int Pausengewertet { get; set; }
        
        public IndustrieTimespan PausengewertetIndustrie
        {
            get { return new(Pausengewertet); }
            set { }
        }

        public Zeitspanne PausengewertetZeitspanne
        {
            get { return new(Pausengewertet); }
            set { }
        }

        /// <summary>
        /// Istzeit is stored as given and is not computed here from Start, Ende or the pause
        /// amounts.
        /// </summary>
        public int Istzeit { get; set; }
        
        public IndustrieTimespan IstzeitIndustrie
        {
            get { return new(Istzeit); }
            set { }
        }

        public Zeitspanne IstzeitZeitspanne
        {
            get { return new(Istzeit); }
            set { }
        }

        public int Normalzeit { get; set; }
        
        public IndustrieTimespan NormalzeitIndustrie
        {
            get { return new(Normalzeit); }
            set { }
        }

        public Zeitspanne NormalzeitZeitspanne
        {
            get { return new(Normalzeit); }
            set { }
        }

        public int Fehlzeitenzeit { get; set; }
        
        public IndustrieTimespan FehlzeitenzeitIndustrie
        {
            get { return new(Fehlzeitenzeit); }
            set { }
        }

        public Zeitspanne FehlzeitenzeitZeitspanne
        {
            get { return new(Fehlzeitenzeit); }
            set { }
        }

        public int Gleitzeit { get; set; }
        
        public IndustrieTimespan GleitzeitIndustrie
        {
            get { return new(Gleitzeit); }
            set { }
        }

        public Zeitspanne GleitzeitZeitspanne
        {
            get { return new(Gleitzeit); }
            set { }
        }

        /// <summary>
        /// Konto1zeit to Konto3zeit are separate stored amounts, independent of the
        /// TagesergebnisKontos list and its sum.
        /// </summary>
        public int Konto1zeit { get; set; }
        
        public IndustrieTimespan Konto1zeitIndustrie
        {
            get { return new(Konto1zeit); }
            set { }
        }

        public Zeitspanne Konto1zeitZeitspanne
        {
            get { return new(Konto1zeit); }
            set { }
        }

        public int Konto2zeit { get; set; }
        
        public IndustrieTimespan Konto2zeitIndustrie
        {
            get { return new(Konto2zeit); }
            set { }
        }

        public Zeitspanne Konto2zeitZeitspanne
        {
            get { return new(Konto2zeit); }
            set { }
        }

        public int Konto3zeit { get; set; }
        
        public IndustrieTimespan Konto3zeitIndustrie
        {
            get { return new(Konto3zeit); }
            set { }
        }

        public Zeitspanne Konto3zeitZeitspanne
        {
            get { return new(Konto3zeit); }
            set { }
        }

        public string? Bemerkung { get; set; }
        /// <summary>
        /// Urlaubskonto is a decimal and, unlike the int amounts, has no timespan views.
        /// </summary>
        public decimal Urlaubskonto { get; set; }

        /// <summary>
        /// Innerhalb einer Buchungsperiode wird die Anwesendzeit ermittelt.
        /// </summary>
        public int Anwesendzeit { get; set; }
        
        public IndustrieTimespan AnwesendzeitIndustrie
        {
            get { return new(Anwesendzeit); }
            set { }
        }

        public Zeitspanne AnwesendzeitZeitspanne
        {
            get { return new(Anwesendzeit); }
            set { }
        }

        public int NichtGewertetzeit { get; set; }
        
        public IndustrieTimespan NichtGewertetzeitIndustrie
        {
            get { return new(NichtGewertetzeit); }
            set { }
        }

        public Zeitspanne NichtGewertetzeitZeitspanne
        {
            get { return new(NichtGewertetzeit); }
            set { }
        }

        /// <summary>
        /// Adds the Dauer of each PersonalzeitUnterbrechung; a null list gives 0 through the ??
        /// operator, and an empty list gives 0 from Sum.
        /// </summary>
        public int UnterbrechungSum => PersonalzeitUnterbrechungs?.Select(x => x.Dauer).Sum() ?? 0;

        public IndustrieTimespan UnterbrechungenIndustrie
        {
            // Recomputes the sum instead of reading UnterbrechungSum; when the list is null the
            // constructor receives null rather than 0.
            get { return new(PersonalzeitUnterbrechungs?.Select(x => x.Dauer).Sum()); }
            set { }
        }

        public Zeitspanne UnterbrechungenZeitspanne
        {
            get { return new(PersonalzeitUnterbrechungs?.Select(x => x.Dauer).Sum()); }
            set { }
        }

        /// <summary>
        /// Innerhalb einer Buchungsperiode wird die Summe der Tagesergebniskonten ermittelt.
        /// </summary>
        public int SumTagesergebnisKontos => TagesergebnisKontos?.Sum(x => x.Zeit) ?? 0;
        
        /// <summary>
        /// Wraps SumTagesergebnisKontos, which adds Zeit over TagesergebnisKontos and is 0 when the
        /// list is null or empty; the setter ignores values.
        /// </summary>
        public IndustrieTimespan SumTagesergebnisKontosIndustrie
        {
            get { return new(SumTagesergebnisKontos); }
            set { }
        }
        public Zeitspanne SumTagesergebnisKontosZeitspanne
        {
            get { return new(SumTagesergebnisKontos); }
            set { }
        }

    }
}

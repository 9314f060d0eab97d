/*
 * Carries a Zeit and Tage total per MitarbeiterID, Monat, LohnartID and TagesergebnisTypID.
 * ZeitIndustrie and ZeitZeitspanne build fresh wrappers from Zeit on each read.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.DTOs
{
    public class VerwaltungTagesergebnisKontoDTO
    {
        public int MitarbeiterID { get; set; }
        public DateTime Monat { get; set; }
        public int LohnartID { get; set; }
        public string? LohnartBezeichnung { get; set; }
        public int TagesergebnisTypID { get; set; }
        public string? TagesergebnisTyp { get; set; }
        public double Tage { get; set; }
        public int Zeit { get; set; }

        /// <summary>
        /// The setter discards any value, so changing the time means setting Zeit; both wrappers
        /// follow it at once.
        /// </summary>
        public IndustrieTimespan ZeitIndustrie
        {
            get { return new(Zeit); }
            set { }
        }

        public Zeitspanne ZeitZeitspanne
        {
            get { return new(Zeit); }
            set { }
        }
    }
}

/*
 * Data holder for one mobile overview row: an Auftragszeit plus display time, Gewertet text,
 * Auftrag text and a Gültig flag.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.Models
{
    public class AZEMobileOverview
    {
        public AZEMobileOverview() { }

        public Auftragszeit AZE { get; set; }
        public string Anzeigezeit { get; set; }
        public string Gewertet { get; set; }
        public string Auftrag { get; set; }
        public bool Gültig { get; set; }
    }
}

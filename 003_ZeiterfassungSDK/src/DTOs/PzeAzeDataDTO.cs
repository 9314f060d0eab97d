using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// Work and order times of one employee, one PzeAzeDTO per day.
    /// </summary>
    public class PzeAzeDataDTO
    {
        public int MitarbeiterID { get; set; }
        public string MitarbeiterPersonalnummer { get; set; }
        public List<PzeAzeDTO> PzeAzeDTOs { get; set; } = new();
    }

    /// <summary>
    /// One day. SumAze, SumPZE and Istzeit are minutes, Verteilt is the share of AZE in PZE in percent.
    /// </summary>
    public class PzeAzeDTO
    {
        public DateTime Datum { get; set; }
        public DateTime? StartZeit { get; set; }
        public DateTime? EndZeit { get; set; }
        public List<MinimalPersonalzeitDTO> MinimalPersonalzeitDTOs { get; set; } = new();
        public List<MinimalAuftragszeitDTO> MinimalAuftragszeitDTOs { get; set; } = new();
        public List<PersonalzeitUnterbrechung> PersonalzeitUnterbrechungens { get; set; } = new();
        public List<Fehlzeit> Fehlzeits { get; set; } = new();
        public int SumAze { get; set; }
        public int SumPZE { get; set; }
        public int Istzeit { get; set; }
        public decimal Verteilt { get; set; }
        public bool VerteiltAusreichend { get; set; }
    }

    public class MinimalAuftragszeitDTO
    {
        public int AuftragszeitID { get; set; }
        public DateTime Start { get; set; }
        public DateTime? Ende { get; set; }
        public int Dauer { get; set; }
        public DateTime? Exportdatum { get; set; }
        public string AuftragAuftragsnummer { get; set; }
        public string AuftragBezeichnung { get; set; }
        public string AuftragBezeichnung2 { get; set; }
    }
}

using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using ZeiterfassungSDK.Core.Classes;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert eine Zeitbuchung auf einen Auftrag für einen Mitarbeiter.
/// Verwaltet Startzeit, Endzeit, Dauer und optionale Bemerkungen.
/// </summary>
public record Auftragszeit : ArchiveableEntityBase, ITendantAuthorizable, IOrderAuthorizable, IIdentifiable<int>, IExternalIdentifiable, IUserAuthorizable
{
    /// <summary>
    /// Eindeutige ID der Zeitbuchung (Primärschlüssel)
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Fremdschlüssel zum zeitbuchenden Mitarbeiter
    /// </summary>
    public int MitarbeiterID { get; set; }
    
    /// <summary>
    /// Navigation zum zeitbuchenden Mitarbeiter
    /// </summary>
    public virtual Mitarbeiter? Mitarbeiter { get; set; }
    
    /// <summary>
    /// Fremdschlüssel zum angebuchten Auftrag
    /// </summary>
    public int AuftragID { get; set; }
    
    /// <summary>
    /// Navigation zum angebuchten Auftrag
    /// </summary>
    public virtual Auftrag? Auftrag { get; set; }
    
    /// <summary>
    /// Startzeit der Zeitbuchung
    /// </summary>
    public DateTime Start { get; set; } = DateTime.Now;
    
    /// <summary>
    /// Endzeit der Zeitbuchung (null wenn noch offen)
    /// </summary>
    public DateTime? Ende { get; set; }
    
    /// <summary>
    /// Bemerkung zur Zeitbuchung
    /// </summary>
    public string? Bemerkung { get; set; }
    
    /// <summary>
    /// Dauer der Buchung in Minuten
    /// </summary>
    public int Dauer { get; set; }
    
    /// <summary>
    /// Dauer in Stunden und Minuten, zur Anzeige (nicht im JSON)
    /// </summary>
    [JsonIgnore, IgnoreDataMember]
    public Zeitspanne DauerZeitspanne => new(Dauer);
    
    /// <summary>
    /// Dauer in Industriestunden, zur Anzeige (nicht im JSON)
    /// </summary>
    [JsonIgnore, IgnoreDataMember]
    public IndustrieTimespan DauerIndustrie => new(Dauer);
    
    /// <summary>
    /// Datum des letzten Export-Vorgangs (null wenn noch nicht exportiert)
    /// </summary>
    public DateTime? Exportdatum { get; set; }
    
    /// <summary>
    /// Fremdsystem-ID
    /// </summary>
    public string? FremdId { get; set; }
    
    /// <summary>
    /// Fremdschlüssel zum Mandanten
    /// </summary>
    public int MandantID { get; set; }
    
    /// <summary>
    /// Navigation zum Mandanten
    /// </summary>
    public virtual Mandant? Mandant { get; set; }
}

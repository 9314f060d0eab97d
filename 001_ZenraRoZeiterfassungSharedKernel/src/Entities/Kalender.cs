/*
 * Models one archivable calendar day tied to a tenant through MandantID. It holds the date,
 * working-day and holiday flags, integer week and month values, an optional remark and an optional
 * half-day flag.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Kalender : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    
    public DateTime Tag { get; set; }
    
    public bool Arbeitstag { get; set; }
    
    public bool Feiertag { get; set; }
    
    public int JahrWoche { get; set; }
    
    public int JahrMonat { get; set; }
    
    public string? Bemerkung { get; set; }
    
    /// <summary>
    /// This is the foreign key to Mandant. The navigation property below is nullable and may be
    /// left unloaded even when the key is set.
    /// </summary>
    public int MandantID { get; set; }
    
    /// <summary>
    /// The nullable bool has three states, so null is distinct from false.
    /// </summary>
    public bool? Halbtags { get; set; }

    public Mandant? Mandant { get; set; }
}

/*
 * Links one tenant to one configuration option and stores an optional text value. Both links are
 * exposed as an int key plus a navigation property.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Konfiguration : EntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }

    /// <summary>
    /// Nullable, so a row can exist for an option and tenant without any stored value.
    /// </summary>
    public string? Wert { get; set; }
    
    public int KonfigurationOptionID { get; set; }
    public KonfigurationOption KonfigurationOption { get; set; }
    
    public int MandantID { get; set; }
    public Mandant Mandant { get; set; }
}

/*
 * Holds one queued notification for a tenant (MandantID), linked to its NotificationConfiguration
 * and optionally to a Mitarbeiter, with subject, message text and an optional due date; IsSend
 * tracks whether it went out.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;



public record PendingNotification : EntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }

    public int NotificationConfigurationID { get; set; }
    public NotificationConfiguration? NotificationConfiguration { get; set; }

    public int? MitarbeiterID { get; set; } //PDF Export des Mitarbeiters
    public Mitarbeiter? Mitarbeiter { get; set; }

    public int MandantID { get; set; }
    public Mandant? Mandant { get; set; }

    public bool IsSend { get; set; } = false;

    /// <summary>
    /// RefID is a non-nullable int, so it reads 0 when never assigned.
    /// </summary>
    public int RefID { get; set; }
    public DateTime? DueDate { get; set; }

    public string? Subject { get; set; }
    public string? MessageConent { get; set; }
}

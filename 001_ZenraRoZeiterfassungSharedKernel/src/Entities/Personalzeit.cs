/*
 * Defines a Mitarbeiter's time entry, recorded on a Device, with its raw start and end and its
 * evaluated ("gewertet") times and minute durations, plus lists of interruptions and history
 * entries, all scoped to a tenant through MandantID.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record PersonalzeitUnterbrechung : ITendantAuthorizable
{

    /// <summary>
    /// This defaults to true, unlike Personalzeit.Gewertet, which defaults to false.
    /// </summary>
    public bool Gewertet { get; set; } = true; // wurden die minuten bereits gewertet?
    public DateTime? Ende { get; set; }
    public string? AnonymousNote { get; set; }
    public string? Bemerkung { get; set; }

    public int? BuchungsgrundID { get; set; }
    public Buchungsgrund? Buchungsgrund { get; set; }

    public int MandantID { get; set; }
    /// <summary>
    /// null! only silences the nullable warning; the property stays null until assigned or loaded.
    /// </summary>
    public Mandant Mandant { get; set; } = null!;
}

public partial record PersonalzeitVerlaufEintrag : ITendantAuthorizable
{

    /// <summary>
    /// Set in UTC when the record is constructed, unless overwritten.
    /// </summary>
    public DateTime Zeitpunkt { get; set; } = DateTime.UtcNow;
    public string Aktion { get; set; } = string.Empty; // z.B. Erstellt, Korrigiert, Abgeschlossen, PDF-Export, Storno
    public string? Details { get; set; } // z.B. JSON Snapshot der Zeit
    public string? ActorData { get; set; }

    public int MandantID { get; set; }
    public Mandant Mandant { get; set; } = null!;
}

public record Personalzeit : ArchiveableEntityBase, IIdentifiable<int>, IUserAuthorizable, ITendantAuthorizable, IExternalIdentifiable
{
    public int Id { get; set; }

    public int MitarbeiterID { get; set; }
    public Mitarbeiter? Mitarbeiter { get; set; }

    public DateTime Start { get; set; }
    /// <summary>
    /// Nullable, so an entry can exist without an end time.
    /// </summary>
    public DateTime? Ende { get; set; }
    public string? Bemerkung { get; set; }
    public int DeviceID { get; set; }
    public Device? Device { get; set; }

    public int? BuchungsgrundID { get; set; }
    public Buchungsgrund? Buchungsgrund { get; set; }

    public bool Gewertet { get; set; } //werden die Minuten bereits verrechnet
    public DateTime? GewertetStart { get; set; } //Gewerteter Start
    public DateTime? GewertetEnde { get; set; } // Gewertetes Ende
    public DateTime? GewertetDatum { get; set; } // Bezugstag der Wertung 
    /// <summary>
    /// These two minute values are nullable and are not tied to the Gewertet flag by this code.
    /// </summary>
    public int? GewertetDauer { get; set; } //in minuten
    public int? GewertetDauerAbzug { get; set; } //in minuten

    public DateTime? Exportdatum { get; set; }

    public string? FremdId { get; set; }

    public int MandantID { get; set; }
    public Mandant Mandant { get; set; } = null!;

    /// <summary>
    /// Both lists are nullable, so null and an empty list are distinct states.
    /// </summary>
    public List<PersonalzeitUnterbrechung>? PersonalzeitUnterbrechungs { get; set; }
    public List<PersonalzeitVerlaufEintrag>? PersonalzeitVerlaufEintrags { get; set; }
}

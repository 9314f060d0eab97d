/*
 * Record pairing one DatevProfil with one Lohnart through ID and navigation properties, with
 * settings for that pair: fill flags, a fill value, two factors, cost assignments and a remark. It
 * implements ITendantAuthorizable and holds MandantID with Mandant, so each row carries its own
 * Mandant reference.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;


namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Declared as a record, so equality compares property values, including inherited ones, rather
/// than references.
/// </summary>
public record DatevProfilLohnarten
    : EntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public int DatevProfilID { get; set; }
    public DatevProfil DatevProfil { get; set; }
    public int LohnartID { get; set; }
    public Lohnart Lohnart { get; set; }
    public bool FillKalendertag { get; set; }
    public string Ausfallschluessel { get; set; }
    public string DatevLohnart { get; set; }
    public bool FillStundenanzahl { get; set; }
    public bool FillTagesanzahl { get; set; }
    public int FillWert { get; set; }
    public double AbwFaktor { get; set; }
    public double Lohnveraenderung { get; set; }
    public string Kostenstelle { get; set; }
    public string Kostentraeger { get; set; }
    public string Bemerkung { get; set; }
    public int MandantID { get; set; }
    public Mandant Mandant { get; set; }
}

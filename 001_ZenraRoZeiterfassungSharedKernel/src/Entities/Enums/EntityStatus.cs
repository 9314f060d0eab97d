/*
 * Three states; Active and Aktiv are aliases sharing Gueltig's value, zero.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum EntityStatus
{
    Gueltig,
    Archiviert,
    Versteckt,
    Active = Gueltig,
    Aktiv = Gueltig
}

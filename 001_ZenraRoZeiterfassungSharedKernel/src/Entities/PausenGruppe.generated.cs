/*
 * Adds collection properties to PausenGruppe, with one list per related record type.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

partial record PausenGruppe
{
    public List<Pause> Pauses { get; set; }

    public List<Tagesdaten> Tagesdatens { get; set; }

    public List<Tagesergebnis> Tagesergebnises { get; set; }

    public List<Tagesplan> Tagesplans { get; set; }
}

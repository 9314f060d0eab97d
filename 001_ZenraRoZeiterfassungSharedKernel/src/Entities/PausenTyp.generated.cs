/*
 * Adds to PausenTyp the Pause records that point to it.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

partial record PausenTyp
{
    public List<Pause> Pauses { get; set; }
}

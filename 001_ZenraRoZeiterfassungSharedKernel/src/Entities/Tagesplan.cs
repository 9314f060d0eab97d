/*
 * Describes a Tagesplan owned by one Mandant: name, optional ARGB value, time-of-day bounds with
 * day flags, integer time limits, optional group links, and lists of the records that refer back
 * to it.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

public record Tagesplan : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Beschreibung { get; set; }
    public int? ARGB { get; set; }
    /// <summary>
    /// StartMin and EndeMax are nullable, so a plan may lack outer bounds, while StartNormal and
    /// EndeNormal always hold a value; each bound has its own bool flag.
    /// </summary>
    public DateTime? StartMin { get; set; }
    public bool StartMinVortag { get; set; }
    public bool NormalKuerzen { get; set; }
    public DateTime StartNormal { get; set; }
    public bool StartNormalVortag { get; set; }
    public DateTime? EndeMax { get; set; }
    public bool EndeMaxFolgetag { get; set; }
    public DateTime EndeNormal { get; set; }
    public bool EndeNormalFolgetag { get; set; }
    public int Sollzeit { get; set; }
    public int MaxArbeitszeit { get; set; }
    public int? SollzeitWarnungsLimit { get; set; }
    /// <summary>
    /// Both group links use nullable keys and nullable navigations, so a plan can exist without
    /// either group.
    /// </summary>
    public int? PausenGruppeID { get; set; }
    public PausenGruppe? PausenGruppe { get; set; }
    public int? TagesplanParameterGruppeID { get; set; }
    public TagesplanParameterGruppe? TagesplanParameterGruppe { get; set; }
    public int MandantID { get; set; }
    public Mandant Mandant { get; set; }
    public List<MitarbeiterTagesplanZuordnung> MitarbeiterTagesplanZuordnungs { get; set; }
    public List<Tagesdaten> Tagesdatens { get; set; }
    public List<Tagesergebnis> Tagesergebnises { get; set; }
    public List<Wochentag> Wochentags { get; set; }
}

/*
 * Record for a device with a name, description, minimum version and a three-part major, minor and
 * patch version, plus the Personalzeit and PersonalzeitVerlaufEintrag entries tied to it.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

using System.Collections.Generic;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Device
    : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Beschreibung { get; set; }
    public int MinimumVersion { get; set; }
    public int VersionMajor { get; set; }
    public int VersionMinor { get; set; }
    public int VersionPatch { get; set; }
    /// <summary>
    /// Both lists have no initializer, so they stay null until assigned.
    /// </summary>
    public List<Personalzeit> Personalzeits { get; set; }
    public List<PersonalzeitVerlaufEintrag> PersonalzeitVerlaufEintrags { get; set; }
}

/*
 * Record that links one Mitarbeiter to one FehlzeitenRegel with a Startdatum and an optional
 * Enddatum. Each link is held twice: as an integer key and as a nullable navigation property.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record FehlzeitenRegelMitarbeiterZuordnung : ArchiveableEntityBase, IIdentifiable<int>, IUserAuthorizable
{
	public FehlzeitenRegelMitarbeiterZuordnung()
	{
	}
	public int Id
	{
		get;
		set => field = value;
	}
	/// <summary>
	/// MitarbeiterID and the Mitarbeiter navigation are set independently, and nothing here keeps
	/// them in step.
	/// </summary>
	public int MitarbeiterID
	{
		get;
		set => field = value;
	}
	public Mitarbeiter? Mitarbeiter
	{
		get;
		set => field = value;
	}
	public int FehlzeitenRegelID
	{
		get;
		set => field = value;
	}
	public FehlzeitenRegel? FehlzeitenRegel
	{
		get;
		set => field = value;
	}
	public DateTime Startdatum
	{
		get;
		set => field = value;
	}
	public DateTime? Enddatum
	{
		get;
		set => field = value;
	}
}

/*
 * Record describing one Fehlzeiten key belonging to a Mandant. It holds rule settings such as
 * Prioritaet, Verrechnen, Ausgleichen and AusgleichMinuten, optional links to a
 * FehlzeitenSchluesselKategorie and a Lohnart, a FremdId, and a list of Fehlzeit records.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record FehlzeitenSchluessel : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable, IExternalIdentifiable
{
	public FehlzeitenSchluessel()
	{
	}
	public int Id
	{
		get;
		set => field = value;
	}
	public string Name
	{
		get;
		set => field = value;
	}
	public string Beschreibung
	{
		get;
		set => field = value;
	}
	public int? ARGB
	{
		get;
		set => field = value;
	}
	public int? Prioritaet
	{
		get;
		set => field = value;
	}
	public bool FehlzeitLoeschen
	{
		get;
		set => field = value;
	}
	public string Verrechnen
	{
		get;
		set => field = value;
	}
	public bool Sollumgang
	{
		get;
		set => field = value;
	}
	public string Ausgleichen
	{
		get;
		set => field = value;
	}
	public int? AusgleichMinuten
	{
		get;
		set => field = value;
	}
	public bool Urlaubskonto
	{
		get;
		set => field = value;
	}
	public int? FehlzeitenSchluesselKategorieID
	{
		get;
		set => field = value;
	}
	public FehlzeitenSchluesselKategorie? FehlzeitenSchluesselKategorie
	{
		get;
		set => field = value;
	}
	public int? LohnartID
	{
		get;
		set => field = value;
	}
	public Lohnart? Lohnart
	{
		get;
		set => field = value;
	}
	/// <summary>
	/// MandantID is a plain int while the Kategorie and Lohnart keys are nullable. So a key can
	/// lack a category or a Lohnart, but its Mandant key always has a value, even if only the
	/// default 0.
	/// </summary>
	public int MandantID
	{
		get;
		set => field = value;
	}
	public Mandant? Mandant
	{
		get;
		set => field = value;
	}
	public int? Fehlzeitenantragswesen
	{
		get;
		set => field = value;
	}
	public string? FremdId
	{
		get;
		set => field = value;
	}
	/// <summary>
	/// The constructor does not create this list, so it stays null until something assigns it.
	/// </summary>
	public List<Fehlzeit> Fehlzeits
	{
		get;
		set => field = value;
	}
}

/*
 * Record naming a category with a Beschreibung and holding lists of the FehlzeitenSchluessel and
 * FehlzeitenSchluesselVorlage records tied to it. It derives from EntityBase rather than
 * ArchiveableEntityBase.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record FehlzeitenSchluesselKategorie : EntityBase, IIdentifiable<int>
{
	public FehlzeitenSchluesselKategorie()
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
	/// <summary>
	/// Neither list is created by the constructor, so both remain null until assigned.
	/// </summary>
	public List<FehlzeitenSchluessel> FehlzeitenSchluessels
	{
		get;
		set => field = value;
	}
	public List<FehlzeitenSchluesselVorlage> FehlzeitenSchluesselVorlages
	{
		get;
		set => field = value;
	}
}

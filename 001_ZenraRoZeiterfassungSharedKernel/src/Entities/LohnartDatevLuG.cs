using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

// ReSharper disable once CheckNamespace
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record LohnartDatevLuG : EntityBase, IIdentifiable<int>
{
	#region Properties

	public int Id { get; set; }

	/// <summary>
	/// Back-reference only; there is no key property here.
	/// </summary>
	public Lohnart Lohnart { get; set; } = null!;

	/// <summary>
	/// Nothing here keeps the Fill flags exclusive; any combination, including none, can be stored.
	/// </summary>
	public bool FillKalendertag { get; set; }

	public string? Ausfallschluessel { get; set; }

	public string? NummerOverride { get; set; }

	public bool FillStundenanzahl { get; set; }

	public bool FillTagesanzahl { get; set; }

	public int FillWert { get; set; }

	public string? NormalstundenAbzug { get; set; }

	#endregion Properties
}

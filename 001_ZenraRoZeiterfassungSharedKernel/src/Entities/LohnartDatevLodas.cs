using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

// ReSharper disable once CheckNamespace
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record LohnartDatevLodas : EntityBase, IIdentifiable<int>
{
	#region Properties

	public int Id { get; set; }

	/// <summary>
	/// Back-reference to the owning Lohnart; there is no key property here, only this navigation.
	/// </summary>
	public Lohnart Lohnart { get; set; } = null!;

	public string? NummerOverride { get; set; }

	public string? NormalstundenAbzug { get; set; }

	#endregion Properties
}

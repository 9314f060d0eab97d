using System.Text;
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

	#region Record members

	// The Lohnart points back here, so its record members would call these without end. These
	// leave the back-reference out.

	public virtual bool Equals(LohnartDatevLodas? other) =>
		base.Equals(other) && Id == other!.Id && NummerOverride == other.NummerOverride && NormalstundenAbzug == other.NormalstundenAbzug;

	public override int GetHashCode() => (base.GetHashCode(), Id, NummerOverride, NormalstundenAbzug).GetHashCode();

	protected override bool PrintMembers(StringBuilder builder)
	{
		base.PrintMembers(builder);
		builder.Append($", Id = {Id}, NummerOverride = {NummerOverride}, NormalstundenAbzug = {NormalstundenAbzug}");
		return true;
	}

	#endregion Record members
}

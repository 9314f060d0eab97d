/*
 * Holds the DATEV LuG settings for one Lohnart as flags, a fill value and optional strings, with a
 * reference back to that Lohnart. Equality, hashing and printing are written by hand, so they
 * cover every setting except that reference.
 */
using System.Text;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

// ReSharper disable once CheckNamespace
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record LohnartDatevLuG : EntityBase, IIdentifiable<int>
{
	#region Properties

	public int Id { get; set; }

	public Lohnart Lohnart { get; set; } = null!;

	public bool FillKalendertag { get; set; }

	public string? Ausfallschluessel { get; set; }

	public string? NummerOverride { get; set; }

	public bool FillStundenanzahl { get; set; }

	public bool FillTagesanzahl { get; set; }

	public int FillWert { get; set; }

	public string? NormalstundenAbzug { get; set; }

	#endregion Properties

	#region Record members

	// The Lohnart points back here, so its record members would call these without end. These
	// leave the back-reference out.

	public virtual bool Equals(LohnartDatevLuG? other) =>
		base.Equals(other) && Id == other!.Id && FillKalendertag == other.FillKalendertag && Ausfallschluessel == other.Ausfallschluessel
		&& NummerOverride == other.NummerOverride && FillStundenanzahl == other.FillStundenanzahl && FillTagesanzahl == other.FillTagesanzahl
		&& FillWert == other.FillWert && NormalstundenAbzug == other.NormalstundenAbzug;

	/// <summary>
	/// Combines the base hash with exactly the fields Equals compares, so equal instances give
	/// equal hash codes.
	/// </summary>
	public override int GetHashCode() =>
		(base.GetHashCode(), Id, FillKalendertag, Ausfallschluessel, NummerOverride, FillStundenanzahl, FillTagesanzahl, FillWert, NormalstundenAbzug).GetHashCode();

	protected override bool PrintMembers(StringBuilder builder)
	{
		// The base members are written first, so each appended part starts with a comma to
		// separate it from them. Returning true tells the record's ToString that members were
		// printed.
		base.PrintMembers(builder);
		builder.Append($", Id = {Id}, FillKalendertag = {FillKalendertag}, Ausfallschluessel = {Ausfallschluessel}, NummerOverride = {NummerOverride}");
		builder.Append($", FillStundenanzahl = {FillStundenanzahl}, FillTagesanzahl = {FillTagesanzahl}, FillWert = {FillWert}, NormalstundenAbzug = {NormalstundenAbzug}");
		return true;
	}

	#endregion Record members
}

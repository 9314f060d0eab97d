/*
 * Describes one Lohnart that belongs to a Mandant, with optional DATEV Lodas and LuG settings and
 * the lists of records that refer to it. As a record, it compares by value over its own and its
 * base's properties.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Text.Json.Serialization;

// ReSharper disable once CheckNamespace
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Lohnart : ArchiveableEntityBase, ITendantAuthorizable, IIdentifiable<int>
{
	#region Properties

	public int Id { get; set; }

	public string Bezeichnung { get; set; } = null!;

	public string? Nummer { get; set; }

	public bool StandardLohnart { get; set; }

	#endregion Properties

	#region Kommunikationsspalte

	public int MandantID { get; set; }

	public Mandant? Mandant { get; set; }

	/// <summary>
	/// Both DATEV settings point back to this Lohnart, so JSON serialization skips them and does
	/// not run in a circle.
	/// </summary>
	[JsonIgnore]
	public LohnartDatevLodas? LohnartDatevLodas { get; set; }

	[JsonIgnore]
	public LohnartDatevLuG? LohnartDatevLuG { get; set; }

	/// <summary>
	/// These lists are typed as non-null but start as null, so they must be assigned or loaded
	/// before use.
	/// </summary>
	public List<FehlzeitenSchluessel> FehlzeitenSchluessels { get; set; } = null!;

	public List<LohnartExportKonfiguration> LohnartExportKonfigurations { get; set; } = null!;

	public List<Monatsumbuchung> Monatsumbuchungs { get; set; } = null!;

	public List<TagesergebnisKonto> TagesergebnisKontos { get; set; } = null!;

	public List<TagesplanParameter> TagesplanParameters { get; set; } = null!;

	public List<UmbuchungSchluessel> UmbuchungSchluessels { get; set; } = null!;

	public List<DatevProfilLohnarten> datevProfilLohnartens { get; set; } = null!;

	#endregion Kommunikationsspalte
}

/*
 * Links one Lohnart to one Abteilung and stores, for that pair, an export system number and
 * whether to export.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

// ReSharper disable once CheckNamespace
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record LohnartExportKonfiguration : EntityBase, IIdentifiable<int>
{
	#region Properties

	public int Id { get; set; }

	#endregion Properties

	#region Kommunikationsspalte

	/// <summary>
	/// Each link is kept both as a key and as a reference. The references are null until they are
	/// assigned or loaded.
	/// </summary>
	public int LohnartID { get; set; }

	public Lohnart Lohnart { get; set; } = null!;

	public int AbteilungID { get; set; }

	public Abteilung Abteilung { get; set; } = null!;

	#endregion Kommunikationsspalte

	#region Properties

	public int ExportSystem { get; set; }

	public bool Export { get; set; }

	#endregion Properties
}

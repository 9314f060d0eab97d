/*
 * Record for a terminal that belongs to one Mandant through MandantID and its navigation. It keeps
 * the last IP address, last-seen time, API key and version recorded for it, and lists its
 * TerminalBuchung and TerminalActivityReport records, each of which points back through
 * TerminalID.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Terminal : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
	public int Id { get; set; }

	public string Seriennummer { get; set; }

	public string Bezeichnung { get; set; }

	public int MandantID { get; set; }

	public Mandant Mandant { get; set; }

	public string LastIPAddress { get; set; }

	public DateTime? LastSeen { get; set; }

	/// <summary>
	/// Nullable, so a terminal can exist with no API key recorded.
	/// </summary>
	public int? LastUsedApiKey { get; set; }

	public ApiKey ApiKey { get; set; }

	public string LastUsedVersion { get; set; }

	/// <summary>
	/// Because this is a record, generated equality compares these lists by reference, not by their
	/// contents.
	/// </summary>
	public List<TerminalBuchung> TerminalBuchungs { get; set; }

	public List<TerminalActivityReport> TerminalActivityReports { get; set; }
}

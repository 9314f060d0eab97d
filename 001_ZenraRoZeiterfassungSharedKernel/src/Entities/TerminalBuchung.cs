/*
 * Single booking made at a Terminal and owned by a Mandant, with optional links to an Ausweis and
 * a Mitarbeiter. Ausweisnummer and Name are also stored as plain text beside those links.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record TerminalBuchung : EntityBase, IIdentifiable<int>, ITendantAuthorizable
{
	public int Id { get; set; }

	public int TerminalID { get; set; }

	public Terminal Terminal { get; set; }

	/// <summary>
	/// Nullable together with MitarbeiterID, so a booking can be stored with no Ausweis or
	/// Mitarbeiter linked while Ausweisnummer still holds text.
	/// </summary>
	public int? AusweisID { get; set; }

	public Ausweis Ausweis { get; set; }

	public int? MitarbeiterID { get; set; }

	public Mitarbeiter Mitarbeiter { get; set; }

	public string Ausweisnummer { get; set; }

	public bool Kommt { get; set; }

	public DateTime Uhrzeit { get; set; }

	public bool Online { get; set; }

	public bool Erfolgreich { get; set; }

	public string Name { get; set; }

	public string Meldung { get; set; }

	public int Farbe { get; set; }

	/// <summary>
	/// The booking stores its own tenant key and does not take it from Terminal.MandantID.
	/// </summary>
	public int MandantID { get; set; }

	public Mandant Mandant { get; set; }
}

/*
 * Status and connection snapshot for one Terminal, referenced by TerminalID. Unlike Terminal and
 * TerminalBuchung, it has no base entity and no tenant interface.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record TerminalActivityReport : IIdentifiable<int>
{
	public int Id { get; set; }

	public int TerminalID { get; set; }

	public Terminal Terminal { get; set; }

	public TerminalDeviceStatus TerminalDeviceStatus { get; set; }

	/// <summary>
	/// Non-nullable, unlike Terminal.LastSeen, so every report carries a time.
	/// </summary>
	public DateTime LastActivity { get; set; }

	public string Version { get; set; }

	public string AndroidAPI { get; set; }

	public string Seriennummer { get; set; }

	public string IPAddress { get; set; }

	public ConnectionType ConnectionType { get; set; }

	public string SSID { get; set; }
}

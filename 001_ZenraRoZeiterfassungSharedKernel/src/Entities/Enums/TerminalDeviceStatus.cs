/*
 * Terminal states numbered 1 to 3, so zero matches no member.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum TerminalDeviceStatus
{ 
    Online = 1,
    Offline = 2,
    NichtAngemeldet = 3
}

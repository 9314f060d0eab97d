/*
 * Connection kinds numbered from 1, so default zero matches no member.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum ConnectionType
{
    Wifi = 1,
    Ethernet = 2
}

/*
 * Bundles a user's current booking state: the Mandant, total stamp time, interruption total, any
 * open Personalzeit booking, and whether a pause is active along with its icon type.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK.DTOs.Blazor;

public class UserInfoDTO
{
    public Mandant? Mandant { get; set; }

    public TimeSpan? GesammtStempelZeit { get; set; }
    public int GesammtUnterbrechungszeit { get; set; }
    public Personalzeit? OpenBooking { get; set; }
    public bool IsPauseActive { get; set; } = false;
    public UnterbrechungIcon PausenTyp { get; set; }
}

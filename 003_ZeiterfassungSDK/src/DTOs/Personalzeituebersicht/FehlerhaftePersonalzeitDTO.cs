/*
 * Pairs a Personalzeit entry with its PersonalzeitErrors type, and either one may be null.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK.DTOs.Personalzeituebersicht;

public class FehlerhaftePersonalzeitDTO
{
    public PersonalzeitErrors? PersonalzeitFehlertyp { get; set; }
    public Personalzeit? Personalzeit { get; set; }
}

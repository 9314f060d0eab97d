using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs.Personalzeituebersicht;

/// <summary>
/// Display wrappers around a work time and a break.
/// </summary>
public class PersonalzeitDTO
{
    public PersonalzeitDTO(Personalzeit personalzeit) => Personalzeit = personalzeit;

    public Personalzeit Personalzeit { get; }
}

public class PersonalzeitUnterbrechungDTO
{
    public PersonalzeitUnterbrechungDTO(PersonalzeitUnterbrechung unterbrechung) => PersonalzeitUnterbrechung = unterbrechung;

    public PersonalzeitUnterbrechung PersonalzeitUnterbrechung { get; }
}

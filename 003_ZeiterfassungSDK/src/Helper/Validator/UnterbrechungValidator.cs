/*
 * Checks an interruption (PersonalzeitUnterbrechung) for a linked Personalzeit, an end already
 * reached, and placement inside its parent record. It returns the first failure's German message
 * through Exception.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.Helper.Validator;

public class UnterbrechungValidator : IValidator<PersonalzeitUnterbrechung>
{
    private const bool ALLOW_FUTURE_BOOKINGS = false;
    private const bool ALLOW_BOOKING_OUTSIDE_OF_RANGE = false;

    public bool Validate(PersonalzeitUnterbrechung item, out string Exception)
    {
        if (!HasPersonalzeitSelected (item))
        {
            Exception =  "Es wurde keine Personalzeit ausgewählt.";
            return false;
        }
        if (!HasEndtimePassed(item))
        {
            Exception =  "Der Endzeitpunkt der Unterbrechung liegt in der Zukunft.";
            return false;
        }
        if (!IsInRange(item))
        {
            Exception =  "Die Unterbrechung liegt nicht innerhalb der Personalzeit.";
            return false;
        }

        Exception = "";
        return true;
    }
    
    private bool HasEndtimePassed(PersonalzeitUnterbrechung unterbrechung)
    {
        // The end is Start plus Dauer minutes, with no tolerance: a 30-minute break starting at
        // 12:00 fails until 12:30.
        return unterbrechung.Start.AddMinutes(unterbrechung.Dauer) <= DateTime.Now;
    }

    private bool IsInRange(PersonalzeitUnterbrechung unterbrechung)
    {
        // With no loaded parent, or a parent without an end, there is no full range to compare, so
        // the check passes.
        if (unterbrechung.Personalzeit == null) // Buchung noch nicht richtig erstellt
        {
            return true;
        }
        
        if ( unterbrechung.Personalzeit.Ende == null ) // Aktive Zeit
            return true;

        if ( unterbrechung.Start >= unterbrechung.Personalzeit.Start)
        {
            if ( unterbrechung.Personalzeit.Ende is { } endDate )
            {
                // Both bounds are inclusive: for a record from 08:00 to 16:00, a 30-minute break
                // at 15:30 passes and one at 15:45 fails.
                return (unterbrechung.Start.AddMinutes(unterbrechung.Dauer) <= endDate);

            }

            return false;

        }

        return false;
    }

    private bool HasPersonalzeitSelected(PersonalzeitUnterbrechung unterbrechung)
        => unterbrechung.PersonalzeitID != 0;
}

/*
 * Validates an order time booking (Auftragszeit) by running its checks in a fixed order. It
 * returns false with the first failing check's German message in Exception, and leaves Exception
 * empty on success. A booking without an end time passes both duration checks.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.Helper.Validator;

public class AuftragszeitValidator : IValidator<Auftragszeit>
{
    /// <summary>
    /// Upper bound in hours, inclusive: exactly 18 h passes and 18 h 1 min fails. The message text
    /// repeats this number, so change both together.
    /// </summary>
    public const int AUFTRAGSZEIT_VALIDATION_THRESHHOLD_MAX = 18;

    /// <summary>
    /// Lower bound in minutes, inclusive: a 30-second booking has 0.5 minutes and fails.
    /// </summary>
    public const int AUFTRAGSZEIT_VALIDATION_THRESHHOLD_MIN = 1;

    public const bool ALLOW_END_BEFORE_START = true;
    public const bool ALLOW_FUTURE_BOOKINGS = true;
    public const int FUTURE_BOOKINGS_TOLERANCE = 15;
    
    public bool Validate( Auftragszeit auftragszeit, out string Exception )
    {
        if (!HasAuftragSelected( auftragszeit ))
        {
            Exception =  "Es wurde kein Auftrag ausgewählt.";
            return false;
        }
        if (!IsBelowMaxBooking( auftragszeit ))
        {
            Exception =  "Die Dauer der Auftragszeit überschreitet das Limit von 18 Stunden. Bitte korrigieren Sie Ihre Buchung oder teilen Sie die Buchung in zwei Auftragszeiten auf.";
            return false;
        }
        if (!TimeInRightOrder( auftragszeit ))
        {
            Exception =  "Der Endzeitpunkt der Auftragszeit liegt vor dem Startdatum.";
            return false;
        }
        if (!HasEndtimePassed( auftragszeit ))
        {
            Exception =  "Der Endzeitpunkt der Auftragszeit liegt in der Zukunft.";
            return false;
        }

        if (!IsAboveMinBooking( auftragszeit ))
        {
            Exception = "Die Dauer der Auftragszeit ist zu kurz. Mindestdauer: 1 Minute.";
            return false;
        }
        Exception = "";
        return true;
    }

    private bool HasAuftragSelected (Auftragszeit auftragszeit)
        => auftragszeit.AuftragID > 0;

    private bool IsBelowMaxBooking( Auftragszeit auftragszeit )
    {
        if ( auftragszeit.Ende == null )
            return true;

        return ( (DateTime)auftragszeit.Ende - auftragszeit.Start ).TotalHours <= AUFTRAGSZEIT_VALIDATION_THRESHHOLD_MAX;
    }

    private bool IsAboveMinBooking( Auftragszeit auftragszeit )
    {
        if ( auftragszeit.Ende == null )
            return true;

        return ( (DateTime)auftragszeit.Ende - auftragszeit.Start ).TotalMinutes >= AUFTRAGSZEIT_VALIDATION_THRESHHOLD_MIN;
    }

    private bool TimeInRightOrder(Auftragszeit auftragszeit)
    {
        return true;
    }

    private bool HasEndtimePassed (Auftragszeit auftragszeit)
    {
        return true;
    }
}

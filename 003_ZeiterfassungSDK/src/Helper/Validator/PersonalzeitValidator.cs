/*
 * Validates a personnel time record in three steps: maximum length, end not before start, and end
 * not too far in the future. It stops at the first failure and returns its German message through
 * Exception. A record without Ende passes every check, so open records are accepted.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.Helper.Validator
{
    public class PersonalzeitValidator : IValidator<Personalzeit>
    {
        /// <summary>
        /// Hours, inclusive: 06:00 to 00:00 the next day is exactly 18 and passes. The message text
        /// repeats the number.
        /// </summary>
        public const int PERSONALZEIT_VALIDATION_THRESHHOLD_MAX = 18;

        public const int PERSONALZEIT_VALIDATION_THRESHHOLD_MIN = 1;

        public const bool ALLOW_END_BEFORE_START = false;
        public const bool ALLOW_FUTURE_BOOKINGS = false;
        /// <summary>
        /// Minutes by which an end time may lie ahead of the current clock.
        /// </summary>
        public const int FUTURE_BOOKINGS_TOLERANCE = 15;

        public bool Validate(Personalzeit personalzeit, out string Exception)
        {
            if (!IsBelowMaxBooking(personalzeit))
            {
                Exception =  "Die Dauer der Personalzeit Buchung überschreitet das Limit von 18 Stunden. Bitte Korrigieren Sie ihre Buchung oder teilen Sie die buchung in zwei Personalzeiten auf.";
                return false;
            }
            if (!TimeInRightOrder(personalzeit))
            {
                Exception =  "Der Endzeitpunkt der Personalzeit liegt vor dem Startdatum.";
                return false;
            }
            if (!HasEndtimePassed(personalzeit))
            {
                Exception =  "Der Endzeitpunkt der Personalzeit liegt in der Zukunft.";
                return false;
            }
            
            Exception = "";
            return true;
        }

        private bool IsBelowMaxBooking(Personalzeit personalzeit)
        {
            if (personalzeit.Ende == null)
                return true;

            return ((DateTime)personalzeit.Ende - personalzeit.Start).TotalHours <=
                   PERSONALZEIT_VALIDATION_THRESHHOLD_MAX;
        }

        private bool IsAboveMinBooking(Personalzeit personalzeit)
        {
            if (personalzeit.Ende == null)
                return true;

            return ((DateTime)personalzeit.Ende - personalzeit.Start).TotalMinutes
                   <= PERSONALZEIT_VALIDATION_THRESHHOLD_MAX;
        }

        public bool TimeInRightOrder(Personalzeit personalzeit)
        {
            if ( personalzeit.Ende == null )
                return true;

            if ( personalzeit.Ende is {} endtime )
            {
                // Equal start and end give 0 and pass; only an end before the start fails.
                return (endtime - personalzeit.Start).TotalMinutes >= 0;
            }

            return false;

        }

        public bool HasEndtimePassed(Personalzeit personalzeit)
        {
            if ( personalzeit.Ende == null )
                return true;

            if ( personalzeit.Ende is {} endtime )
                return endtime <= DateTime.Now.AddMinutes(FUTURE_BOOKINGS_TOLERANCE);

            return false;
        }
    }
}

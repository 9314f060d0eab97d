/*
 * Converts user-entered durations into whole minutes, either as decimal hours with a comma or as
 * hours:minutes. A leading minus is kept, and null is returned when the pattern is not found.
 */
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace ZeiterfassungSDK.Helper;

public class TimeHelper
{
    public static int? IndustrieTimespanStringToMinutes(string? value)
    {
        // Empty input counts as zero minutes, unlike unmatched text, which yields null.
        if (string.IsNullOrEmpty(value))
            return 0;

        // The pattern is not anchored, so it only needs a run of digits somewhere in the text.
        Regex range = new(@"[0-9]{1,}([,][0-9]{1,2})?");
        bool negative = value[0].Equals('-');
        if (negative)
            value = value.Substring(1, value.Length -1);

        if (range.IsMatch(value))
        {
            if(value.Contains(","))
            {
                var split = value.Split(new Char[] {','});

                int hours = int.TryParse(split[0], out var hoursTemp) ? hoursTemp * 60 : 0;
                // The part after the comma is the fraction of an hour, so "1,5" and "1,50" both give 90.
                if (int.TryParse(split[1], out var minutestemp))
                    hours += Convert.ToInt32(60 * ((decimal)minutestemp / (decimal)Math.Pow(10, split[1].Length)));

                return negative ? hours * -1 : hours;
            }
            else
            {
                // Whole hours without a comma, e.g. "-3" gives -180.
                var minutes = (Convert.ToInt32(value) * 60); // Dezimal Stundenformat
                return negative ? minutes * -1 : minutes;
            }
        }

        return null;
    }

    public static int? TimeSpanStringToMinutes(string value)
    {
        // Needs one or more hour digits, a colon and minutes 00 to 59. The minus sign is stripped
        // only after this check.
        Regex timeRange = new (@"[0-9]{1,}[:][0-5][0-9]");

        if (timeRange.IsMatch(value))
        {
            
            bool negative = value[0].Equals('-');
            if (negative)
                value = value.Substring(1, value.Length -1);

            String[] validatestring = value.Split(':');

            int hh = Convert.ToInt32(validatestring[0]);
            int mm = Convert.ToInt32(validatestring[1]);

            // Hours above 23 are allowed: "25:30" gives 1530 and "-1:15" gives -75.
            TimeSpan zeitdiff = new TimeSpan(hh, mm, 0);

            int total = Convert.ToInt32(zeitdiff.TotalMinutes);
            return negative ? total * -1 : total;
        }

        return null;
    }
}

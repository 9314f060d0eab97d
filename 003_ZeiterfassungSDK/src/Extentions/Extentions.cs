using System.Globalization;
using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK.Extentions;

public static class Extentions
{
    /// <summary>
    /// The date as the server reads it: the day alone (yyyy-MM-dd) for URLs, else with its time.
    /// </summary>
    public static string ToZeiterfassungString(this DateTime date, bool forURL = false)
        => date.ToString(forURL ? "yyyy-MM-dd" : "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

    public static int ToInt32(this Devices device) => (int)device;
}

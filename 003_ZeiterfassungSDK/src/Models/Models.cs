namespace ZeiterfassungSDK.Models
{
    // Server payloads the client only passes on; no member is read here.

    public class NotificationDisplay { }
    public class NotificationEntry { }
    public class PZEMobileOverview { }
    public class MinimalMitarbeiter { }
    public class TagesergebnisEintrag { }
}

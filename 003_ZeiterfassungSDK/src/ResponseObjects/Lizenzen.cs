namespace ZeiterfassungSDK.ResponseObjects
{
    // License limits as the server sends them; no member is read here.

    public class LizenzenAktuell { }
    public class LizenzenMitarbeiterEgm { }
}

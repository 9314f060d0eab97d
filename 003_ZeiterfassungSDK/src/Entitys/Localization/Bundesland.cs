namespace ZeiterfassungSDK.Entitys.Localization
{
    // Federal state as the server sends it; no member is read here.
    public class Bundesland { }
}

namespace ZeiterfassungSDK.Enums;

/// <summary>
/// What caused a change of a personal time; sent as its number in the header "funktion".
/// </summary>
public enum PersonalzeitVerlaufEintragFunktion
{
    Kommen = 1,
    Gehen = 2,
    Datumsbuchung = 3,
    DatumsbuchungGehen = 4,
    Manuell = 5,
    Start = 6,
    Ende = 7,
    Start_Fehlbuchung = 8,
    Ende_Fehlbuchung = 9,
    PersonalzeitLocalClient = 10
}

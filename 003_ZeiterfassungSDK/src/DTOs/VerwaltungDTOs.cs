/*
 * Declares payload types, nearly all of them empty. Only the three terminal types have properties:
 * Seriennummer and Bezeichnung, plus an Id on the registration type.
 */
namespace ZeiterfassungSDK.DTOs
{
    // Server payloads the client only passes on; no member is read here.

    public class StartDTO { }
    /// <summary>
    /// An empty class still works as a distinct type argument or parameter type, which keeps each
    /// payload kind apart at compile time.
    /// </summary>
    public class FehlerhafteZeitenDTO { }
    public class VerwaltungAuftragszeitDTO { }
    public class VerwaltungAuswertungDTO { }
    public class VerwaltungPersonalzeitDTO { }
    public class VerwaltungTagesergebnisDruckDTO { }
    public class VerwaltungLogTerminalDTO { }
    public class VerwaltungMonatsergebnisDTO { }
    public class MobilePersonalzeitOverviewDTO { }
    public class PersonalzeitVerlaufDTO { }
    public class PersonalzeitVerlaufEintragV2DTO { }
    public class MitarbeiterStammdatenDTO { }
    public class MitarbeiterProduktionsDTO { }
    public class MitarbeiterAbteilungCheck { }
    public class KonfigurationDTO { }
    public class LohnartExportKonfigurationDTO { }
    public class InitialSetupDTO { }
    public class AuftragsDTO { }
    public class AuswertungAuftragDTO { }
    public class SchichtplanDTO { }
    public class KontaktAnfrageDTO { }
    public class UrlaubsantragTanssDTO { }
    public class KrankheitTanssDTO { }
    public class AbwesenheitTanssDTO { }
    public class TerminalRegistrationDTO { public int Id { get; set; } public string Seriennummer { get; set; } public string Bezeichnung { get; set; } }
    /// <summary>
    /// TerminalConfiguration and TerminalConfigurationV2 have the same members but are distinct
    /// types, so one can't stand in for the other without copying.
    /// </summary>
    public class TerminalConfiguration { public string Seriennummer { get; set; } public string Bezeichnung { get; set; } }
    public class TerminalConfigurationV2 { public string Seriennummer { get; set; } public string Bezeichnung { get; set; } }
}

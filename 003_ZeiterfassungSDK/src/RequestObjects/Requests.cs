/*
 * Declares fifteen request classes with no members, so each request body type has a name in the
 * RequestObjects namespace.
 */
namespace ZeiterfassungSDK.RequestObjects
{
    // Request bodies built outside this code; no member is read or written here.

    public class MitarbeiterRequest { }
    public class MitarbeiterImportRequest { }
    public class ServiceAdminRequest { }
    public class MandantRequest { }
    public class WochenplanRequest { }
    public class PausenGruppeRequest { }
    public class TagesplanParameterGruppeRequest { }
    public class FehlzeitenRegelRequest { }
    public class DatevProfilRequest { }
    public class SchichtplanRequest { }
    public class AuftragTagRequest { }
    public class MehrarbeitfreigabeRequest { }
    /// <summary>
    /// The three Tanss requests for leave, sickness and absence, like the other classes here, carry
    /// no properties.
    /// </summary>
    public class UrlaubsantragTanssRequest { }
    public class KrankheitTanssRequest { }
    public class AbwesenheitTanssRequest { }
}

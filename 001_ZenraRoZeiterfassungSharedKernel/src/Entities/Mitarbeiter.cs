/*MdStart*/

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;


namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Mitarbeiter
/// </summary>
public record Mitarbeiter : ArchiveableEntityBase, IIdentifiable<Int32>, ITendantAuthorizable, IExternalIdentifiable
{


    /// <summary>
    /// Id
    /// </summary>
    public Int32 Id { get; set; }

    /// <summary>
    /// Personalnummer
    /// </summary>
    public String Personalnummer { get; set; }

    /// <summary>
    /// Vorname
    /// </summary>
    public String Vorname { get; set; }

    /// <summary>
    /// Nachname
    /// </summary>
    public String Nachname { get; set; }

    /// <summary>
    /// Anmeldename
    /// </summary>
    public String UserName { get; set; }
    /// <summary>
    /// Display key for an employee, rebuilt from the current name and login fields on every read
    /// and never stored on the entity itself. It has no setter, so it changes only through
    /// Nachname, Vorname or UserName. Anything that sorts, searches or compares by this value
    /// depends on the fallback order below, and changing that order changes how existing employees
    /// appear in lists.
    /// </summary>
    public String MitarbeiterMatchCode
    {
        // No caching. Every read concatenates a new string, so callers that read it repeatedly in
        // loops pay for the build each time.
        get
        {
            // The order of the checks matters. Nachname is tested first, so a Vorname without a
            // Nachname is ignored and the UserName is shown instead. Examples: Nachname "Meier",
            // Vorname "Anna" gives "Meier, Anna"; Nachname "Meier" with an empty Vorname gives
            // "Meier"; an empty Nachname with Vorname "Anna" and UserName "ameier" gives "ameier".
            // If the Nachname and the UserName are both null or empty, the result is that UserName
            // value (null or empty), not a blank string. String.IsNullOrEmpty does not trim, so a
            // Nachname of only spaces counts as present: with Vorname "Anna" it yields "   ,
            // Anna".
            return String.IsNullOrEmpty(this.Nachname) ? this.UserName : String.IsNullOrEmpty(this.Vorname) ? this.Nachname : this.Nachname + ", " + this.Vorname;
        }
    }

    /// <summary>
    /// Email
    /// </summary>
    public String Email { get; set; }

    /// <summary>
    /// Kennwort
    /// </summary>
    public String Password { get; set; }

    /// <summary>
    /// MinimumVerteilen
    /// </summary>
    public Int32 MinimumVerteilen { get; set; }

    /// <summary>
    /// Urlaubstage
    /// </summary>
    public Decimal Urlaubstage { get; set; }

    /// <summary>
    /// SchwellenwertK1
    /// </summary>
    public Decimal? SchwellenwertK1 { get; set; }

    /// <summary>
    /// SchwellenwertK1Negativ
    /// </summary>
    public Decimal? SchwellenwertK1Negativ { get; set; }

    /// <summary>
    /// SchwellenwertK2
    /// </summary>
    public Decimal? SchwellenwertK2 { get; set; }

    /// <summary>
    /// SchwellenwertK2Negativ
    /// </summary>
    public Decimal? SchwellenwertK2Negativ { get; set; }

    /// <summary>
    /// SchwellenwertK3
    /// </summary>
    public Decimal? SchwellenwertK3 { get; set; }

    /// <summary>
    /// SchwellenwertK3Negativ
    /// </summary>
    public Decimal? SchwellenwertK3Negativ { get; set; }

    /// <summary>
    /// Abgegolten
    /// </summary>
    public Decimal? Abgegolten { get; set; }

    /// <summary>
    /// SonderProgrammierungID
    /// </summary>
    public Int32? SonderProgrammierungID { get; set; }

    /// <summary>
    /// SonderProgrammierung
    /// </summary>
    public virtual SonderProgrammierung SonderProgrammierung { get; set; }

    /// <summary>
    /// AnwesenheitsanzeigeLevel
    /// </summary>
    public Int32 AnwesenheitsanzeigeLevel { get; set; }

    /// <summary>
    /// Schichtarbeit
    /// </summary>
    public Boolean Schichtarbeit { get; set; }

    /// <summary>
    /// Ist der Mitarbeiter ein Superadmin. Mitarbeiter die Superadmin sind, bekommen nur bei Mandanten Zugriff auf die interne IT. Mitarbeiter ohne Superadmin-Recht erhalten bei Mandanten nur Zugriff auf eigene Daten.
    /// </summary>
    public Boolean IsSuperAdmin { get; set; }

    /// <summary>
    /// This flag stands apart from IsSuperAdmin. Nothing in this type sets, clears or checks one
    /// flag based on the other, so an employee may hold either flag, both or neither.
    /// </summary>
    public Boolean IsServiceAdmin { get; set; }

    /// <summary>
    /// Solange ein Mitarbeiter unsichtbar ist, wird er bei Dialogen nie als wählbar angeboten. Nur indem man das Unsichtbar-Flag im Mitarbeiter löscht, wird er wieder anzeigt.
    /// </summary>
    public Boolean IsInvisible { get; set; }

    /// <summary>
    /// WochenplanID
    /// </summary>
    public Int32? WochenplanID { get; set; }

    /// <summary>
    /// Wochenplan
    /// </summary>
    public Wochenplan Wochenplan { get; set; }

    /// <summary>
    /// DatevProfilID
    /// </summary>
    public Int32? DatevProfilID { get; set; }

    /// <summary>
    /// DatevProfil
    /// </summary>
    public virtual DatevProfil DatevProfil { get; set; }

    /// <summary>
    /// MandantID
    /// </summary>
    public Int32 MandantID { get; set; }

    /// <summary>
    /// Mandant
    /// </summary>
    public Mandant Mandant { get; set; }

    /// <summary>
    /// FremdId
    /// </summary>
    public String FremdId { get; set; }

    /// <summary>
    /// Eintrittsdatum
    /// </summary>
    public DateTime? Eintrittsdatum { get; set; }

    /// <summary>
    /// Austrittsdatum
    /// </summary>
    public DateTime? Austrittsdatum { get; set; }

    /// <summary>
    /// AbteilungMitarbeiterZuordnungs
    /// </summary>
    public List<AbteilungMitarbeiterZuordnung> AbteilungMitarbeiterZuordnungs { get; set; }

    /// <summary>
    /// Auftragszeits
    /// </summary>
    public List<Auftragszeit> Auftragszeits { get; set; }

    /// <summary>
    /// Ausweises
    /// </summary>
    public List<Ausweis> Ausweises { get; set; }

    /// <summary>
    /// BackgroundProcessingTasks
    /// </summary>
    public List<BackgroundProcessingTask> BackgroundProcessingTasks { get; set; }

    /// <summary>
    /// Favorits
    /// </summary>
    public List<Favorit> Favorits { get; set; }

    /// <summary>
    /// Fehlzeits
    /// </summary>
    public List<Fehlzeit> Fehlzeits { get; set; }

    /// <summary>
    /// FehlzeitenRegelMitarbeiterZuordnungs
    /// </summary>
    public List<FehlzeitenRegelMitarbeiterZuordnung> FehlzeitenRegelMitarbeiterZuordnungs { get; set; }

    /// <summary>
    /// MitarbeiterAuftragZuordnungs
    /// </summary>
    public List<MitarbeiterAuftragZuordnung> MitarbeiterAuftragZuordnungs { get; set; }

    /// <summary>
    /// MitarbeiterRolleZuordnungs
    /// </summary>
    public List<MitarbeiterRolleZuordnung> MitarbeiterRolleZuordnungs { get; set; }

    /// <summary>
    /// MitarbeiterTagesplanZuordnungs
    /// </summary>
    public List<MitarbeiterTagesplanZuordnung> MitarbeiterTagesplanZuordnungs { get; set; }

    /// <summary>
    /// Monatsergebnises
    /// </summary>
    public List<Monatsergebnis> Monatsergebnises { get; set; }

    /// <summary>
    /// Monatsumbuchungs
    /// </summary>
    public List<Monatsumbuchung> Monatsumbuchungs { get; set; }

    /// <summary>
    /// Personalzeits
    /// </summary>
    public List<Personalzeit> Personalzeits { get; set; }

    /// <summary>
    /// RefreshTokens
    /// </summary>
    public List<RefreshToken> RefreshTokens { get; set; }

    /// <summary>
    /// Tagesdatens
    /// </summary>
    public List<Tagesdaten> Tagesdatens { get; set; }

    /// <summary>
    /// Tagesergebnises
    /// </summary>
    public List<Tagesergebnis> Tagesergebnises { get; set; }

    /// <summary>
    /// TerminalBuchungs
    /// </summary>
    public List<TerminalBuchung> TerminalBuchungs { get; set; }

    /// <summary>
    /// PasswordResets
    /// </summary>
    public List<PasswordReset> PasswordResets { get; set; }

    /// <summary>
    /// Urlaubsantrags
    /// </summary>
    public List<Urlaubsantrag> Urlaubsantrags { get; set; }

    /// <summary>
    /// UrlaubsantragGenehmiger
    /// </summary>
    public List<Urlaubsantrag> UrlaubsantragGenehmiger { get; set; }

    /// <summary>
    /// UrlaubsantragGenehmiger2
    /// </summary>
    public List<Urlaubsantrag> UrlaubsantragGenehmiger2 { get; set; }

    /// <summary>
    /// personalzeitVerlaufEintragGenehmiger
    /// </summary>
    public List<PersonalzeitVerlaufEintrag> personalzeitVerlaufEintragGenehmiger { get; set; }

    /// <summary>
    /// PendingNotifications
    /// </summary>
    public List<PendingNotification> PendingNotifications { get; set; }

    /// <summary>
    /// BrowserRegistrations
    /// </summary>
    public List<BrowserRegistration> BrowserRegistrations { get; set; }

    /// <summary>
    /// StorageFiles
    /// </summary>
    public List<StorageFile> StorageFiles { get; set; }
}

/*MdEnd*/

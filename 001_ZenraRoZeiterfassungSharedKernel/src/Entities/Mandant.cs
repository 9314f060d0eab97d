/*
 * Defines a record holding an int Id, a Name, the Demo and InitialSetupDone flags, two nullable
 * dates (DemoBis and LizenzfreiBis), and one list property for each of many related entity types.
 * It extends ArchiveableEntityBase and satisfies IIdentifiable<int> through Id. It declares no
 * methods, so every value here is a plain auto-property, and any rules about these values live in
 * the code that reads or writes them.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

#pragma warning disable IDE0130
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
#pragma warning restore IDE0130

/// <summary>
/// Because this is a record, its generated equality compares every property, so two instances match
/// only when they hold the same list instances, not just lists with equal contents. A
/// with-expression likewise copies the list references and leaves both copies sharing the same
/// lists.
/// </summary>
public record Mandant : ArchiveableEntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool Demo { get; set; }
    /// <summary>
    /// Both dates are nullable, so code that compares them against a point in time must handle the
    /// case where no date is set.
    /// </summary>
    public DateTime? DemoBis { get; set; }
    public DateTime? LizenzfreiBis { get; set; }
    public bool InitialSetupDone { get; set; }


    /// <summary>
    /// None of these lists is initialized, so each stays null until something assigns it; check for
    /// null before iterating or adding.
    /// </summary>
    public List<Abteilung> Abteilungs { get; set; }
    public List<Auftrag> Auftrags { get; set; }
    public List<Auftragszeit> Auftragszeits { get; set; }
    public List<Buchungsgrund> Buchungsgrunds { get; set; }
    public List<FehlzeitenRegel> FehlzeitenRegels { get; set; }
    public List<FehlzeitenSchluessel> FehlzeitenSchluessels { get; set; }
    public List<Fehlzeit> Fehlzeits { get; set; }
    public List<Kalender> Kalenders { get; set; }
    public List<Konfiguration> Konfigurations { get; set; }
    public List<Lizenz> Lizenzes { get; set; }
    public List<LizenzLog> LizenzLogs { get; set; }
    public List<Lohnart> Lohnarts { get; set; }
    public List<Mitarbeiter> Mitarbeiters { get; set; }
    public List<Monatsergebnis> Monatsergebnises { get; set; }
    public List<Monatsumbuchung> Monatsumbuchungs { get; set; }
    public List<Monatsabschluss> Monatsabschlusses { get; set; }
    public List<Pause> Pauses { get; set; }
    public List<PausenGruppe> PausenGruppes { get; set; }
    public List<PasswordReset> PasswordRests { get; set; }
    public List<Personalzeit> Personalzeits { get; set; }
    public List<Schichtplan> Schichtplans { get; set; }
    public List<SonderProgrammierung> SonderProgramierungs { get; set; }
    public List<Tagesdaten> Tagesdatens { get; set; }
    public List<Tagesplan> Tagesplans { get; set; }
    public List<TagesplanParameter> TagesplanParameters { get; set; }
    public List<TagesplanParameterGruppe> TagesplanParameterGruppes { get; set; }
    public List<Tagesergebnis> Tagesergebnises { get; set; }
    public List<TagesergebnisKonto> TagesergebnisKontos { get; set; }
    public List<Terminal> Terminals { get; set; }
    public List<TerminalBuchung> TerminalBuchungs { get; set; }
    public List<UmbuchungSchluessel> Umbuchungschluessels { get; set; }
    public List<Urlaubsantrag> Urlaubsantrags { get; set; }
    public List<Wochenplan> Wochenplans { get; set; }
    public List<Wochentag> Wochentags { get; set; }
    public List<ApiKey> ApiKeys { get; set; }
    public List<AusweiseVerfuegbar> AusweisVerfuegbars { get; set; }
    public List<NotificationConfiguration> Notifications { get; set; }
    public List<PendingNotification> PendingNotifications { get; set; }
    public List<DatevProfil> DatevProfils { get; set; }
    public List<DatevProfilLohnarten> DatevProfilLohnartens { get; set; }

    /// <summary>
    /// These last four lists follow the same rule: they are null until assigned.
    /// </summary>
    public List<StorageFile> StorageFiles { get; set; }
    public List<PlanedJob> PlanedJobs { get; set; }
    public List<ReportDefinition> ReportDefinitions { get; set; }
    public List<IdempotencyRecord> IdempotencyRecords { get; set; }
}

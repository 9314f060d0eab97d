/*
 * Tests of administration work through the SDK's own classes. The singleton repositories use the
 * session opened by server.SignIn, while the services come from a separate container that
 * AdminClient signs in. Each test writes something through the SDK and reads it back through the
 * SDK, the raw request bodies kept in server.Store.Data, or both. The service containers are
 * signed out in finally blocks.
 */
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZeiterfassungSDK.DependencyInjection;
using ZeiterfassungSDK.DependencyInjection.Modules.Reporting;
using ZeiterfassungSDK.DependencyInjection.Modules.User;
using ZeiterfassungSDK.Druck;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.Repositories;
using ZeiterfassungSDK.RequestObjects;

namespace Zeiterfassung.Tests;

/// <summary>
/// Administration through the SDK's own classes: entity routes, and the routes that keep and return.
/// </summary>
[Collection("server")]
public class VerwaltungTests(ServerFixture server)
{
    /// <summary>An administration client's container, signed in.</summary>
    private static async Task<ServiceProvider> AdminClient()
    {
        // The container registers the app, authentication and data services, and it signs in on
        // its own, separately from the session that the repositories use.
        var provider = new ServiceCollection().RegisterAppServices().RegisterAuthenticationService().RegisterDataService().BuildServiceProvider();
        Assert.NotNull(await provider.GetRequiredService<JWTAuthService>().AuthenticateAsync("anna", "anna2026", 1));
        return provider;
    }

    [Fact]
    public async Task An_employee_is_created_read_back_and_archived_and_the_service_reads_the_same_employee()
    {
        await server.SignIn();
        var repository = MitarbeiterRepository.Instance;
        Assert.NotNull(await repository.Create(new MitarbeiterRequest()));
        // An empty MitarbeiterRequest is sent as an empty JSON object, which the store keeps under
        // the route key.
        Assert.Equal(new JObject(), server.Store.Data["1/mitarbeiter/request"]);

        var created = await repository.Create(new Mitarbeiter { Vorname = "Carla", Nachname = "Conrad", Personalnummer = "17" });
        // The created employee comes back with tenant 1 as well as the name it was given.
        Assert.Equal(("Carla", 1), ((await repository.GetSingle(created!.Id))!.Vorname, created.MandantID));
        Assert.Null(await repository.Archive(created.Id, true));

        using var provider = await AdminClient();
        try
        {
            var read = await provider.GetRequiredService<MitarbeiterService>().GetAllByMonthAsync(DateTime.Today);
            // The service sees the employee created through the repository, and that employee
            // comes back without a password.
            Assert.Contains(read, x => x!.Id == created.Id && x.Nachname == "Conrad" && x.Password == null);
            var ausweise = await provider.GetRequiredService<AusweisService>().GetAllByMitarbeiter(new Ausweis { MitarbeiterID = 1 });
            Assert.Contains(ausweise, x => x.Ausweisnummer == "04A1B2C3");
        }
        finally
        {
            // Signing out in finally ends the container's session even when an assertion fails.
            provider.GetRequiredService<JWTAuthService>().Logout();
        }
    }

    [Fact]
    public async Task A_week_plan_with_its_day_plan_reads_back_with_its_days()
    {
        await server.SignIn();
        var tagesplan = await TagesplanRepository.Instance.Create(new Tagesplan { Name = "Früh", Sollzeit = 480 });
        var wochenplan = await WochenplanRepository.Instance.Create(new Wochenplan
        {
            Name = "Vollzeit",
            Wochentags = [new Wochentag { Tag = 1, TagesplanID = tagesplan!.Id }, new Wochentag { Tag = 2, TagesplanID = tagesplan.Id }]
        });

        var read = await WochenplanRepository.Instance.GetSingle(wochenplan!.Id);
        // Each weekday entry keeps its day number and its link to the day plan.
        Assert.Equal([(1, tagesplan.Id), (2, tagesplan.Id)], read!.Wochentags.Select(x => (x.Tag, x.TagesplanID)));
    }

    [Fact]
    public async Task A_datev_export_setting_and_a_report_definition_read_back_what_the_server_keeps()
    {
        await server.SignIn();
        var settings = new KonfigurationExportDatevSettings { UR = new KonfigurationExportDatev { Bezeichnung = "Urlaub", Export = true, Lohnart = "300", FehlzeitenSchluessels = [new FehlzeitenSchluessel { Name = "UR" }] } };
        Assert.True(await DatevRepository.Instance.SetConfig(settings));
        var config = await DatevRepository.Instance.GetConfig();
        // AbbrFehlzeitenSchluessels is built from the names of the absence keys, so the single key
        // "UR" gives "UR".
        Assert.Equal(("Urlaub", true, "300", "UR"), (config!.UR.Bezeichnung, config.UR.Export, config.UR.Lohnart, config.UR.AbbrFehlzeitenSchluessels));
        // A setting that was never sent stays null after the round trip.
        Assert.Null(config.IST);

        using var provider = await AdminClient();
        try
        {
            var reports = provider.GetRequiredService<ReportDefinitionService>();
            Assert.True(await reports.CreateVersionAsync(new ReportDefinition { Name = "Monatsbericht", Typ = ReportTyp.Monatsbericht, Version = 2 }));
            // The last ReportDefinition record held for tenant 1 is the version just created.
            var stored = server.Store.Of("ReportDefinition", 1).Last();
            var read = await reports.GetById((int)stored["Id"]!);
            Assert.Equal(("Monatsbericht", 2), (read.Name, read.Version));

            Assert.True(await reports.SetNote(read, "Neue Spalte"));
            // The note is sent as VersionNotiz in the body of the set-note route.
            Assert.Equal("Neue Spalte", (string?)server.Store.Data["1/reportdefinition/set-note"]!["VersionNotiz"]);
            Assert.Contains(await reports.GetManagerOverview(), x => x.Typ == ReportTyp.Monatsbericht);
        }
        finally
        {
            provider.GetRequiredService<JWTAuthService>().Logout();
        }
    }

    [Fact]
    public async Task Daily_results_of_an_employee_and_a_day_read_what_is_stored()
    {
        // Resetting the store makes the day result added below the only one there.
        server.Reset();
        await server.SignIn();
        var tag = new DateTime(2026, 3, 2);
        server.Store.Set("Tagesergebnis").Add(JObject.FromObject(new { Id = 1, MandantID = 1, MitarbeiterID = 1, Datum = tag, Sollzeit = 480, Istzeit = 510 }));

        var read = await TagesergebnisRepository.Instance.GetTagesergebnisViewVerwaltung(1, tag);
        // A target time of 480 minutes is shown as the span "08:00".
        Assert.Equal([(1, tag, 480, "08:00")], read.Select(x => (x.MitarbeiterID, x.Datum, x.Sollzeit, x.SollzeitZeitspanne.ToString())));
        // The print repository reads the same single day result for its report.
        Assert.Single(new DruckRepository().GetTagesergebnisViewVerwaltungReport(1, tag));
    }
}

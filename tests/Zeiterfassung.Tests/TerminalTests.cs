/*
 * Exercises the SDK's terminal client against the in-process server. A container is filled as a
 * terminal does, signed in, handed to the test and always torn down, while the older static stack
 * works on the fixture's own endpoint and sign-in. The tests cover registration rights, a badge
 * booking that opens and closes one time, and a booking queued while the server is down and sent
 * once it is back. They also cover a break taken off a closed time. Results are checked through
 * the returned status and through the store the server shares.
 */
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenraRo.Zeiterfassung.Caching;
using ZenraRo.Zeiterfassung.Caching.Interfaces;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.DependencyInjection;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DependencyInjection.Modules.Terminal;
using ZeiterfassungSDK.DependencyInjection.Terminal;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Helper;
using ZeiterfassungSDK.Repositories;
using ZeiterfassungServer;

namespace Zeiterfassung.Tests;

/// <summary>
/// A clock-in terminal through the SDK: its container filled as a terminal client does, and the older stack.
/// </summary>
[Collection("server")]
public class TerminalTests(ServerFixture server)
{
    /// <summary>
    /// Badge number whose bookings land on user 1's personal times in the store.
    /// </summary>
    private const string Anna = "04A1B2C3";

    /// <summary>A terminal client's container; an own address replaces the configured one.</summary>
    private static ServiceProvider Terminal(string? address = null)
    {
        // Without an address the container keeps the configured endpoints; with one, the API,
        // sign-in and base addresses all derive from it.
        var services = new ServiceCollection().RegisterTerminalServices();
        if (address != null)
            services.Setup(new BaseUriConfiguration { ApiUri = address + "api/", AuthUri = address + "api/Mitarbeiter/", BaseUri = address, Device = Devices.Terminal });
        // The open generic registration lets the container build the cache service for any pair of
        // types, as the offline test resolves it.
        services.AddSingleton(typeof(ICacheProcessingService<,>), typeof(CacheProcessingService<,>));
        return services.BuildServiceProvider();
    }

    private static async Task Run(ServiceProvider terminal, Func<Task> test)
    {
        try
        {
            await terminal.GetRequiredService<JWTAuthService>().AuthenticateAsync("anna", "anna2026", 1);
            await test();
        }
        finally
        {
            // In finally so the offline timer stops, the session ends and the container goes even
            // when an assertion throws, before the next test builds its own.
            terminal.GetRequiredService<TerminalService>().StopOfflineVerabeitung();
            terminal.GetRequiredService<JWTAuthService>().Logout();
            terminal.Dispose();
        }
    }

    /// <summary>
    /// The server's personal times for the given user, read straight from the shared store.
    /// </summary>
    private IEnumerable<JObject> Zeiten(int user) => server.Store.Of("Personalzeit", 1).Where(x => (int?)x["MitarbeiterID"] == user);

    private static Task<TerminalRegistrationDTO> Register(ServiceProvider terminal, string user, string password)
        => terminal.GetRequiredService<TerminalManagementService>().RegisterAuthorizedTerminal(new AuthenticateRequest { Username = user, Password = password, MandantID = 1 });

    [Fact]
    public async Task An_admin_registers_a_terminal_that_reads_its_configuration_a_user_may_not_register()
    {
        var terminal = Terminal();
        TerminalRegistrationDTO? registered = null;
        EventHandler<TerminalRegistrationDTO> handler = (_, e) => registered = e;
        // The event is static, so the handler is removed again after the run to keep it out of
        // other tests.
        TerminalManagementService.OnDeviceRegistered += handler;
        await Run(terminal, async () =>
        {
            var registration = await Register(terminal, "carla", "carla2026");
            // The event hands out the very DTO the call returns.
            Assert.Same(registration, registered);
            Assert.Equal(registration.Bezeichnung, (string?)server.Store.Of("Terminal", 1).Single(x => (string?)x["Seriennummer"] == registration.Seriennummer)["Bezeichnung"]);

            var config = Assert.Single(await terminal.GetRequiredService<TerminalService>().GetConfig(registration.Seriennummer));
            Assert.Equal((registration.Seriennummer, registration.Bezeichnung), (config.Seriennummer, config.Bezeichnung));

            // A signed-in user without the right and a wrong password both surface as
            // AccessViolationException, each with its own message.
            Assert.Equal("Sie Sind nicht berechtigt Terminals zu registrieren.", (await Assert.ThrowsAsync<AccessViolationException>(() => Register(terminal, "anna", "anna2026"))).Message);
            Assert.Equal("Bitte Anmeldedaten prüfen.", (await Assert.ThrowsAsync<AccessViolationException>(() => Register(terminal, "carla", "falsch"))).Message);
        });
        TerminalManagementService.OnDeviceRegistered -= handler;
    }

    [Fact]
    public async Task Two_bookings_of_a_badge_open_and_close_one_time_a_repeated_key_books_nothing()
    {
        server.Reset();
        var terminal = Terminal();
        await Run(terminal, async () =>
        {
            var service = terminal.GetRequiredService<TerminalService>();
            Task<TerminalBuchenV2DTO> Buchen(string ausweis, string key) => service.PostTerminalBuchungV2Async(new TerminalBuchenV2DTO { Online = true, Ausweisnummer = ausweis }, key);

            var kommen = await Buchen(Anna, "k1");
            Assert.Equal(("Anna Berger", "Kommen", true), (kommen.Buchungsstatus.Name, kommen.Buchungsstatus.Meldung, kommen.Buchungsstatus.Erfolgreich));
            // Sent again with the same key, the booking repeats its answer but stores nothing: the
            // time stays single and open.
            Assert.Equal("Kommen", (await Buchen(Anna, "k1")).Buchungsstatus.Meldung);
            Assert.True(Assert.Single(Zeiten(1))["Ende"]!.Type == JTokenType.Null);

            var gehen = await Buchen(Anna, "k2");
            Assert.Equal(("Gehen", true), (gehen.Buchungsstatus.Meldung, gehen.Buchungsstatus.Erfolgreich));
            Assert.Equal(gehen.Uhrzeit, (DateTime)Assert.Single(Zeiten(1))["Ende"]!);
            // Two bookings for three calls, as the repeated key added none.
            Assert.Equal(2, server.Store.Of("TerminalBuchung", 1).Count());

            // An unknown badge yields null rather than a failed status.
            Assert.Null(await Buchen("FFFFFFFF", "k3"));
        });
    }

    [Fact]
    public async Task An_offline_booking_is_queued_and_the_timer_books_it_once_the_server_is_back()
    {
        server.Reset();
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var address = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        // A second server on its own free port over the same store, so it can be stopped and
        // restarted without taking down the fixture's.
        var online = new Server(server.Store);
        online.Start(address);
        var terminal = Terminal(address);
        await Run(terminal, async () =>
        {
            var service = terminal.GetRequiredService<TerminalService>();
            var cache = terminal.GetRequiredService<ICacheProcessingService<TerminalBuchenV2DTO, TerminalConfigurationV2>>();
            var serial = (await Register(terminal, "carla", "carla2026")).Seriennummer;
            // Fetched while online, so the later call made while the server is down still returns
            // this configuration.
            await service.GetConfig(serial);
            online.Dispose();

            // Stamped five minutes back, so the stored time can be told apart from the moment the
            // queue is sent.
            var buchung = await service.PostTerminalBuchungV2Async(new TerminalBuchenV2DTO { Online = true, Ausweisnummer = Anna, Uhrzeit = DateTime.Now.AddMinutes(-5) });
            Assert.Equal(("Offline Speicherung", false), (buchung.Buchungsstatus.Meldung, buchung.Online));
            Assert.Equal(1, cache.GetQueue());
            Assert.Empty(Zeiten(1));
            Assert.Equal(serial, Assert.Single(await service.GetConfig(serial)).Seriennummer);

            online = new Server(server.Store);
            online.Start(address);
            // The terminal's timer retries the queue; up to 40 s are allowed for it to find the
            // server back and empty it.
            await Ui.Until(() => cache.GetQueue() == 0, 40);
            // The stored time starts at the booking's own clock time, not at when it was sent.
            Assert.Equal(buchung.Uhrzeit, (DateTime)Assert.Single(Zeiten(1))["Start"]!);
        });
        online.Dispose();
    }

    [Fact]
    public async Task The_older_stack_books_a_badge_and_sends_the_queued_bookings()
    {
        server.Reset();
        // The older stack has no container; it works on the fixture's endpoint and the session
        // signed in here.
        await server.SignIn();
        var kommen = await TerminalRepository.Instance.CreateTerminalBuchung(new TerminalBuchenDTO { Online = true, Ausweisnummer = Anna });
        Assert.Equal(("Kommen", true), (kommen.Buchungsstatus.Meldung, kommen.Online));
        Assert.Null(await TerminalRepository.Instance.CreateTerminalBuchung(new TerminalBuchenDTO { Online = true, Ausweisnummer = "FFFFFFFF" }));

        TerminalHelper.Enqueue(new TerminalBuchenDTO { Ausweisnummer = Anna });
        Assert.True(await TerminalHelper.TerminalBuchungOffline());
        Assert.Equal(0, TerminalHelper.OffeneBuchungen);
        // The queued booking is user 1's second of the run, so it closes the time the first one
        // opened.
        Assert.NotEqual(JTokenType.Null, Assert.Single(Zeiten(1))["Ende"]!.Type);
    }

    [Fact]
    public async Task A_break_booked_on_the_terminal_is_taken_off_the_closed_time()
    {
        server.Reset();
        var terminal = Terminal();
        await Run(terminal, async () =>
        {
            var management = terminal.GetRequiredService<TerminalManagementService>();
            var start = DateTime.Now.AddHours(-2);
#pragma warning disable CS0612
            Assert.Equal("Kommen", (await management.CreateTerminalBuchung(new TerminalBuchenDTO { Online = true, Ausweisnummer = Anna, Uhrzeit = start })).Buchungsstatus.Meldung);
            Assert.Equal("Unterbrechung", (await management.TerminalUnterbrechung("T1", Anna)).Meldung);
            // Stopping with 15 minutes closes the break; stopping again finds none open and fails.
            Assert.Equal("Unterbrechung beendet", (await management.TerminalStopUnterbrechungCustom("T1", Anna, 15)).Meldung);
            Assert.False((await management.TerminalStopUnterbrechungCustom("T1", Anna, 15)).Erfolgreich);
            var gehen = await management.CreateTerminalBuchung(new TerminalBuchenDTO { Online = true, Ausweisnummer = Anna, Uhrzeit = start.AddMinutes(120) });
#pragma warning restore CS0612
            Assert.Equal("Gehen", gehen.Buchungsstatus.Meldung);
            // Kommen and Gehen lie 120 minutes apart; less the 15-minute break that gives 105
            // valued minutes.
            Assert.Equal(105, (int?)Assert.Single(Zeiten(1))["GewertetDauer"]);
        });
    }
}

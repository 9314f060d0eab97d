/*
 * Builds a dependency-injection container the way a terminal client does, with the SDK's
 * registration extensions plus the generic in-memory cache service, and runs it against the test
 * server. One test resolves every non-generic service the collection registers. The others sign in
 * through JWTAuthService and exercise its events, the shared AuthenticationStateService, a CRUD
 * service and token refresh. Each test builds its own provider from TerminalClient and calls
 * Logout in a finally block, so no session outlives its test.
 */
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using ZenraRo.Zeiterfassung.Caching;
using ZenraRo.Zeiterfassung.Caching.Interfaces;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Modules.Terminal;
using ZeiterfassungSDK.DependencyInjection.Modules.User;

namespace Zeiterfassung.Tests;

/// <summary>
/// The SDK's second stack: a container filled as a terminal client does, against the stand-in.
/// </summary>
[Collection("server")]
public class DependencyInjectionTests(ServerFixture server)
{
    private static IServiceCollection TerminalClient()
    {
        var services = new ServiceCollection().RegisterTerminalServices().RegisterLogic().RegisterSpecificEntityDataServices().InitializeDataStoreCaching();
        // The open generic registration lets the container close ICacheProcessingService over
        // whatever booking and configuration types the SDK's services ask for.
        services.AddSingleton(typeof(ICacheProcessingService<,>), typeof(CacheProcessingService<,>));
        return services;
    }

    [Fact]
    public void A_terminal_client_container_resolves_every_service_it_registers()
    {
        var services = TerminalClient();
        using var provider = services.BuildServiceProvider();
        try
        {
            // Open generic definitions are skipped because GetService cannot build an unbound
            // type. Distinct avoids resolving the same type twice when it is registered more than
            // once.
            foreach (var type in services.Select(x => x.ServiceType).Where(x => !x.IsGenericTypeDefinition).Distinct())
                Assert.NotNull(provider.GetService(type));
        }
        finally
        {
            // This sits in finally so that StopOfflineVerabeitung is still reached when an
            // assertion above fails.
            provider.GetService<TerminalService>()?.StopOfflineVerabeitung();
        }
    }

    [Fact]
    public async Task JWTAuthService_signs_in_and_a_wrong_password_gives_the_servers_message()
    {
        using var provider = TerminalClient().BuildServiceProvider();
        var auth = provider.GetRequiredService<JWTAuthService>();
        SessionDataStore? obtained = null;
        string? error = null;
        auth.OnTokenObtained += (_, e) => obtained = e;
        auth.OnLoginException += (_, e) => error = e;
        try
        {
            // A wrong password must yield null and raise OnLoginException with the server's text,
            // while OnTokenObtained stays unraised.
            Assert.Null(await auth.AuthenticateAsync("anna", "falsch", 1));
            Assert.Equal("Benutzername oder Passwort ist falsch", error);
            Assert.Null(obtained);

            var session = await auth.AuthenticateAsync("anna", "anna2026", 1);
            Assert.Equal(("anna", 1), (session.Username, session.MitarbeiterID));
            Assert.Same(session, obtained!.SessionData);
            // The returned session, the one carried by the event and the one held by
            // AuthenticationStateService must all be the same object.
            Assert.Same(session, provider.GetRequiredService<AuthenticationStateService>().Session);
            Assert.Equal(1, server.Store.AccessTokens[session.JwtToken]);
        }
        finally
        {
            auth.Logout();
        }
    }

    [Fact]
    public async Task Crud_service_creates_reads_changes_and_deletes_through_the_server()
    {
        using var provider = TerminalClient().BuildServiceProvider();
        var auth = provider.GetRequiredService<JWTAuthService>();
        var wochenplaene = provider.GetRequiredService<AuthenticatedCrudServiceBase<Wochenplan, int>>();
        try
        {
            Assert.Null(await wochenplaene.GetAsync());
            await auth.AuthenticateAsync("anna", "anna2026", 1);

            var created = await wochenplaene.CreateAsync(new Wochenplan { Name = "Früh", Beschreibung = "6 bis 14 Uhr" });
            // MandantID is not set on the new Wochenplan, yet the created one must carry 1, the
            // value passed to AuthenticateAsync above.
            Assert.Equal(("Früh", 1), (created!.Name, created.MandantID));
            Assert.Contains(await wochenplaene.GetAsync() ?? [], x => x.Id == created.Id && x.Name == "Früh");

            var changed = await wochenplaene.ModifyAsync(created with { Name = "Spät" }, created.Id);
            Assert.Equal((created.Id, "Spät", "6 bis 14 Uhr"), (changed!.Id, changed.Name, changed.Beschreibung));
            Assert.Equal("Spät", (string?)server.Store.Find("Wochenplan", created.Id, 1)!["Name"]);

            Assert.True(await wochenplaene.DeleteAsync(changed, changed.Id));
            Assert.Null(server.Store.Find("Wochenplan", created.Id, 1));
            // A second delete of the already deleted entry must report false.
            Assert.False(await wochenplaene.DeleteAsync(changed, changed.Id));
        }
        finally
        {
            auth.Logout();
        }
    }

    [Fact]
    public async Task The_handler_refreshes_a_token_the_server_lost_and_a_rejected_refresh_ends_the_session()
    {
        using var provider = TerminalClient().BuildServiceProvider();
        var auth = provider.GetRequiredService<JWTAuthService>();
        var state = provider.GetRequiredService<AuthenticationStateService>();
        var buchungsgruende = provider.GetRequiredService<BuchungsgrundService>();
        try
        {
            var old = await auth.AuthenticateAsync("anna", "anna2026", 1);
            // Clearing only the access tokens leaves the refresh token usable. The next call must
            // therefore refresh and succeed, with a new JWT that is the only one the server knows.
            server.Store.AccessTokens.Clear();

            Assert.Contains(await buchungsgruende.GetAsync() ?? [], x => x.Bezeichnung == "Homeoffice");
            Assert.NotEqual(old.JwtToken, state.Session.JwtToken);
            Assert.Equal([state.Session.JwtToken], server.Store.AccessTokens.Keys);

            server.Store.AccessTokens.Clear();
            server.Store.RefreshTokens.Clear();
            // With both token sets cleared the refresh is rejected, so the call gives null and the
            // state is no longer authenticated.
            Assert.Null(await buchungsgruende.GetAsync());
            Assert.False(state.IsAuthenticated);
        }
        finally
        {
            auth.Logout();
        }
    }
}

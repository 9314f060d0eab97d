/*
 * Exercises the desktop's static request stack against the test server without the UI. It covers
 * sign-in through AuthenticationHelper and AuthenticationService, the Buchungsgrund repository,
 * and RequestHandler with its token refresh and RestException event. Send hands a RestObject to
 * RequestHandler.SendRequest and polls Processed every 10 ms, so a test can await a request the
 * handler completes on its own. Tests that attach event handlers or change
 * Configuration.API_ENDPOINT undo that in finally blocks, because these members are static and
 * shared by all tests.
 */
using System.Net;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;
using ZeiterfassungSDK;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Repositories;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace Zeiterfassung.Tests;

/// <summary>
/// The desktop's request stack: sign-in, the repositories and the RequestHandler against the stand-in.
/// </summary>
[Collection("server")]
public class RequestStackTests(ServerFixture server)
{
    private static async Task<RestObject> Send(RestRequest request)
    {
        var rObj = new RestObject(request);
        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
            await Task.Delay(10);
        return rObj;
    }

    [Fact]
    public async Task Sign_in_through_the_login_mask_gives_the_token_and_raises_OnSuccessfull()
    {
        AuthenticateResponse? signedIn = null;
        AuthenticationHelper.OnMobileLoginAsync += Login;
        AuthenticationHelper.OnSuccessfull += Successfull;
        try
        {
            // The mask is answered by the Login handler below, which returns true together with
            // the response of a direct sign-in as anna.
            await AuthenticationHelper.Instance.RaiseAuthenticationMask();
        }
        finally
        {
            AuthenticationHelper.OnMobileLoginAsync -= Login;
            AuthenticationHelper.OnSuccessfull -= Successfull;
        }

        Assert.Equal(("Anna", "Berger", 1), (AuthenticationHelper.JWTToken!.FirstName, AuthenticationHelper.JWTToken.LastName, AuthenticationHelper.JWTToken.MitarbeiterID));
        // anna carries only the Desktop role and no modules.
        Assert.Equal(["Desktop"], AuthenticationHelper.JWTToken.Roles);
        Assert.Empty(AuthenticationHelper.JWTToken.Modules);
        Assert.Same(AuthenticationHelper.JWTToken, signedIn);

        async Task<Tuple<bool, AuthenticateResponse?>> Login(object sender, TokenCachingEventArgs args)
            => Tuple.Create(true, (await AuthenticationService.Authenticate("anna", "anna2026", 1)).response);
        void Successfull(object? sender, AuthenticationSuccessfullEventArgs args) => signedIn = args.activeLogin;
    }

    [Fact]
    public async Task A_wrong_password_does_not_sign_in_and_carries_the_servers_message()
    {
        // The token is cleared first so the assertion below can show that the failed sign-in did
        // not set one.
        AuthenticationHelper.JWTToken = null;

        var (response, message) = await AuthenticationService.Authenticate("anna", "falsch", 1);

        Assert.Null(response);
        Assert.Null(AuthenticationHelper.JWTToken);
        Assert.Equal("Benutzername oder Passwort ist falsch", message);
    }

    [Fact]
    public async Task Repositories_read_and_change_what_the_server_holds()
    {
        await server.SignIn();

        var gruende = await BuchungsgrundRepository.Instance.GetAll();
        // The server starts out with these two booking reasons in this order.
        Assert.Equal(["Homeoffice", "Dienstgang"], gruende!.Select(x => x.Bezeichnung));

        var created = await BuchungsgrundRepository.Instance.Create(new Buchungsgrund { Bezeichnung = "Schulung" });
        Assert.Equal("Schulung", (await BuchungsgrundRepository.Instance.GetSingle(created!.Id))!.Bezeichnung);
        Assert.Contains(server.Store.Set("Buchungsgrund"), x => (string?)x["Bezeichnung"] == "Schulung");

        // Delete takes both the id and the entity; afterwards GetSingle for that id must give
        // null.
        Assert.True(await BuchungsgrundRepository.Instance.Delete(created.Id, created));
        Assert.DoesNotContain(server.Store.Set("Buchungsgrund"), x => (string?)x["Bezeichnung"] == "Schulung");
        Assert.Null(await BuchungsgrundRepository.Instance.GetSingle(created.Id));
    }

    [Fact]
    public async Task A_token_the_server_no_longer_knows_is_refreshed_once_and_the_request_succeeds()
    {
        await server.SignIn();
        var old = AuthenticationHelper.JWTToken!;
        // Only the access tokens are cleared, so the refresh token still works. The request must
        // trigger one refresh, yield a new JWT, raise TokenRefreshed with it, and leave a single
        // access token on the server.
        server.Store.AccessTokens.Clear();
        AuthenticationSuccessfullEventArgs? refreshed = null;
        EventHandler<AuthenticationSuccessfullEventArgs> onRefresh = (_, args) => refreshed = args;
        AuthenticationService.TokenRefreshed += onRefresh;
        try
        {
            var rObj = await Send(new RestRequest("/api/Buchungsgrund"));

            Assert.Equal(HttpStatusCode.OK, rObj.HttpStatusCode);
            Assert.NotEqual(old.JwtToken, AuthenticationHelper.JWTToken!.JwtToken);
            Assert.Same(AuthenticationHelper.JWTToken, refreshed!.activeLogin);
            Assert.Single(server.Store.AccessTokens);
        }
        finally
        {
            AuthenticationService.TokenRefreshed -= onRefresh;
        }
    }

    [Fact]
    public async Task Failed_answers_raise_RestException_and_every_request_ends_processed()
    {
        await server.SignIn();
        var raised = new List<RestExceptionEventArgs>();
        RestExceptionEventHandler onError = raised.Add;
        RequestHandler.RestException += onError;
        var endpoint = Configuration.API_ENDPOINT;
        try
        {
            var missing = await Send(new RestRequest("/api/Buchungsgrund/999"));
            // A JSON array is posted where an entry object is expected; the test expects the
            // server to answer with status 500.
            var broken = await Send(new RestRequest("/api/Buchungsgrund", Method.Post).AddStringBody("[1]", ContentType.Json));
            // The test expects nothing to answer at this endpoint, so there is no RestResponse and
            // the event carries no status and the title Timeout.
            Configuration.API_ENDPOINT = "http://127.0.0.1:9";
            var unreachable = await Send(new RestRequest("/api/Buchungsgrund"));

            Assert.Equal(HttpStatusCode.NotFound, missing.HttpStatusCode);
            Assert.Null(unreachable.RestResponse);
            // Assert.Collection requires exactly three events, one per failed request, in the
            // order the requests were sent.
            Assert.Collection(raised,
                e => Assert.Equal((HttpStatusCode.NotFound, "Buchungsgrund 999 nicht gefunden"), (e.HttpStatusCode!.Value, (string)JObject.Parse(e.Content)["message"]!)),
                e => Assert.Equal(HttpStatusCode.InternalServerError, e.HttpStatusCode),
                e => Assert.Equal((null, "Timeout"), (e.HttpStatusCode, e.ErrorTitle)));
        }
        finally
        {
            // The endpoint is restored even when an assertion fails, because every later request
            // reads it.
            Configuration.API_ENDPOINT = endpoint;
            RequestHandler.RestException -= onError;
        }
    }
}

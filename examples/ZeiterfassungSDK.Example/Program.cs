// Example of the SDK: a mobile client's container signs in, clocks in and out and prints the day's total.
// Argument: the server's address (default: the server stand-in on loopback).
using Microsoft.Extensions.DependencyInjection;
using ZeiterfassungSDK;
using ZeiterfassungSDK.DependencyInjection;
using ZeiterfassungSDK.DependencyInjection.Logic;

Configuration.API_ENDPOINT = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
using var app = new ServiceCollection().RegisterAppServices().RegisterAuthenticationService().RegisterDataService().RegisterLogic().InitializeDataStoreCaching().BuildServiceProvider();

var auth = app.GetRequiredService<JWTAuthService>();
auth.OnLoginException += (_, message) => Console.WriteLine(message);
if (await auth.AuthenticateAsync("anna", "anna2026", 1) == null)
    return 1;

var zeiten = app.GetRequiredService<PersonalzeitLogic>();
await zeiten.CheckPersonalzeitStatus();
await zeiten.Start();
Console.WriteLine($"Eingestempelt: {(await zeiten.CheckPersonalzeitStatus()).personalzeit?.Start:HH:mm:ss}");
await Task.Delay(2000);
await zeiten.Stop();
Console.WriteLine($"Ausgestempelt, heute gestempelt: {await app.GetRequiredService<StartLogic>().GetTotalDailyPZE():hh\\:mm\\:ss}");
auth.Logout();
return 0;

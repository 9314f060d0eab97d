// Stand-in for the time-tracking server that the SDK talks to (not part of the code): an in-memory
// store filled from data.json, served on a loopback address with HttpListener.
namespace ZeiterfassungServer;

public static class Program
{
    public static void Main(string[] args)
    {
        var server = new Server(Store.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));
        server.Start(args.Length > 0 ? args[0] : Server.DefaultAddress);
        Console.WriteLine($"Zeiterfassung server stand-in on {server.Address}");
        Thread.Sleep(Timeout.Infinite);
    }
}

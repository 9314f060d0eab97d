using System.Reflection;
using AlnoNix.Core.Views;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Helper;

namespace Zeiterfassung.Tests;

/// <summary>
/// The program's UI thread: one message loop for all forms, as the program has; tests hand work to it
/// and read the controls back from it.
/// </summary>
public static class Ui
{
    private static readonly Control Loop = StartLoop();

    private static Control StartLoop()
    {
        Control? loop = null;
        var ready = new ManualResetEventSlim();
        var thread = new Thread(() =>
        {
            loop = new Control();
            _ = loop.Handle;
            ready.Set();
            Application.Run();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.Wait();
        return loop!;
    }

    public static T Run<T>(Func<T> func) => (T)Loop.Invoke(func);

    public static void Run(Action action) => Loop.Invoke(action);

    /// <summary>Waits until the probe, run on the UI thread, gives a value.</summary>
    public static async Task<T> Until<T>(Func<T?> probe, int seconds = 20) where T : class
    {
        for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; await Task.Delay(50))
            if (Run(probe) is { } value)
                return value;
        throw new TimeoutException("Die Oberfläche hat den erwarteten Zustand nicht erreicht.");
    }

    public static Task Until(Func<bool> condition, int seconds = 20)
        => Until(() => condition() ? "" : null, seconds);

    /// <summary>An open form of the type, once it shows.</summary>
    public static Task<T> Open<T>() where T : Form
        => Until(() => Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible));

    /// <summary>A control or field of a form, by its designer name.</summary>
    public static T Get<T>(object owner, string name)
        => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(owner);

    /// <summary>
    /// Presses the button of the open message box that gives the result, and returns its text and caption.
    /// </summary>
    public static async Task<string> Answer(DialogResult result)
    {
        var box = await Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox") && x.Visible));
        return Run(() =>
        {
            // Mono's message box draws its text itself and keeps it in a field of its own.
            var text = string.Join("\n", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(box)));
            All(box).OfType<Button>().First(x => x.DialogResult == result || x.Text.Replace("&", "") == result.ToString()).PerformClick();
            return text;
        });
    }

    private static IEnumerable<Control> All(Control parent)
        => parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    /// <summary>
    /// Starts the program with the data file's user signed in, as a start with a cached token does,
    /// and waits for the main window with the user's name.
    /// </summary>
    public static async Task<Frm_Main> StartSignedIn(ServerFixture server)
    {
        await server.SignIn();
        AlnoNix.Properties.Settings.Default.Cache = Newtonsoft.Json.JsonConvert.SerializeObject(AuthenticationHelper.JWTToken);
        var main = StartProgram();
        await Until(() => Get<DevExpress.XtraBars.BarLargeButtonItem>(main, "blb_Anmeldung").Caption == "Berger, Anna");
        return main;
    }

    /// <summary>
    /// Starts the program the way Program.Main does, in a fresh state: the main window of an earlier
    /// start is closed and its handlers of the SDK's static events are gone.
    /// </summary>
    public static Frm_Main StartProgram()
    {
        Close();
        var main = Run(() => new Frm_Main());
        // Shown may open the login mask as a modal dialog at once, so the window shows after this returns.
        Loop.BeginInvoke(new Action(main.Show));
        return main;
    }

    /// <summary>Closes the program's forms and drops its handlers of the SDK's static events.</summary>
    public static void Close()
    {
        Run(() =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        });
        foreach (var type in new[] { typeof(CacheHelper), typeof(AuthenticationHelper), typeof(AuthenticationService), typeof(RequestHandler), typeof(Frm_Main) })
            foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(x => typeof(Delegate).IsAssignableFrom(x.FieldType)))
                field.SetValue(null, null);
        AuthenticationHelper.JWTToken = null;
        PZEHelper.Reset();
    }
}

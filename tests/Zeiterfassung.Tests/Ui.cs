using System.Reflection;
using System.Runtime.CompilerServices;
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
        Exception? failed = null;
        var ready = new ManualResetEventSlim();
        var thread = new Thread(() =>
        {
            // The test host drops what this thread throws, so it is handed to the waiting test.
            try
            {
                loop = new Control();
                _ = loop.Handle;
            }
            catch (Exception e)
            {
                failed = e;
            }
            ready.Set();
            if (failed == null)
                Application.Run();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        if (!ready.Wait(TimeSpan.FromMinutes(1)))
            throw new TimeoutException("Der UI-Thread hat binnen einer Minute kein Fenster angelegt.");
        return failed == null ? loop! : throw new InvalidOperationException("Der UI-Thread ist nicht angelaufen.", failed);
    }

    public static T Run<T>(Func<T> func, [CallerArgumentExpression(nameof(func))] string what = "") => (T)Wait(func, what)!;

    public static void Run(Action action, [CallerArgumentExpression(nameof(action))] string what = "") => Wait(action, what);

    /// <summary>
    /// Runs the work on the UI thread and fails when the thread has not done it within a minute, as when the
    /// work, or what ran before it there, waits for a modal form.
    /// </summary>
    private static object? Wait(Delegate work, string what)
    {
        if (!Loop.InvokeRequired)
            return Loop.Invoke(work);
        var call = Loop.BeginInvoke(work);
        if (!call.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(1)))
            throw new TimeoutException($"Der UI-Thread hat binnen einer Minute nicht ausgeführt: {what}");
        return Loop.EndInvoke(call);
    }

    /// <summary>Waits until the probe, run on the UI thread, gives a value.</summary>
    public static async Task<T> Until<T>(Func<T?> probe, int seconds = 20, [CallerArgumentExpression(nameof(probe))] string what = "") where T : class
    {
        for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; await Task.Delay(50))
            if (Run(probe) is { } value)
                return value;
        throw new TimeoutException($"Die Oberfläche hat den erwarteten Zustand binnen {seconds} s nicht erreicht: {what}");
    }

    public static Task Until(Func<bool> condition, int seconds = 20, [CallerArgumentExpression(nameof(condition))] string what = "")
        => Until(() => condition() ? "" : null, seconds, what);

    /// <summary>An open form of the type, once it shows.</summary>
    public static Task<T> Open<T>() where T : Form
        => Until(() => Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible), what: $"ein sichtbares {typeof(T).Name}");

    /// <summary>A control or field of a form, by its designer name.</summary>
    public static T Get<T>(object owner, string name)
        => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(owner);

    /// <summary>
    /// Presses the button of the open message box that gives the result, and returns its text and caption.
    /// </summary>
    public static async Task<string> Answer(DialogResult result)
    {
        var box = await Until(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name.Contains("MessageBox") && x.Visible), what: "eine Meldung");
        var text = Run(() =>
        {
            // Mono's message box draws its text itself and keeps it in a field of its own.
            var text = string.Join("\n", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(box)));
            All(box).OfType<Button>().First(x => x.DialogResult == result || x.Text.Replace("&", "") == result.ToString()).PerformClick();
            return text;
        });
        // Gone before the next box is looked for.
        await Until(() => !box.Visible || box.IsDisposed, what: $"die Meldung \"{text}\" geschlossen");
        return text;
    }

    private static IEnumerable<Control> All(Control parent)
        => parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    /// <summary>
    /// Starts the program with the data file's user signed in, as a start with a cached token does,
    /// and waits until its start is done: the user's name shows, the booking reasons are loaded (last
    /// before the start page is activated) and no request is running.
    /// </summary>
    public static async Task<Frm_Main> StartSignedIn(ServerFixture server)
    {
        await server.SignIn();
        AlnoNix.Properties.Settings.Default.Cache = Newtonsoft.Json.JsonConvert.SerializeObject(AuthenticationHelper.JWTToken);
        var main = StartProgram();
        await Until(() => Get<DevExpress.XtraBars.BarLargeButtonItem>(main, "blb_Anmeldung").Caption == "Berger, Anna"
                          && Get<DevExpress.XtraEditors.LookUpEdit>(main, "lue_buchungsgrund").Properties.DataSource != null);
        await Idle();
        return main;
    }

    /// <summary>Waits until no request of the RequestHandler has been running for a moment.</summary>
    public static async Task Idle()
    {
        var running = typeof(RequestHandler).GetField("_running", BindingFlags.Static | BindingFlags.NonPublic)!;
        var end = DateTime.Now.AddSeconds(30);
        for (int still = 0; still < 8; await Task.Delay(50))
        {
            if (DateTime.Now > end)
                throw new TimeoutException("Der RequestHandler hat binnen 30 s nicht aufgehört, Anfragen zu senden.");
            still = (int)running.GetValue(null)! == 0 ? still + 1 : 0;
        }
        Run(() => { });
    }

    /// <summary>
    /// Starts the program the way Program.Main does, in a fresh state: the main window of an earlier
    /// start is closed and its handlers of the SDK's static events are gone.
    /// </summary>
    public static Frm_Main StartProgram()
    {
        CloseProgram();
        var main = Run(() => new Frm_Main());
        // Shown without waiting: without a cached token it opens the login mask modally.
        Loop.BeginInvoke(new Action(main.Show));
        return main;
    }

    /// <summary>Closes the program's windows and drops their handlers of the SDK's static events.</summary>
    public static void CloseProgram()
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

/*
 * Points the SDK at the server named by the Server app setting before the main form, and so any
 * request, can start.
 */
using System.Configuration;
using AlnoNix.Core.Views;

namespace AlnoNix
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            ZeiterfassungSDK.Configuration.API_ENDPOINT = ConfigurationManager.AppSettings["Server"];

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_Main());
        }
    }
}

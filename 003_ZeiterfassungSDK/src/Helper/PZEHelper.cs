/*
 * Keeps one open personnel-time record (Personalzeit) for the signed-in employee in static state
 * and starts or stops it through PersonalzeitRepository. Start sets the cached record, CheckOffen
 * reloads it from the server, and Stop or Reset clears it. StartZeit, EndZeit and Dauer read from
 * the cache. Call SetDevicePreconfig before Start and Stop, because both write the stored device
 * into DeviceID. Stop can also book the evaluated duration onto an order as an Auftragszeit.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Enums;
using PersonalzeitVerlaufEintragFunktion = ZeiterfassungSDK.Enums.PersonalzeitVerlaufEintragFunktion;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Repositories;

namespace ZeiterfassungSDK.Helper;

[Obsolete("Neue Funktion in PersonalzeitLogic (beinhaltet PersonalzeitService)")]
public static class PZEHelper
{
    /// <summary>
    /// Shared by every caller in the process; null means no open record is known locally.
    /// </summary>
    private static Personalzeit? activePersonalzeit;
    public static Devices _activeDevice;

    public static void SetDevicePreconfig(Devices activeDevice)
    {
        _activeDevice = activeDevice;
    }

    public static bool IsActive => activePersonalzeit != null;

    public static void Reset()
    {
        activePersonalzeit = null;
    }

    /// <summary>
    /// Throws instead of returning null when nothing is cached, so check IsActive first.
    /// </summary>
    public static DateTime? StartZeit
    {
        get
        {
            if (activePersonalzeit != null)
            {
                return activePersonalzeit.Start;
            }

            throw new Exception("Erfassung nicht gestartet");
        }
    }

    public static DateTime? EndZeit
    {
        get
        {
            if (activePersonalzeit != null)
            {
                return activePersonalzeit.Ende;
            }

            throw new Exception("Erfassung nicht gestartet");
        }
    }

    /// <summary>
    /// Measures elapsed time from the cached start to the local clock, not to Ende.
    /// </summary>
    public static String? Dauer
    {
        get
        {
            if (IsActive)
            {
                TimeSpan diff = DateTime.Now.Subtract(activePersonalzeit.Start);
                String? dauer = diff.ToString(@"hh\:mm\:ss");
                // Appends the summed interruption minutes as text without subtracting them, e.g.
                // breaks of 15 and 30 minutes give "01:20:05 - 45 min".
                if (activePersonalzeit.PersonalzeitUnterbrechungs?.Count > 0)
                {
                    dauer = dauer +
                            " - " + activePersonalzeit.PersonalzeitUnterbrechungs
                                .Sum(x => x.Dauer) + " min";
                }

                return dauer;
            }

            return "00:00:00";
        }
    }

    /// <summary>
    /// Returns false without a server call if a record is already cached. The cache is not
    /// refreshed here, so a record that is open on the server but not cached is not detected.
    /// </summary>
    public static async Task<bool> Start(int? BuchungsgrundID, DateTime? Date = null)
    {
        if (!IsActive)
        {
            Personalzeit personalzeit = new Personalzeit()
            {
                MitarbeiterID = AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0,
                Start = Date != null ? Date.Value : DateTime.Now,
                BuchungsgrundID = BuchungsgrundID,
                StatusID = EntityStatus.Active,
                DeviceID = _activeDevice.ToInt32()
            };

            // A supplied Date selects Start_Fehlbuchung and becomes the start time; otherwise the
            // current time and Start are used.
            var x = Date != null
                ? PersonalzeitVerlaufEintragFunktion.Start_Fehlbuchung
                : PersonalzeitVerlaufEintragFunktion.Start;

            // The returned entity replaces the cache, so Stop later uses its server-side Id.
            activePersonalzeit = await PersonalzeitRepository.Instance.Create( personalzeit, x );

            return true;
        }

        return false;
    }

    public static async Task<bool> Stop(int? BuchungsgrundID, Auftrag? auftrag = null, DateTime? Date = null)
    {
        // CheckOffen first reloads the cache from the server, so Stop acts on the server's current
        // open record and returns false when there is none. The second tuple value is not used.
        if (await CheckOffen() is var ( offen, id) && offen)
        {
            if ( IsActive )
            {
                var item = await PersonalzeitRepository.Instance.GetSingle( activePersonalzeit.Id );

                if ( item != null )
                {
                    item.Ende = Date != null ? Date : DateTime.Now;
                    item.BuchungsgrundID = BuchungsgrundID;
                    item.DeviceID = _activeDevice.ToInt32();

                    var x = Date != null
                        ? PersonalzeitVerlaufEintragFunktion.Ende_Fehlbuchung
                        : PersonalzeitVerlaufEintragFunktion.Ende;

                    var result = await PersonalzeitRepository.Instance.Modify( activePersonalzeit.Id, item, x );

                    // Books an Auftragszeit only when an order is passed and the server returned
                    // an evaluated duration. Start, end and duration come from the modified
                    // record.
                    if ( auftrag != null && result?.GewertetDauer is not null )
                    {
                        var auftragszeit = new Auftragszeit()
                        {
                            AuftragID = auftrag.Id,
                            Dauer = result.GewertetDauer.Value,
                            Ende = result.Ende,
                            Start = result.Start,
                            StatusID = EntityStatus.Active,
                            Bemerkung = "Mobile Client - Automatische Buchung",
                             MitarbeiterID = AuthenticationHelper.JWTToken.MitarbeiterID,
                        };

                        await AuftragzeitRepository.Instance.Create( auftragszeit );
                    }

                    // Clears the cache only on success; if the lookup returns null, the cache
                    // stays as CheckOffen loaded it.
                    activePersonalzeit = null;

                    return true;
                }
            }

            return false;
        }
        else
        {
            return false;
        }
    }

    public static async Task<PersonalzeitUnterbrechung?> Pause()
        => await PersonalzeitUnterbrechungRepository.Instance.AutoPause();

    /// <summary>
    /// When the server has no open record, returns (false, null) and leaves the cache unchanged.
    /// </summary>
    public static async Task<(Boolean, int?)> CheckOffen()
    {
        var x = await PersonalzeitRepository.Instance.GetOffenDTO();

        if ( x == null )
            return (false, null);

        // Attaches the separately delivered interruptions so that Dauer can sum them.
        x.Personalzeit.PersonalzeitUnterbrechungs = x.PersonalzeitUnterbrechungs;
        activePersonalzeit = x.Personalzeit;

        if ( IsActive )
        {
            return ( true, activePersonalzeit?.BuchungsgrundID );
        }

        return ( false, null );
    }
}

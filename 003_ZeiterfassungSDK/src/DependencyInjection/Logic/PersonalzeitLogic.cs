/*
 * Handles one employee's working-time bookings on a mobile client: clocking in and out, manual
 * create, edit and delete, and a per-day list grouped by calendar week. State is shared through
 * CacheLogic. IsActive and ActivePze mirror whether the server holds an open entry: they are
 * loaded by CheckPersonalzeitStatus at construction, set by Start and cleared by Stop.
 * GetKWGroupablePersonalzeitDays also rebuilds WeeklyPZEsum. New entries take the session's
 * MitarbeiterID and the configured device. Absences come from FehlzeitService, and an optional
 * order booking is sent to AuftragszeitService when clocking out.
 */
using System.Globalization;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DependencyInjection.Modules.Terminal;
using ZeiterfassungSDK.DependencyInjection.Modules.User;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Models;
using PersonalzeitVerlaufEintragFunktion = ZeiterfassungSDK.Enums.PersonalzeitVerlaufEintragFunktion;

namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    /// <summary>
    /// (Daily) Personalzeit display related logic class
    /// </summary>
    public class PersonalzeitLogic
    {
        private readonly PersonalzeitService _personalzeitService;
        private readonly MitarbeiterService _mitarbeiterService;
        private readonly AuthenticationStateService _authenticationStateService;
        private readonly BuchungsgrundService _buchungsgrundService;
        private readonly CacheLogic _cacheLogic;
        private readonly BaseUriConfiguration _baseuriconfig;
        private readonly FehlzeitService _fehlzeitService;
        private readonly AuftragszeitService _auftragszeitService;
        private TimeSpan _dailytotalZeit;
        /// <summary>
        /// Fixed German culture, independent of the thread culture; its week rule and first weekday
        /// drive the week numbers in GetKWGroupablePersonalzeitDays.
        /// </summary>
        CultureInfo myCI = new CultureInfo("de-DE");

        /// <summary>
        /// (Daily) Personalzeit logic ctor
        /// </summary>
        /// <param name="fehlzeitService">fehlzeit service</param>
        /// <param name="uriConfiguration">base uri and device confiugration</param>
        /// <param name="cacheLogic">cache logic</param>
        /// <param name="buchungsgrundService">buchungsgrund service</param>
        /// <param name="personalzeitService">personalzeit service</param>
        /// <param name="mitarbeiterService">mitarbeiter service</param>
        /// <param name="authenticationStateService">authentication state service</param>
        /// <param name="auftragszeitService">auftragszeit service</param>
        /// <exception cref="ArgumentNullException">argument null exception</exception>
        public PersonalzeitLogic(FehlzeitService fehlzeitService, BaseUriConfiguration uriConfiguration, CacheLogic cacheLogic, BuchungsgrundService buchungsgrundService, PersonalzeitService personalzeitService, MitarbeiterService mitarbeiterService, AuthenticationStateService authenticationStateService, AuftragszeitService auftragszeitService)
        {
            _personalzeitService = personalzeitService ?? throw new ArgumentNullException(nameof(personalzeitService));
            _mitarbeiterService = mitarbeiterService ?? throw new ArgumentNullException(nameof(mitarbeiterService));
            _authenticationStateService = authenticationStateService ?? throw new ArgumentNullException(nameof(authenticationStateService));
            _buchungsgrundService = buchungsgrundService ?? throw new ArgumentException(nameof(buchungsgrundService));
            _cacheLogic = cacheLogic ?? throw new ArgumentNullException(nameof(cacheLogic));
            _baseuriconfig = uriConfiguration ?? throw new ArgumentNullException(nameof(uriConfiguration));
            _fehlzeitService = fehlzeitService ?? throw new ArgumentNullException(nameof(fehlzeitService));
            _auftragszeitService = auftragszeitService ?? throw new ArgumentNullException(nameof(auftragszeitService));

            // Runs last, after every field is assigned, because the status check uses
            // _personalzeitService and _cacheLogic; the constructor does not wait for it, so the
            // cache fills in once the server call returns.
            Intitialize();
        }


        /// <summary>
        /// count of active Personalzeitbuchung in Minutes 
        /// </summary>
        public TimeSpan CurrentOffenePzeDauer => _cacheLogic.IsActive == true
                                                                             ? DateTime.Now - _cacheLogic.ActivePze.Start
                                                                             : TimeSpan.Zero;

        /// <summary>
        /// gesamte PZE Dauer 
        /// </summary>
        public TimeSpan DailyTotalPZEDauer => _dailytotalZeit;

        /// <summary>
        /// Being async void, callers cannot await or observe its completion;
        /// CheckPersonalzeitStatus is the awaitable form.
        /// </summary>
        public async void Intitialize()
        {
            await CheckPersonalzeitStatus();
        }
        /// <summary>
        /// Personal zeit buchung distribution via LAPI 
        /// </summary>
        public async Task Start(Buchungsgrund? buchungsgrund = null, DateTime? startUm = null, string? bemerkung = null)
        {
            // Nothing is booked without a login, or while the cache already holds an open entry,
            // so this client never opens a second one.
            if (!_authenticationStateService.IsAuthenticated || _cacheLogic.ActivePze != null)
                return;

            // A given startUm is recorded as a Datumsbuchung at that time; otherwise the entry is
            // a Kommen starting now.
            var pze = await _personalzeitService.Create(new Personalzeit()
            {
                MitarbeiterID = _authenticationStateService.Session.MitarbeiterID,
                Start = startUm ?? DateTime.Now,
                BuchungsgrundID = buchungsgrund?.Id,
                DeviceID = _baseuriconfig.Device.ToInt32(),
                Bemerkung = bemerkung,
            },
            startUm.HasValue ? PersonalzeitVerlaufEintragFunktion.Datumsbuchung : PersonalzeitVerlaufEintragFunktion.Kommen);


            // The flag and the active entry are both set from the created entry.
            _cacheLogic.IsActive = pze != null;
            // If Create returns null, IsActive becomes false and ActivePze null together.
            _cacheLogic.ActivePze = pze;
        }

        /// <summary>
        /// Personal zeit Buchungs distribution via LAPI <br/>
        /// Can optionally distribute also a Auftrag Buchung
        /// </summary>
        public async Task Stop(Buchungsgrund? buchungsgrund = null, DateTime? date = null, Auftrag? auftrag = null)
        {

            // Cleared before any check, so the flag is false even when one of the early returns
            // below is taken.
            _cacheLogic.IsActive = false;

            if (!_authenticationStateService.IsAuthenticated)
                return;

            // Returns when the server reports no open entry; the entry is then fetched again to be
            // edited.
            if (await _personalzeitService.GetOffenDTOAsync() == null)
                return;

            // A given date marks the close as DatumsbuchungGehen at that time; without one it is a
            // Gehen at the current time.
            PersonalzeitVerlaufEintragFunktion funk = date.HasValue ? PersonalzeitVerlaufEintragFunktion.DatumsbuchungGehen : PersonalzeitVerlaufEintragFunktion.Gehen;

            var pze = await _personalzeitService.GetOffenDTOAsync();

            // Only the end time and, when given, the reason are changed on the server's own open
            // entry before it is sent back.
            pze.Personalzeit.Ende = date.HasValue ? date : DateTime.Now;
            if (buchungsgrund != null)
                pze.Personalzeit.BuchungsgrundID = buchungsgrund.Id;

            var result = await _personalzeitService.Modify(pze.Personalzeit, funk);


            // Auftrag Buchung direkt automatisch ausführen 
            if (auftrag != null && result != null)
            {
                // The order booking copies start, end and the evaluated duration from the closed
                // entry, so GewertetDauer must have a value here.
                await _auftragszeitService.CreateAsync(new Auftragszeit()
                {
                    AuftragID = auftrag.Id,
                    Dauer = result.GewertetDauer.Value,
                    Ende = result.Ende,
                    Start = result.Start,
                    StatusID = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums.EntityStatus.Aktiv,
                    Bemerkung = "Mobile Client - Automatische Buchung",
                    MitarbeiterID = _authenticationStateService.Session.MitarbeiterID,
                });
            }

            // Reached only when an open entry was found; the early returns above leave ActivePze
            // as it was.
            _cacheLogic.ActivePze = null;


        }

        /// <summary>
        /// Check if Personalzeit has active entry 
        /// </summary>
        public async Task<(Personalzeit? personalzeit, bool sucess)> CheckPersonalzeitStatus()
        {
            // The success flag separates a failed request from a successful one that found no open
            // entry.
            var result = await _personalzeitService.GetOffenDTOAsyncV2();
            if (result.sucess)
            {
                // Success with no open entry gives false; success with one gives true and caches
                // its Personalzeit.
                _cacheLogic.IsActive = result.Item1 != null;
                _cacheLogic.ActivePze = result.Item1?.Personalzeit;
            }
            else
            {
                // Null means unknown; CurrentOffenePzeDauer compares with true, so an unknown
                // state counts as not active.
                _cacheLogic.IsActive = null;
                _cacheLogic.ActivePze = null;
            }

            return (result.Item1?.Personalzeit, result.sucess);
        }
        /// <summary>
        /// Aktuellen Status vom Mitarbeiter holen
        /// </summary>
        public async Task<List<PZEMobileOverview>?> GetPersonalzeitsAsync(DateTime? date = null)
        {
            // Without a date, today's entries are fetched.
            if (!date.HasValue)
                date = DateTime.Now;
            return await _personalzeitService.GetAllByDate(date.Value);
        }
        /// <summary>
        /// Manuelle Personalzeitbuchung erstellen
        /// </summary>
        public async Task<Personalzeit?> CreatePersonalzeit(Personalzeit personalzeit)
        {
            // An ID of 0 counts as unset and is filled from the session; the device ID is always
            // overwritten with the configured device.
            if (personalzeit.MitarbeiterID == 0)
                personalzeit.MitarbeiterID = _authenticationStateService.Session.MitarbeiterID;

            personalzeit.DeviceID = _baseuriconfig.Device.ToInt32();

            return await _personalzeitService.Create(personalzeit, PersonalzeitVerlaufEintragFunktion.Manuell);
        }
        public async Task<Personalzeit?> ModifyPersonalzeit(Personalzeit personalzeit)
        {
            // Without a login an empty Personalzeit is returned instead of null, and nothing is
            // sent.
            if (!_authenticationStateService.IsAuthenticated)
                return new Personalzeit();

            if (personalzeit.MitarbeiterID == 0)
                personalzeit.MitarbeiterID = _authenticationStateService.Session.MitarbeiterID;

            return await _personalzeitService.ModifyAsync(personalzeit, personalzeit.Id);
        }
        /// <summary>
        /// Personalzeit reset (delete all entries) 
        /// </summary>
        public async Task ResetPZE()
        {
            // Fetches today's entries for the session's employee and deletes them one after
            // another; the delete results are not checked.
            var pzeForToday = await _personalzeitService.GetAllForMitarbeiterByDatum(_authenticationStateService.Session.MitarbeiterID, DateTime.Now);

            foreach (var item in pzeForToday)
            {
                await _personalzeitService.DeleteAsync(item, item.Id);
            }
        }

        public async Task<bool> RemovePersonalzeit(Personalzeit? pze)
        {

            // A null entry is reported as not deleted without a server call.
            if (pze == null)
                return false;

            return await _personalzeitService.DeleteAsync(pze, pze.Id);
        }
        /// <summary>
        /// Hole alle PZE groupierbaren
        /// </summary>
        /// <returns>List of PZEs</returns>
        public async Task<List<KWgroupableDayDTO>?> GetKWGroupablePersonalzeitDays()
        {
            // reset weeklypzesums before getting new pzes
            _cacheLogic.WeeklyPZEsum.Clear();

            // All of the employee's entries; absences are loaded for the last 70 days up to now.
            var data = (await _personalzeitService.GetAllByMitarbeiterAsync());

            var fehlzeiten = await _fehlzeitService.GetFehlzeiten(DateTime.Now.AddDays(-70), DateTime.Now);

            // Returns null when no entries could be loaded.
            if (data == null)
                return null;

            var rt = new List<KWgroupableDayDTO>();
            CalendarWeekRule myCWR = myCI.DateTimeFormat.CalendarWeekRule;
            DayOfWeek myFirstDOW = myCI.DateTimeFormat.FirstDayOfWeek;

            var firstlastday = new List<DateTime>();

            var dates = new List<DateTime>();
            foreach (var item in data)
            {
                firstlastday.Add(item.GewertetDatum?.Date ?? item.Start.Date);
            }
            firstlastday = firstlastday.Distinct().ToList();

            // Walks one day at a time from the first collected date to the last, so days without
            // entries are filled in; this relies on the first and last collected dates being the
            // earliest and latest. With no entries, both ends are DateTime.MinValue and a single
            // placeholder day is produced.
            for (DateTime date = firstlastday.FirstOrDefault(); date <= firstlastday.LastOrDefault(); date = date.AddDays(1))
            {
                dates.Add(date);
            }

            foreach (var day in dates)
            {
                var daysFzes = fehlzeiten.Where(x => x.Datum.Date == day.Date).ToList();
                // The week number comes from the German culture's calendar week rule and first
                // weekday.
                int weekOfYear = myCI.Calendar.GetWeekOfYear(day, myCWR, myFirstDOW);
                // Days without entries get an empty placeholder with no times or sum, keyed the
                // same way as booked days. Example: day in 2024, week 5 gives (2024 + 10000) * 100
                // + 5 = 1202405.
                if (!firstlastday.Contains(day.Date))
                {
                    rt.Add(new KWgroupableDayDTO()
                    {
                        Date = day.Date,
                        DailyPersonalzeits = new List<Personalzeit>(),
                        DailyFehlzeits = daysFzes ?? new List<Fehlzeit>(),
                        GroupKey = (day.Year + 10000) * 100 + weekOfYear,
                        ArbeitszeitDaily = null,
                        FirstDailyStartGewertet = null,
                        LastDailyEndeGwertet = null,
                        ID = (DateTime.Now - day).TotalHours

                    });
                }
                else
                {
                    // Never empty here, because this day came from the entries' own dates, so
                    // daysPze[0] exists.
                    var daysPze = data.Where(x => x.GewertetDatum.HasValue ? x.GewertetDatum.Value.Date == day.Date : x.Start.Date == day.Date).ToList();

                    // Sorted by raw start, so the first element is the earliest entry and Last()
                    // the latest.
                    daysPze.Sort((x, y) => x.Start.CompareTo(y.Start));

                    // Sums evaluated end minus evaluated start; an entry missing either value adds
                    // zero. Example: 08:00–12:00 and 12:30–16:00 give 240 + 210 = 450 minutes, 7.5
                    // hours.
                    var dailysum = TimeSpan.FromMinutes(daysPze.Sum(x => (x.GewertetStart.HasValue && x.GewertetEnde.HasValue ? (x.GewertetEnde.Value - x.GewertetStart.Value) : TimeSpan.Zero).TotalMinutes));

                    int calendarweek = 9;
                    // The year used is the one that matched this day, so the key equals the
                    // placeholder formula above and booked and empty days share a group.
                    calendarweek = (daysPze[0].GewertetDatum.HasValue ? (daysPze[0].GewertetDatum.Value.Year + 10000) * 100 + weekOfYear : (daysPze[0].Start.Year + 10000) * 100 + weekOfYear);

                    try
                    {
                        // Add fails when the week already has a sum; the day is then added to it,
                        // and any further failure is ignored.
                        _cacheLogic.WeeklyPZEsum.Add(calendarweek, dailysum);
                    }
                    catch
                    {
                        try
                        {
                            _cacheLogic.WeeklyPZEsum[calendarweek] += dailysum;
                        }
                        catch
                        {

                        }
                    }

                    // The ID is the number of hours from this day's midnight until now, so older
                    // days get larger values.
                    rt.Add(new KWgroupableDayDTO()
                    {
                        Date = day.Date,
                        DailyPersonalzeits = daysPze,
                        DailyFehlzeits = daysFzes ?? new List<Fehlzeit>(),
                        GroupKey = calendarweek,
                        ArbeitszeitDaily = dailysum,
                        FirstDailyStartGewertet = daysPze[0].GewertetStart ?? daysPze[0].Start,
                        LastDailyEndeGwertet = daysPze.Last().GewertetEnde,
                        ID = (DateTime.Now - day).TotalHours
                    });
                }

            }
            return rt;
        }
    }
}

/*
 * Holds the app's cached client-side state and reloads it from the injected services. The
 * constructor fills Buchungsorts with ten seed locations and then randomizes most of them; nothing
 * else in the class reads or refreshes that list. The three Update overloads reload parts of the
 * cache only while the user is authenticated, then raise OnUpdated so listeners can re-read the
 * properties. Clear resets the cache. CheckPersonalzeitStatus is shared by the updates and also
 * sets IsActive, so ActivePze and IsActive change together.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Modules.Fehlzeits;
using ZeiterfassungSDK.DependencyInjection.Modules.Terminal;
using ZeiterfassungSDK.DependencyInjection.Modules.User;
using ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung;
using ZeiterfassungSDK.DependencyInjection.Modules.Views;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    public class CacheLogic
    {
        private readonly BuchungsgrundService _buchungsgrundService;
        private readonly AuthenticationStateService _authenticationStateService;
        private readonly PersonalzeitService _personalzeitService;
        private readonly StartService _startService;
        private readonly FehlzeitenSchluesselService _fehlzeitenSchluesselService;
        private readonly JWTAuthService _jwtService;
        private readonly UrlaubsantragService _urlaubsantragService;
        private readonly AnwesenheitsAnzeigeService _anwesenheitsanzeigeService;
        private readonly PersonalzeitUnterbrechungService _personalzeitUnterbrechungService;
        private readonly FehlerhafteZeitenService _fehlerhafteZeitenService;
        private readonly PersonalzeitVerlaufEintragService _personalzeitVerlaufEintragService;
        /// <summary>
        /// Update turns a null service result into an empty list, and Clear relies on that because
        /// it calls Clear here without a null check.
        /// </summary>
        public List<Buchungsgrund>? Buchungsgrunds { get; set; } = new();
        /// <summary>
        /// The open time entry, or null when none is open; it is set together with IsActive by
        /// CheckPersonalzeitStatus.
        /// </summary>
        public Personalzeit? ActivePze { get; set; }
        public Dictionary<int, TimeSpan?> WeeklyPZEsum { get; set; } = new();
        public List<Personalzeit>? SelectedDailyPersonalzeits { get; set; } = new();
        public List<FehlzeitenSchluessel> FehlzeitenSchluessels { get; set; } = new();
        public List<NotificationUrlaubsantrag> PersonalNotificationUrlaubsantrags { get; set; } = new();
        /// <summary>
        /// Holds seven inner lists, one per day, oldest first after the parameterless Update, and
        /// stays empty until that Update runs.
        /// </summary>
        public List<List<PersonalzeitUnterbrechung>> LastWeekPersonalzeitUnterbrechungs { get; set; } = new();
        /// <summary>
        /// Null means not yet checked; CheckPersonalzeitStatus sets true or false, and Clear sets
        /// false.
        /// </summary>
        public bool? IsActive { get; set; } = null;
        public List<Buchungsort> Buchungsorts { get; set; } = new();
        public StartV2DTO? StartV2 { get; set; }
        public bool IsDarkMode { get; set; } = false;
        /// <summary>
        /// Stays null until an update loads attendance; Clear empties the list in place when it
        /// exists instead of replacing it.
        /// </summary>
        public List<ZeiterfassungSDK.Models.Anwesenheit>? Anwesenheits { get; set; } = null;
        public bool IsLocationRequired { get; set; } = false;
        public List<FehlerhafteZeitenDTO> FehlerhafteZeiten { get; set; } = new();
        public List<PersonalzeitVerlaufEintragV2DTO> PersonalzeitVerlaufEintragV2DTOs { get; set; } = new();
        /// <summary>
        /// The month used when loading PersonalzeitVerlaufEintragV2DTOs; null means the month of
        /// the current date.
        /// </summary>
        public DateTime? SelectedTimeInterval { get; set; } = null;

        public CacheLogic(PersonalzeitVerlaufEintragService personalzeitVerlaufEintragService,
            FehlerhafteZeitenService fehlerhafteZeitenService,
            PersonalzeitUnterbrechungService personalzeitUnterbrechungService,
            AnwesenheitsAnzeigeService anwesenheitsanzeigeService,
            UrlaubsantragService urlaubsantragService,
            FehlzeitenSchluesselService fehlzeitenSchluesselService, StartService startService,
            BuchungsgrundService buchungsgrundService, AuthenticationStateService authenticationStateService,
            PersonalzeitService personalzeitService)
        {
            _personalzeitVerlaufEintragService = personalzeitVerlaufEintragService;
            _fehlerhafteZeitenService = fehlerhafteZeitenService;
            _fehlzeitenSchluesselService = fehlzeitenSchluesselService;
            _buchungsgrundService = buchungsgrundService;
            _authenticationStateService = authenticationStateService;
            _personalzeitService = personalzeitService;
            _startService = startService;
            _urlaubsantragService = urlaubsantragService;
            _anwesenheitsanzeigeService = anwesenheitsanzeigeService;
            _personalzeitUnterbrechungService = personalzeitUnterbrechungService;

            // Ten seed entries, each with radius 20; the two loops below overwrite most of these
            // values.
            Buchungsorts.AddRange(new List<Buchungsort>(){new()
            {
                Name = "Vienna",
                Latitude = 48.2082,
                Longitude = 16.3738,
                Umkreis = 20,

            }, new()
            {
                Name = "Salzburg",
                Latitude = 51.9559,
                Longitude = 7.0060,
                Umkreis = 20,

            }, new()
            {
                Name = "Innsbruck",
                Latitude = 47.2692,
                Longitude = 11.4041,
                Umkreis = 20,

            }, new()
            {
                Name = "Munich",
                Latitude = 48.1351,
                Longitude = 11.5820,
                Umkreis = 20,

            }, new()
            {
                Name = "Füssen",
                Latitude = 47.5745,
                Longitude = 10.7004,
                Umkreis = 20,

            }, new()
            {
                Name = "Wachau Valley",
                Latitude = 48.3190,
                Longitude = 15.4166,
                Umkreis = 20,

            }, new()
            {
                Name = "Dachau",
                Latitude = 48.2680,
                Longitude = 11.4662,
                Umkreis = 20,

            }, new()
            {
                Name = "Hallstatt",
                Latitude = 47.5622,
                Longitude = 13.6493,
                Umkreis = 20,

            }, new()
            {
                Name = "Melk",
                Latitude = 48.2260,
                Longitude = 15.3337,
                Umkreis = 20,

            }, new()
            {
                Name = "Graz",
                Latitude = 47.0707,
                Longitude = 15.4395,
                Umkreis = 20,

            } });

            // One Random instance feeds both loops, so all random values come from one sequence.
            Random random = new Random();

            foreach (var city in Buchungsorts)
            {
                // The entry named Salzburg keeps its coordinates and radius and only gets a new
                // name, and the second loop uses that new name to leave it untouched.
                if(city.Name == "Salzburg")
                    city.Name = "ITM solutions";
                else
                {
                    // The upper bound of Next is exclusive, so the radius is a whole number from
                    // 20 to 30000.
                    city.Umkreis = random.Next(20, 30001);
                    city.Beschreibung = "This is the location: " + city.Name;
                }
            }

            // Define the list of random city names
            List<string> cityNames = new List<string>
        {
            "Berlin", "Hamburg", "München", "Köln", "Frankfurt", "Düsseldorf", "Dresden", "Koblenz", "Stuttgart", "Potsdam",
            "Füssen", "Garmisch-Partenkirchen", "Regensburg", "Bamberg", "Nürnberg", "Leipzig", "Wiesbaden", "Erfurt", "Heidelberg", "Essen"
        };

            // Iterate through the Buchungsorts and replace their properties with random values
            foreach (var buchungsort in Buchungsorts)
            {
                if(buchungsort.Name != "ITM solutions")
                {
                    // Names are drawn with replacement, so several locations can end up with the
                    // same name, e.g. two entries named Essen.
                    buchungsort.Name = cityNames[random.Next(cityNames.Count)];
                    // NextDouble lies in [0, 1), so latitude lies in [47.2702, 55.0585) and the
                    // longitude below lies in [5.8663, 15.0419); a draw of 0.5 gives latitude
                    // 51.16435.
                    buchungsort.Latitude = 47.2702 + random.NextDouble() * (55.0585 - 47.2702);
                    buchungsort.Longitude = 5.8663 + random.NextDouble() * 9.1756;
                }
            }


        }

        /// <summary>
        /// Raised at the end of each Update that passes the authentication check. The sender is the
        /// list passed in, the single object passed in, or this cache for the full refresh.
        /// </summary>
        public event EventHandler OnUpdated;

        /// <summary>
        /// Refreshes one cache area per element by matching the element's runtime type, so only the
        /// element type matters and contents are ignored. Elements that match no case are skipped,
        /// and a repeated type reloads its area again. The two list cases match only when the
        /// element itself is such a list.
        /// </summary>
        public async System.Threading.Tasks.Task Update<T>(List<T> types) where T : class
        {
            // When the user is not authenticated, the method returns without loading anything and
            // without raising OnUpdated.
            if(!_authenticationStateService.IsAuthenticated)
                return;
            
            foreach (var type in types)
            {
                switch (type)
                {
                    case Buchungsgrund buchungsgrund:
                        Buchungsgrunds = await _buchungsgrundService.GetAsync() ?? new();
                        break;
                    case NotificationUrlaubsantrag urlaubsantrag:
                        PersonalNotificationUrlaubsantrags = await _urlaubsantragService.GetByUserAndYear(DateTime.Now) ?? new();
                        break;
                    case StartV2DTO start:
                        StartV2 = await _startService.GetDtoV2(DateTime.Now);
                        break;
                    case Personalzeit pze:
                        // Also sets IsActive through CheckPersonalzeitStatus.
                        ActivePze = await CheckPersonalzeitStatus();
                        break;
                    case List<ZeiterfassungSDK.Models.Anwesenheit> anwesenheits:
                        Anwesenheits = await _anwesenheitsanzeigeService.GetAnwesenheitAsync();
                        break;
                    case FehlerhafteZeitenDTO fehlerhafteZeitenDTO:
                        FehlerhafteZeiten = await _fehlerhafteZeitenService.Get();
                        break;
                    case List<PersonalzeitVerlaufEintragV2DTO> dTOs:
                        // Loads the month chosen in SelectedTimeInterval, or the month of the
                        // current date when none is chosen.
                        PersonalzeitVerlaufEintragV2DTOs = await _personalzeitVerlaufEintragService.GetDTOByMonth(SelectedTimeInterval ?? DateTime.Now);
                        break;
                }
            }
            OnUpdated?.Invoke(types, new EventArgs());
        }

        /// <summary>
        /// Same dispatch as the list overload, applied to one object; e.g. Update(new
        /// Buchungsgrund()) reloads only Buchungsgrunds, and passing a List&lt;Anwesenheit&gt; hits
        /// the attendance case directly.
        /// </summary>
        public async System.Threading.Tasks.Task Update<T>(T type) where T : class
        {
            if (!_authenticationStateService.IsAuthenticated)
                return;
                
            switch (type)
            {
                case Buchungsgrund buchungsgrund:
                    Buchungsgrunds = await _buchungsgrundService.GetAsync() ?? new();
                    break;
                case NotificationUrlaubsantrag urlaubsantrag:
                    PersonalNotificationUrlaubsantrags = await _urlaubsantragService.GetByUserAndYear(DateTime.Now) ?? new();
                    break;
                case StartV2DTO start:
                    StartV2 = await _startService.GetDtoV2(DateTime.Now);
                    break;
                case Personalzeit pze:
                    ActivePze = await CheckPersonalzeitStatus();
                    break;
                case List<ZeiterfassungSDK.Models.Anwesenheit> anwesenheits:
                    Anwesenheits = await _anwesenheitsanzeigeService.GetAnwesenheitAsync();
                    break;
                case FehlerhafteZeitenDTO fehlerhafteZeitenDTO:
                    FehlerhafteZeiten = await _fehlerhafteZeitenService.Get();
                    break;
                case List<PersonalzeitVerlaufEintragV2DTO> dTOs:
                    PersonalzeitVerlaufEintragV2DTOs = await _personalzeitVerlaufEintragService.GetDTOByMonth(SelectedTimeInterval ?? DateTime.Now);
                    break;
            }
            OnUpdated?.Invoke(type, new EventArgs());
        }

        /// <summary>
        /// Reloads every area one awaited call after another and is the only path that refreshes
        /// FehlzeitenSchluessels and LastWeekPersonalzeitUnterbrechungs. If a service call throws,
        /// the areas loaded before it stay updated, later ones stay unchanged, and OnUpdated is not
        /// raised.
        /// </summary>
        public async System.Threading.Tasks.Task Update()
        {
            if (!_authenticationStateService.IsAuthenticated)
                return;

            Buchungsgrunds = await _buchungsgrundService.GetAsync() ?? new();
            ActivePze = await CheckPersonalzeitStatus();
            StartV2 = await _startService.GetDtoV2(DateTime.Now);
            PersonalNotificationUrlaubsantrags = await _urlaubsantragService.GetByUserAndYear(DateTime.Now) ?? new();
            Anwesenheits = await _anwesenheitsanzeigeService.GetAnwesenheitAsync();
            FehlzeitenSchluessels = await _fehlzeitenSchluesselService.GetBeantragbar();

            // Cleared first so that repeated calls do not append a second week.
            LastWeekPersonalzeitUnterbrechungs.Clear();
            // i runs from 0 to 6 and fetches today, yesterday and so on back to six days ago;
            // Reverse then puts six days ago at index 0 and today at index 6.
            for (int i = 0; i < 7; i++)
                LastWeekPersonalzeitUnterbrechungs.Add(await _personalzeitUnterbrechungService.GetUnterbrechungByDate(DateTime.Now.AddDays(-i)));
            LastWeekPersonalzeitUnterbrechungs.Reverse();

            FehlerhafteZeiten = await _fehlerhafteZeitenService.Get();

            PersonalzeitVerlaufEintragV2DTOs = await _personalzeitVerlaufEintragService.GetDTOByMonth(SelectedTimeInterval ?? DateTime.Now); 

            OnUpdated?.Invoke(this, new EventArgs());
        }


        private void onlogin()
        {
            return;
        }

        /// <summary>
        /// Resets cached data but leaves Buchungsorts, IsDarkMode and IsLocationRequired as they
        /// are. SelectedDailyPersonalzeits and PersonalNotificationUrlaubsantrags become null
        /// rather than empty, so readers must null-check them until they are assigned again;
        /// IsActive becomes false, not null.
        /// </summary>
        public void Clear()
        {
            // Throws NullReferenceException if Buchungsgrunds was set to null from outside, since
            // Update never leaves it null.
            Buchungsgrunds.Clear();
            ActivePze = null;
            WeeklyPZEsum.Clear();
            IsActive = false;
            SelectedDailyPersonalzeits = null;
            PersonalNotificationUrlaubsantrags = null;
            StartV2 = null;
            Anwesenheits?.Clear();
            LastWeekPersonalzeitUnterbrechungs.Clear();
            FehlzeitenSchluessels.Clear();
            FehlerhafteZeiten.Clear();
            PersonalzeitVerlaufEintragV2DTOs?.Clear();
            SelectedTimeInterval = null;
        }

        /// <summary>
        /// Lädt den Aktiven Zeitraum ob vorhanden
        /// </summary>
        public async Task<Personalzeit?> CheckPersonalzeitStatus()
        {
            // Sets IsActive to whether an open entry exists before returning, so callers that need
            // only the flag can ignore the result; returns the wrapped Personalzeit or null.
            var activePZE = await _personalzeitService.GetOffenDTOAsync();
            IsActive = activePZE != null;
            if (activePZE is null)
                return null;
            return activePZE.Personalzeit;
        }
    }
}

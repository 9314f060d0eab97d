using System.Globalization;
using Microsoft.Extensions.Caching.Memory;
using ZeiterfassungSDK.DependencyInjection.Modules.User;
using ZeiterfassungSDK.DTOs.Personalzeituebersicht;

namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    public class PersonalzeitOverviewLogic
    {
        private readonly PersonalzeitService _personalzeitService;
        private readonly IMemoryCache _cache;
        private readonly TimeSpan _cacheExpiration = TimeSpan.FromMinutes(20);
        private readonly TimeSpan _todaycacheExpiration = TimeSpan.FromMinutes(10);


        public PersonalzeitOverviewLogic(PersonalzeitService personalzeitService, IMemoryCache memoryCache)
        {
            _personalzeitService = personalzeitService ?? throw new ArgumentNullException(nameof(personalzeitService));
            _cache = memoryCache ?? throw new ArgumentNullException(nameof(memoryCache));
        }

        /// <summary>
        /// Get Overview Data asynchronously
        /// </summary>
        /// <param name="kw">Calendar Week</param>
        /// <param name="year">Year</param>
        /// <param name="force">Force Update</param>
        /// <param name="token">cancellation token</param>
        /// <returns>Week Overview DTO</returns>
        public async Task<WeekOverviewDto?> GetOverview(int kw, int year, bool force = false, CancellationToken token = default)
        {
            // A forced call skips the cached value but still stores the fresh result.
            if (_cache.TryGetValue($"Data_{kw}_{year}", out WeekOverviewDto? data) && !force)
                return data;

            var overviewfetch = await _personalzeitService.GetPersonalzeitOverview(kw, year, token);

            // Cancellation after the fetch returns keeps a late result out of the cache.
            token.ThrowIfCancellationRequested();

            if (overviewfetch == null)
                return null;


            //now save data in _cache:
            CacheData(overviewfetch, year);

            return overviewfetch;

        }

        /// <summary>
        /// Cache data with expiration policy (current week's data shorter)
        /// </summary>
        private void CacheData(WeekOverviewDto? data, int year)
        {
            // better usability when cache of this week kw shorter, because this and next week are the most interesting
            var cacheEntryOptions = new MemoryCacheEntryOptions();
            // The current week expires after 10 minutes, other weeks after 20, since the current
            // week changes most.
            cacheEntryOptions.AbsoluteExpirationRelativeToNow = data?.FirstDayOfWeek?.Date == GetMondayOfCurrentWeek().Date
                ? _todaycacheExpiration
                : _cacheExpiration;

            // The key must match the lookup format in GetOverview: the week's year as asked for,
            // since week 1 can begin in December.
            _cache.Set($"Data_{data.CalendarWeek}_{year}", data, cacheEntryOptions);
        }

        private DateTime GetMondayOfCurrentWeek()
        {
            return GetMondayOfCurrentWeek(DateTime.Now);
        }

        /// <summary>
        /// Static method to get the monday of a sent date
        /// </summary>
        public static DateTime GetMondayOfCurrentWeek(DateTime currentDate)
        {
            // Calculate the difference between the current day of the week and Monday
            int dayDifference = ((int)currentDate.DayOfWeek - (int)DayOfWeek.Monday);

            // If the current day is before Monday, adjust the difference to get the previous Monday
            if (dayDifference < 0)
            {
                dayDifference += 7;
            }

            // Subtract the calculated difference from the current date to get Monday of this week
            return currentDate.AddDays(-dayDifference);
        }


        public static int GetCultureWeekNumber(DateTime date)
        {
            // Uses the current culture, which can number weeks differently from the fixed German
            // culture used elsewhere.
            CultureInfo myCI = CultureInfo.CurrentCulture;
            return myCI.Calendar.GetWeekOfYear(
                date, myCI.DateTimeFormat.CalendarWeekRule,
                myCI.DateTimeFormat.FirstDayOfWeek);
        }

        /// <summary>
        /// Get the Monday of a given week of the year. Can handle 53 weeks of a year
        /// </summary>
        /// <param name="year">The year</param>
        /// <param name="weekOfYear">The week of the year</param>
        /// <returns>The date of the Monday of the given week</returns>
        /// <exception cref="ArgumentOutOfRangeException">When year is less than 1 or week of year is not between 1 and 53</exception>
        public static DateTime GetMondayOfWeek(int year, int weekOfYear)
        {
            // Check if we have a valid year and a valid week
            if (year < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(year), "Year must be greater than 0.");
            }
            if (weekOfYear < 1 || weekOfYear > 53)
            {
                throw new ArgumentOutOfRangeException(nameof(weekOfYear), "Week of year must be between 1 and 53.");
            }

            // Get the first day of the year
            DateTime firstDayOfYear = new DateTime(year, 1, 1);

            // Calculate the offset to get to the first Thursday of the year, which always lies in the first week
            int offset = (int)DayOfWeek.Thursday - (int)firstDayOfYear.DayOfWeek;
            if (offset < 0)
            {
                offset += 7;
            }

            DateTime firstThursdayOfYear = firstDayOfYear.AddDays(offset);

            // Go back to the Monday of that week and add the weeks as week amount -1
            return firstThursdayOfYear.AddDays(-3).AddDays((weekOfYear - 1) * 7);
        }
    }
}

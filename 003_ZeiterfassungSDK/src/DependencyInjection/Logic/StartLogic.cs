/*
 * Reads the user info from the start service and turns its totals into TimeSpans, giving zero
 * whenever no info is returned. Each method makes its own GetUserInfo call.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Modules.User;

namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    /// <summary>
    /// (General) Start Page display related logic class
    /// </summary>
    public class StartLogic
    {
        private readonly StartService _startService;


        /// <summary>
        /// (General) Start logic ctor
        /// </summary>
        /// <param name="startService">Start service</param>
        public StartLogic(StartService startService)
        {
            _startService = startService;
        }

        public async Task<TimeSpan> GetTotalDailyPZE()
        {
            var info = await _startService.GetUserInfo();
            // A missing info object or a missing total both give zero.
            return info?.GesammtStempelZeit ?? TimeSpan.Zero;
        }

        public async Task<TimeSpan> GetTotalUnterbrechungszeit()
        {
            var info = await _startService.GetUserInfo(); 

            if (info == null)
                return TimeSpan.Zero;

            // The interruption total arrives in minutes; for example, 45 becomes 00:45:00.
            return TimeSpan.FromMinutes(info.GesammtUnterbrechungszeit);
        }
    }
}

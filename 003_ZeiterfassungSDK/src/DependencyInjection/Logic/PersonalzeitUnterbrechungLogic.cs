using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Modules.User;

namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    /// <summary>
    /// (Daily) Personalzeit Unterbrechung display related logic class
    /// </summary>
    public class PersonalzeitUnterbrechungLogic
    {
        private readonly AuthenticationStateService _authenticationStateService;
        private readonly PersonalzeitUnterbrechungService _personalzeitUnterbrechungService;


        /// <summary>
        /// (Daily) Personalzeit Unterbechung logic ctor
        /// </summary>
        /// <param name="authenticationStateService">Mobil client authentication state</param>
        /// <param name="personalzeitUnterbrechungService">Personalzeit unterbrechung service</param>
        /// <exception cref="ArgumentNullException">arugment null exception</exception>
        public PersonalzeitUnterbrechungLogic(AuthenticationStateService authenticationStateService, PersonalzeitUnterbrechungService personalzeitUnterbrechungService)
        {
            _authenticationStateService = authenticationStateService ?? throw new ArgumentNullException(nameof(authenticationStateService));
            _personalzeitUnterbrechungService = personalzeitUnterbrechungService ?? throw new ArgumentNullException(nameof(personalzeitUnterbrechungService));
        }
        /// <summary>
        /// Buche Personalzeit Unterbrechung  
        /// </summary>
        public async Task<PersonalzeitUnterbrechung?> PZEUnterbrechungBuchen()
        {
            return await _personalzeitUnterbrechungService.AutoPause();
        }
    }
}

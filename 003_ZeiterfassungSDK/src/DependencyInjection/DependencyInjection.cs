/*
 * Registers the SDK's services with a Microsoft.Extensions.DependencyInjection container through
 * extension methods on IServiceCollection. Each method returns the same collection it was given,
 * so calls can be chained. The methods group the registrations into endpoint configuration,
 * authentication, validators, data services, logic classes, generic CRUD services per entity,
 * terminal additions and an in-memory cache. Every registration except the cache is a singleton,
 * built on first resolution by calling its constructor and then shared by all consumers. The
 * caller chooses which groups to combine, and order only matters where a type is registered more
 * than once, because the last registration wins when a single instance is resolved.
 */
using ZeiterfassungSDK;
using ZeiterfassungSDK.DependencyInjection;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DependencyInjection.Logic;
using ZeiterfassungSDK.DependencyInjection.Modules.Abteilungs;
using ZeiterfassungSDK.DependencyInjection.Modules.Auftraege;
using ZeiterfassungSDK.DependencyInjection.Modules.Auswertung;
using ZeiterfassungSDK.DependencyInjection.Modules.Favoriten;
using ZeiterfassungSDK.DependencyInjection.Modules.Fehlzeits;
using ZeiterfassungSDK.DependencyInjection.Modules.Import;
using ZeiterfassungSDK.DependencyInjection.Modules.Kalenders;
using ZeiterfassungSDK.DependencyInjection.Modules.Monatsabschluesse;
using ZeiterfassungSDK.DependencyInjection.Modules.Monatsumbuchungen;
using ZeiterfassungSDK.DependencyInjection.Modules.Reporting;
using ZeiterfassungSDK.DependencyInjection.Modules.Terminal;
using ZeiterfassungSDK.DependencyInjection.Modules.Umbuchungschluesels;
using ZeiterfassungSDK.DependencyInjection.Modules.User;
using ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung;
using ZeiterfassungSDK.DependencyInjection.Modules.Views;
using ZeiterfassungSDK.DependencyInjection.Terminal;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Entitys;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Helper.Validator;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

using Abteilung = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Abteilung;
using Microsoft.Extensions.DependencyInjection;
using Kalender = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Kalender;
using Mitarbeiter = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Mitarbeiter;
using Monatsabschluss = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Monatsabschluss;
using PausenTyp = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.PausenTyp;
using Tagesergebnis = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Tagesergebnis;

namespace ZeiterfassungSDK.DependencyInjection
{
    public static class DependencyInjection
    {

        /// <summary>
        /// Registers the caller's own BaseUriConfiguration object, so the container hands out
        /// exactly this instance. RegisterAppServices and RegisterTerminalServices each register
        /// their own configuration, so if either is combined with this method, whichever ran last
        /// is the one resolved.
        /// </summary>
        public static IServiceCollection Setup(this IServiceCollection services, BaseUriConfiguration config)
        {
            services.AddSingleton(config);
            
            return services;
        }
        /// <summary>
        /// Both types become app-wide single instances, so any state they hold is shared by every
        /// service that receives them. RegisterTerminalServices already calls this method, so
        /// calling it again in a terminal setup adds a second descriptor for each type.
        /// </summary>
        public static IServiceCollection RegisterAuthenticationService(this IServiceCollection services)
        {
            services.AddSingleton<JWTAuthService>();
            services.AddSingleton<AuthenticationStateService>();
            return services;
        }

        /// <summary>
        /// Registers the same ValidatorFactory as RegisterFactories. Calling both adds two
        /// descriptors: a single resolution gets the later one, and an IEnumerable resolution gets
        /// two separate instances.
        /// </summary>
        public static IServiceCollection RegisterGlobalInstances(this IServiceCollection services)
        {
            services.AddSingleton<ValidatorFactory>();
            return services;
        }
        public static IServiceCollection RegisterAppServices(this IServiceCollection services)
        {

            // The values are read from the static Configuration members when this method runs.
            // Device is set to Mobil, which is the only difference from the configuration built in
            // RegisterTerminalServices.
            services.AddSingleton<BaseUriConfiguration>(new BaseUriConfiguration
            {
                ApiUri = Configuration.ApiURI,
                AuthUri = Configuration.AuthURI,
                BaseUri = Configuration.API_ENDPOINT,
                Device = Devices.Mobil
            });
            return services;
        }
        public static IServiceCollection RegisterFactories(this IServiceCollection services)
        {
            services.AddSingleton<ValidatorFactory>();
            return services;
        }

        /// <summary>
        /// Instances are created lazily on first resolution, so the order of this list does not
        /// affect construction. What matters is that every constructor parameter of these types is
        /// also registered by the time they are first resolved.
        /// </summary>
        public static IServiceCollection RegisterDataService(this IServiceCollection services)
        {
            services.AddSingleton<AuthenticatedRestClient>();
            services.AddSingleton<AbteilungsService>();
            services.AddSingleton<ProduktionsService>();
            services.AddSingleton<AusweisVerfuegbarService>();
            services.AddSingleton<UrlaubsantragService>();
            // Two different types share the name FehlzeitService, one in Modules.Terminal and one
            // in Modules.Fehlzeits. Both namespaces are imported, so each needs its namespace
            // prefix, and each gets its own singleton.
            services.AddSingleton<Modules.Terminal.FehlzeitService>();
            services.AddSingleton<MitarbeiterRolleZuordnungService>();
            services.AddSingleton<MitarbeiterService>();
            services.AddSingleton<PersonalzeitService>();
            services.AddSingleton<PersonalzeitUnterbrechungService>();
            services.AddSingleton<StartService>();
            services.AddSingleton<BuchungsgrundService>();
            services.AddSingleton<AnwesenheitsAnzeigeService>();
            services.AddSingleton<FehlzeitenSchluesselService>();
            services.AddSingleton<AuftragszeitService>();
            // This is the Fehlzeits-module FehlzeitService, a separate type and separate instance
            // from the Terminal-module one registered above.
            services.AddSingleton<Modules.Fehlzeits.FehlzeitService>();
            services.AddSingleton<TagesergebnisService>();
            services.AddSingleton<FehlerhafteZeitenService>();
            services.AddSingleton<PersonalzeitVerlaufEintragService>();
            services.AddSingleton<MonatsergebnisService>();
            services.AddSingleton<AusweisService>();
            services.AddSingleton<LizenzOptionService>();
            services.AddSingleton<StorageFileService>();
            services.AddSingleton<AuftragService>();
            services.AddSingleton<FavoritService>();
            services.AddSingleton<KalenderService>();
            services.AddSingleton<MonatsabschlussService>();
            services.AddSingleton<UmbuchungsSchluesselService>();
            services.AddSingleton<RolleService>();
            services.AddSingleton<TagesdatenService>();
            services.AddSingleton<DatevService>();
            services.AddSingleton<WochentagService>();

            services.AddSingleton<WochenplanService>();
            services.AddSingleton<TagesplanService>();
            services.AddSingleton<PauseService>();
            services.AddSingleton<PausengruppeService>();
            services.AddSingleton<PausenTypService>();
            services.AddSingleton<MitarbeiterTagesplanzuordnungService>();
            services.AddSingleton<MonatsumbuchungService>();
            services.AddSingleton<ReportingService>();
            services.AddSingleton<ReportDefinitionService>();
            services.AddSingleton<ReportTemplateService>();

            // ReportDefinitionService is listed twice. Resolving a single instance uses this later
            // entry, while resolving an IEnumerable returns both.
            services.AddSingleton<ReportDefinitionService>();
            services.AddSingleton<AuswertungService>();
            return services;
        }



        /// <summary>
        /// These logic classes are not pulled in by RegisterTerminalServices or
        /// RegisterAppServices, so any setup that resolves them must call this method itself.
        /// </summary>
        public static IServiceCollection RegisterLogic(this IServiceCollection services)
        {
            services.AddSingleton<PersonalzeitLogic>();
            services.AddSingleton<StartLogic> ();
            services.AddSingleton<PersonalzeitUnterbrechungLogic>();
            services.AddSingleton<CacheLogic>();
            services.AddSingleton<UrlaubsAntragLogic>();
            services.AddSingleton<PersonalzeitOverviewLogic>();
            services.AddSingleton<FehlzeitLogic>();
            return services;
        }


        /// <summary>
        /// Each closed generic such as AuthenticatedCrudServiceBase&lt;Mitarbeiter, int&gt; is its
        /// own service type. Resolving it yields an instance that is separate from the other entity
        /// types, and every registration here uses int as the second type argument.
        /// </summary>
        public static IServiceCollection RegisterSpecificEntityDataServices(this IServiceCollection services)
        {
            services.AddSingleton<AuthenticatedCrudServiceBase<Mitarbeiter, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<FehlzeitenSchluessel, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<FehlzeitenRegel, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<PausenGruppe, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<Wochenplan, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<Tagesplan, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<TagesplanParameterGruppe, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<SonderProgrammierung, int>>();

            services.AddSingleton<AuthenticatedCrudServiceBase<Abteilung, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<DatevProfil, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<LohnartDatev, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<Lohnart, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<LohnartDatevLodas, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<LohnartDatevLuG, int>>();
            // The type is fully qualified because, inside this namespace, the short name Terminal
            // would bind to the ZeiterfassungSDK.DependencyInjection.Terminal namespace rather
            // than to the entity.
            services.AddSingleton<AuthenticatedCrudServiceBase<ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Terminal, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<AusweiseVerfuegbar, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<Monatsumbuchung, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<UmbuchungSchluessel, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<Monatsergebnis, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<TerminalActivityReport, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<ReportDefinition, int>>();
            services.AddSingleton<AuthenticatedCrudServiceBase<ReportTemplate, int>>();

            // Registered the same way as the entities above, but closed over a DTO type from
            // ZeiterfassungSDK.DTOs instead of a shared-kernel entity.
            services.AddSingleton<AuthenticatedCrudServiceBase<AuswertungAuftragDTO, int>>();
            return services;
        }



        /// <summary>
        /// This is the terminal counterpart of RegisterAppServices: it registers a configuration
        /// with Device set to Terminal, then authentication and data services, then the
        /// terminal-only services. It does not register the logic classes, the generic CRUD
        /// services, the validator factory or the memory cache, so those need their own calls.
        /// </summary>
        public static IServiceCollection RegisterTerminalServices(this IServiceCollection services)
        {
            services.AddSingleton<BaseUriConfiguration>(new BaseUriConfiguration
            {
                ApiUri = Configuration.ApiURI,
                AuthUri = Configuration.AuthURI,
                BaseUri = Configuration.API_ENDPOINT,
                Device = Devices.Terminal
            });

            // The return values are discarded because both methods add to this same collection and
            // return it, so nothing is lost. Calling RegisterAuthenticationService or
            // RegisterDataService again afterwards would duplicate their descriptors.
            _ = RegisterAuthenticationService(services);
            _ = RegisterDataService(services);

            // These four services exist only in the terminal setup; no other method here registers
            // them.
            services.AddSingleton<ImportService>();
            services.AddSingleton<TerminalService>();
            services.AddSingleton<TerminalManagementService>();
            services.AddSingleton<AuthorizedUserService>();

            return services;
        }

        /// <summary>
        /// AddMemoryCache registers IMemoryCache for types that take it as a constructor parameter.
        /// No other method here calls it, so the caller must add it whenever such a type is
        /// resolved.
        /// </summary>
        public static IServiceCollection InitializeDataStoreCaching(this IServiceCollection services)
        {
            services.AddMemoryCache();
            return services;
        }
    }
}

using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Timeline;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System.Globalization;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.DTOs.Personalzeituebersicht;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Models;
using PersonalzeitVerlaufEintragFunktion = ZeiterfassungSDK.Enums.PersonalzeitVerlaufEintragFunktion;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class PersonalzeitService : AuthenticatedCrudServiceBase<Personalzeit, int>
{
    public PersonalzeitService(AuthenticatedRestClient client) : base(client)
    {
    }

    protected override string GetEndpointName() => "Personalzeit";

    public async Task<List<Personalzeit>?> ByDate(DateTime date)
    {
        var request = new RestRequest($"Personalzeit/byDate/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<List<Personalzeit>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<Personalzeit?> Create(Personalzeit personalzeit, PersonalzeitVerlaufEintragFunktion funktion)
    {
        var request = new RestRequest($"personalzeit", Method.Post);
        request.AddJsonBody(personalzeit);
        var response = await RestClient.ExecuteAsync<Personalzeit>(request);
        return (response.IsSuccessful) ? response.Data : null;
    }

    public async Task<Personalzeit?> Modify(Personalzeit personalzeit, PersonalzeitVerlaufEintragFunktion funktion)
    {
        var request = new RestRequest($"personalzeit{$"/{personalzeit.Id}"}", Method.Put);
        request.AddJsonBody(personalzeit);
        var response = await RestClient.ExecuteAsync<Personalzeit>(request);
        return (response.IsSuccessful) ? response.Data : null;
    }

    public async Task<List<MobilePersonalzeitOverviewDTO>?> GetKWOverview(int kw, int year)
    {
        var request = new RestRequest("Personalzeit/view/mobile/Overview/");
        request.AddParameter("kw", kw);
        request.AddParameter("year", year);
        var response = await RestClient.ExecuteAsync<List<MobilePersonalzeitOverviewDTO>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }
    public async Task<List<MinimalPersonalzeitDTO>?> GetPersonalzeit(int Tage)
    {
        var request = new RestRequest($"Personalzeit/view/minimal/tage/{Tage}");
        var response = await RestClient.ExecuteAsync<List<MinimalPersonalzeitDTO>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<VerwaltungPersonalzeitDTO>?> GetViewModel(string filter, string value)
    {
        var request = new RestRequest($"Personalzeit/view/verwaltung/{filter}/{value}");
        var response = await RestClient.ExecuteAsync<List<VerwaltungPersonalzeitDTO>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<Personalzeit>?> GetOffen()
    {
        var request = new RestRequest("Personalzeit/UserOffen");
        var response = await RestClient.ExecuteAsync<List<Personalzeit>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<PersonalzeitOffenDTO?> GetOffenDTOAsync()
    {
        var request = new RestRequest("Personalzeit/offen");
        var response = await RestClient.ExecuteAsync<PersonalzeitOffenDTO>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<(PersonalzeitOffenDTO?, bool sucess)> GetOffenDTOAsyncV2()
    {
        var request = new RestRequest("Personalzeit/offen");
        var response = await RestClient.ExecuteAsync<PersonalzeitOffenDTO>(request);
        return (response.IsSuccessful) ? (response.Data, response.IsSuccessful) : (null, response.IsSuccessful);
    }

    public async Task<List<Personalzeit>?> GetExportView()
    {
        var request = new RestRequest($"Personalzeit/ExportView");
        var response = await RestClient.ExecuteAsync<List<Personalzeit>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<PZEMobileOverview>?> GetPersonalzeitbyDate(DateTime date)
    {
        var request = new RestRequest($"Personalzeit/ByDate/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<List<PZEMobileOverview>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<VerwaltungAuswertungDTO>?> GetPersonalzeitViewModelVerwaltungAuswertungByDate(DateTime date)
    {
        var request = new RestRequest($"Personalzeit/view/verwaltung/auswertung/ByDate/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<List<VerwaltungAuswertungDTO>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<VerwaltungAuswertungDTO>?> GetPersonalzeitViewModelVerwaltungsAuswertungByMitarbeiter(int MitarbeiterID)
    {
        var request = new RestRequest($"Personalzeit/view/verwaltung/auswertung/ByMitarbeiter/{MitarbeiterID}");
        var response = await RestClient.ExecuteAsync<List<VerwaltungAuswertungDTO>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<Personalzeit?> ModifyWithoutReset(int key, Personalzeit obj)
    {
        var request = new RestRequest($"{GetEndpointName()}/noreset/{key}", Method.Put);
        request.AddJsonBody(obj);
        var response = await RestClient.ExecuteAsync<Personalzeit>(request);
        return (response.IsSuccessful) ? response.Data : null;
    }


    public async Task<List<Personalzeit>?> GetAllForMitarbeiterByGewertetDatum(int mitarbeiterid, DateTime date)
    {
        var request = new RestRequest($"{nameof(Personalzeit)}/byGewertetDatum/{mitarbeiterid}/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<List<Personalzeit>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<Personalzeit>?> GetAllForMitarbeiterByDatum(int mitarbeiterid, DateTime date)
    {
        var request = new RestRequest($"{nameof(Personalzeit)}/ByDatum/{mitarbeiterid}/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<List<Personalzeit>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<PZEMobileOverview>?> GetAllByDate(DateTime date)
    {
        var request = new RestRequest($"{nameof(Personalzeit)}/view/{nameof(Personalzeit)}/ByDate/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<List<PZEMobileOverview>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<Personalzeit>?> GetAllByMitarbeiterAsync()
    {
        var request = new RestRequest($"{nameof(Personalzeit)}/ByMitarbeiter");
        var response = await RestClient.ExecuteAsync<List<Personalzeit>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<WeekOverviewDto?> GetPersonalzeitOverview(int kw, int? year = null, CancellationToken cancellationToken = new CancellationToken())
    {
        var request = new RestRequest($"{nameof(Personalzeit)}/overview/{kw}/{year ?? DateTime.Today.Year}");
        var response = await RestClient.ExecuteAsync<WeekOverviewDto>(request, cancellationToken);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<DayOverviewDTO?> GetPersonalzeitOverview(DateTime date, CancellationToken cancellationToken = new CancellationToken())
    {
        var request = new RestRequest($"Personalzeit/overview/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<DayOverviewDTO>(request, cancellationToken);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<DayOverviewDTO?> GetPersonalzeitOverviewByMitarbeiter(DateTime date, int? MitarbeiterID, CancellationToken cancellationToken = new CancellationToken())
    {
        var request = new RestRequest($"{nameof(Personalzeit)}/overview/mitarbeiter/{MitarbeiterID}/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<DayOverviewDTO>(request, cancellationToken);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<TimelineEntry>?> GetTimelineEntry(DateTime date, CancellationToken cancellationToken = new CancellationToken())
    {
        var request = new RestRequest($"Personalzeit/timeline/{date.ToString(format: "yyyy-MM-dd", CultureInfo.InvariantCulture)}");
        var response = await RestClient.ExecuteAsync<List<TimelineEntry>>(request, cancellationToken);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<TimelineEntry>?> GetTimelineEntryByMitarbeiter(DateTime date, int? MitarbeiterID, CancellationToken cancellationToken = new CancellationToken())
    {
        var request = new RestRequest($"{nameof(Personalzeit)}/timeline/{MitarbeiterID}/{date.ToString(format: "yyyy-MM-dd", CultureInfo.InvariantCulture)}");
        var response = await RestClient.ExecuteAsync<List<TimelineEntry>>(request, cancellationToken);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<List<VerwaltungPersonalzeitDTO>?> GetPersonalzeitVerwaltungsOverviewV2(DateTime Date)
    {
        var request = new RestRequest($"Personalzeit/view/verwaltung/zeitraum/{Date.Year}-{Date.Month}");
        var response = await RestClient.ExecuteAsync<List<VerwaltungPersonalzeitDTO>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }
}

/*
 * Wraps the employee (Mitarbeiter) endpoints of the REST API. Each method builds a RestRequest
 * under Configuration.API_ROUTE and may attach a JSON body. It hands the request to
 * RequestHandler.SendRequest, then polls the RestObject's Processed flag every loopDelay until it
 * is set. Calls that return data deserialize RestResponse.Content with Newtonsoft.Json. A missing
 * response becomes null, false or PasswordChangeStatus.Other, depending on the return type. Every
 * call uses its own RestObject, so no state is shared between calls here.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Entitys;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.Repositories;

/// <summary>
/// Typed on an int key and the Mitarbeiter entity; loopDelay, which every method here uses for
/// polling, is not declared in this class and comes from the base hierarchy.
/// </summary>
public class MitarbeiterRepository : RepositoryArchivable<
    MitarbeiterRepository,
    int,
    Mitarbeiter>
{
    /// <summary>
    /// Posts the whole request object as JSON and reads the server's answer as a
    /// PasswordChangeStatus instead of a plain success flag.
    /// </summary>
    public async Task<PasswordChangeStatus> ChangePassword(PasswordChangeRequest obj)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/ChangePassword", Method.Post));
        rObj.RestRequest.AddJsonBody(obj);
        RequestHandler.SendRequest(rObj);

        // Processed is set outside this method, and the loop has no timeout of its own, so the
        // returned task stays pending for as long as Processed stays false.
        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        // With no response object there is nothing to deserialize, so Other is returned as the
        // fallback status.
        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<PasswordChangeStatus>(rObj.RestResponse.Content);

        return PasswordChangeStatus.Other;
    }

    /// <summary>
    /// SuperAdmin only changes the route: ID 42 with SuperAdmin true posts to
    /// "…Mitarbeiter/ResetPassword/sa/42", and with false to "…Mitarbeiter/ResetPassword/42".
    /// </summary>
    [Obsolete]
    public async Task<bool> ResetPassword(int MitarbeiterID, string Passwort, bool SuperAdmin = false)
    {
        var path = SuperAdmin ? "sa/" : string.Empty;

        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/ResetPassword/{path}{MitarbeiterID}", Method.Post));

        // The password string itself is the JSON body, so it is sent as a quoted JSON string
        // rather than inside an object.
        rObj.RestRequest.AddJsonBody(Passwort);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        // The result only says that a response object exists; its content is never read.
        return rObj.RestResponse != null;
    }

    /// <summary>
    /// Same request shape as ChangePassword, but the reply body is ignored and only the presence of
    /// a response is returned.
    /// </summary>
    public async Task<bool> ResetPasswordV2(PasswordChangeRequest obj)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Mitarbeiter/ResetPasswordV2", Method.Post));

        rObj.RestRequest.AddJsonBody(obj);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        return rObj.RestResponse != null;
    }

    /// <summary>
    /// POST to "Mitarbeiter/request"; the created entity comes back from the server's response
    /// body.
    /// </summary>
    public async Task<Mitarbeiter?> Create(MitarbeiterRequest obj)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Mitarbeiter/request", Method.Post));

        rObj.RestRequest.AddJsonBody(obj);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<Mitarbeiter>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// PUT of the same request type to "Mitarbeiter/request/{id}", returning the entity as the
    /// server sends it back.
    /// </summary>
    public async Task<Mitarbeiter?> Modify(int MitarbeiterID, MitarbeiterRequest obj)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/request/{MitarbeiterID}", Method.Put));

        rObj.RestRequest.AddJsonBody(obj);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<Mitarbeiter>(rObj.RestResponse.Content);

        return null;
    }

    public async Task<List<Mitarbeiter>?> GetAllByFehlzeitenRegel(int FehlzeitenRegelID)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/ByFehlzeitenRegel/{FehlzeitenRegelID}", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<Mitarbeiter>>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// Filter goes into the path unchanged, so its meaning is decided entirely by the server.
    /// </summary>
    public async Task<List<MitarbeiterAbteilungCheck>?> GetAllCheckByAbteilung(int AbteilungID, int Filter)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/ByAbteilung/{AbteilungID}/{Filter}", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<MitarbeiterAbteilungCheck>>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// Returns true as soon as any response object exists, without looking at the body.
    /// </summary>
    public async Task<bool> Import(MitarbeiterImportRequest obj)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Mitarbeiter/import", Method.Post));

        rObj.RestRequest.AddJsonBody(obj);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        return rObj.RestResponse != null;
    }

    /// <summary>
    /// MandantID is a path segment, so the list is scoped to that one value.
    /// </summary>
    public async Task<List<Mitarbeiter>?> GetAll(int MandantID)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/all/{MandantID}", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<Mitarbeiter>>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// The date reaches the route through the ToZeiterfassungString extension, so the path format
    /// depends on that method.
    /// </summary>
    public async Task<List<MitarbeiterFehlzeitenDTO>?> GetWithFehlzeits(DateTime date)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Mitarbeiter/WithFehlzeits/" + date.ToZeiterfassungString(), Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<MitarbeiterFehlzeitenDTO>>(rObj.RestResponse.Content);

        return null;
    }

    public async Task<int?> GetMinimumVerteilen(int MitarbeiterID)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/MinimumVerteilen/{MitarbeiterID}", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        // Deserialized as a non-nullable int, so a null result only ever means no response
        // arrived.
        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<int>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// Sends no body and returns nothing, so completing the wait is the caller's only signal.
    /// </summary>
    public async Task ToggleServiceAdmin(int mitarbeiterId)
    {
        // typeof(Mitarbeiter).Name gives "Mitarbeiter", so this route has the same prefix as the
        // literal routes above.
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{typeof(Mitarbeiter).Name}/toggleServiceAdmin/{mitarbeiterId}", Method.Post));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);
    }

    public async Task<Mitarbeiter?> CreateServiceAdmin(ServiceAdminRequest serviceAdminRequest)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + $"{typeof(Mitarbeiter).Name}/serviceAdmin", Method.Post));

        rObj.RestRequest.AddJsonBody(serviceAdminRequest);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<Mitarbeiter>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// Unlike Modify, this sends a full Mitarbeiter entity as the body instead of a request object.
    /// </summary>
    public async Task<Mitarbeiter?> ModifyServiceAdmin(int mitarbeiterId, Mitarbeiter serviceAdmin)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{typeof(Mitarbeiter).Name}/serviceAdmin/{mitarbeiterId}", Method.Put));

        rObj.RestRequest.AddJsonBody(serviceAdmin);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<Mitarbeiter>(rObj.RestResponse.Content);

        return null;
    }

    public async Task<List<Mitarbeiter>?> GetAllWithServiceAdmin()
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + $"{typeof(Mitarbeiter).Name}/withServiceAdmin", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<Mitarbeiter>>(rObj.RestResponse.Content);

        return null;
    }

    public async Task<List<MitarbeiterStammdatenDTO>?> GetAllStammdatenDto()
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + $"{typeof(Mitarbeiter).Name}/sdmDto", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<MitarbeiterStammdatenDTO>>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// The bool is formatted into the path by its ToString, so key 7 with isInvisible true becomes
    /// "…Mitarbeiter/archive/7/True".
    /// </summary>
    public async Task<Mitarbeiter?> Archive(int key, bool isInvisible)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{typeof(Mitarbeiter).Name}/archive/{key}/{isInvisible}", Method.Put));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<Mitarbeiter>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// The month is passed as a full DateTime and formatted by ToZeiterfassungString, so any day
    /// inside the month reaches the server as given.
    /// </summary>
    public async Task<List<Mitarbeiter>?> GetAllByMonth(DateTime month)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{typeof(Mitarbeiter).Name}/byMonth/{month.ToZeiterfassungString()}", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<Mitarbeiter>>(rObj.RestResponse.Content);

        return null;
    }
}

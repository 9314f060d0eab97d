/*
 * Reads two Start resources through the authenticated client: a StartV2DTO for a given date, and a
 * UserInfoDTO that takes no arguments, so it depends only on the client's authentication. Each
 * call returns null when the response is not successful.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Timeline;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.DTOs.Blazor;
using ZeiterfassungSDK.Extentions;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

/// <summary>
/// Derives from the plain authenticated base, not the CRUD base, because no entity type or key is
/// involved.
/// </summary>
public class StartService : AuthenticatedServiceBase
{
    public StartService(AuthenticatedRestClient client) : base(client)
    {
    }

    public async Task<StartV2DTO?> GetDtoV2(DateTime date)
    {
        // The date is formatted with ToZeiterfassungString(forURL: true), as in the other date
        // routes.
        var request = new RestRequest($"Start/V2/{date.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<StartV2DTO>(request);
        return (response.IsSuccessful) ? response.Data : null;
    }

    public async Task<UserInfoDTO?> GetUserInfo()
    {
        var request = new RestRequest($"Start/userinfo");
        var response = await RestClient.ExecuteAsync<UserInfoDTO>(request);
        return (response.IsSuccessful) ? response.Data : null;
    }
}

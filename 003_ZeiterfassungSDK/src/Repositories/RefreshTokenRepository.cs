/*
 * Declares the int-keyed repository for RefreshToken entities; it adds no calls, so all behaviour
 * comes from RepositoryBase.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using RefreshToken = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.RefreshToken;

namespace ZeiterfassungSDK.Repositories
{
    public class RefreshTokenRepository : RepositoryBase<RefreshTokenRepository, int, RefreshToken>
    {
    }
}

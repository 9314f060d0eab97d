/*
 * Declares the int-keyed repository for Tagesplan entities with no calls of its own, so requests
 * come only from what RepositoryBase provides.
 */
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;
using RestSharp;
using LegacyTagesergebnisEintrag = ZeiterfassungSDK.Models.TagesergebnisEintrag;
using Newtonsoft.Json;
using Tagesplan = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Tagesplan;
namespace ZeiterfassungSDK.Repositories
{
    public class TagesplanRepository : RepositoryBase<TagesplanRepository, int, Tagesplan>
    {
    }
}

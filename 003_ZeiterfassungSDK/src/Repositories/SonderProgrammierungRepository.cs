/*
 * Declares the int-keyed repository for SonderProgrammierung entities; the class adds no calls of
 * its own, so any requests come from RepositoryBase.
 */
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;
using RestSharp;
using LegacyTagesergebnisEintrag = ZeiterfassungSDK.Models.TagesergebnisEintrag;
using Newtonsoft.Json;
using SonderProgrammierung = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.SonderProgrammierung;
namespace ZeiterfassungSDK.Repositories
{
    public class SonderProgrammierungRepository : RepositoryBase<SonderProgrammierungRepository, int, SonderProgrammierung>
    {
    }
}

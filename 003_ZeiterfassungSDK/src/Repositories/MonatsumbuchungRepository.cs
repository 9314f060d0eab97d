/*
 * Gives Monatsumbuchung entities, keyed by int, the inherited repository behaviour and adds
 * nothing of its own.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories
{
    public class MonatsumbuchungRepository : RepositoryBase<MonatsumbuchungRepository, int, Monatsumbuchung>
    {
    }
}

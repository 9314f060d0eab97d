/*
 * Gives Buchungsgrund the inherited RepositoryBase operations, keyed by int, with nothing added.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories
{
    public class BuchungsgrundRepository : RepositoryBase<BuchungsgrundRepository, int, Buchungsgrund>
    {
    }
}

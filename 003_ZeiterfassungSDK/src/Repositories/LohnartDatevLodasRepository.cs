/*
 * Declares a repository for LohnartDatevLodas with no members of its own; every operation comes
 * from RepositoryBase.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories
{
    public class LohnartDatevLodasRepository : RepositoryBase<LohnartDatevLodasRepository, int, LohnartDatevLodas>
    {
    }
}

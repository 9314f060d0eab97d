/*
 * Repository with int keys that adds nothing to RepositoryBase and uses only inherited operations.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories
{
    public class UmbuchungSchluesselRepository : RepositoryBase<UmbuchungSchluesselRepository, int, UmbuchungSchluessel>
    {
    }
}

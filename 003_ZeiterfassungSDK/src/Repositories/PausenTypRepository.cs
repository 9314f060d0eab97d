/*
 * Gives PausenTyp entities, keyed by int, the inherited repository behaviour through an explicit
 * empty public constructor.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories
{
    public class PausenTypRepository : RepositoryBase<PausenTypRepository, int, PausenTyp>
    {
        public PausenTypRepository() { }
    }
}

/*
 * Binds LohnartDatev entities with int keys to RepositoryBase without adding members, so it offers
 * only the base class's operations.
 */
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Entitys;
using ZeiterfassungSDK.Entitys.Abstract;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Handler;

namespace ZeiterfassungSDK.Repositories
{
    public class LohnartDatevLuGRepository : RepositoryBase<LohnartDatevLuGRepository, int, LohnartDatev>
    {
    }
}

/*
 * Binds the Device entity to the generic RepositoryBase, closed over this class and int, without
 * adding members.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories;

public class DeviceRepository : RepositoryBase<DeviceRepository, int, Device>
{
    public DeviceRepository() : base()
    {
        
    }
}

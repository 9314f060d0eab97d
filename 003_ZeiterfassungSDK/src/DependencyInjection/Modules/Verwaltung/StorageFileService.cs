using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung;

/// <summary>
/// Plain CRUD client for stored files with no extra endpoints.
/// </summary>
public class StorageFileService : AuthenticatedCrudServiceBase<StorageFile, int>
{
    public StorageFileService(AuthenticatedRestClient client) : base(client)
    {
    }
}

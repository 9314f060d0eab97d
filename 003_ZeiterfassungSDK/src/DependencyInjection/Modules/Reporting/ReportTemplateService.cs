using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Reporting;

/// <summary>
/// Plain CRUD client for report templates with no extra endpoints.
/// </summary>
public class ReportTemplateService : AuthenticatedCrudServiceBase<ReportTemplate, int>
{
    public ReportTemplateService(AuthenticatedRestClient client) : base(client)
    {
    }
}

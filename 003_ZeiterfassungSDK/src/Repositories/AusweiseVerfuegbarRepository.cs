/*
 * Gives AusweiseVerfuegbar the inherited archivable repository operations, keyed by int, with
 * nothing added.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories
{
    public class AusweiseVerfuegbarRepository : RepositoryArchivable<AusweiseVerfuegbarRepository,int, AusweiseVerfuegbar>
    {
    }
}

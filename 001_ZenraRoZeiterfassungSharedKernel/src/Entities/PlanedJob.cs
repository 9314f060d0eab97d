/*
 * Stores one job per tenant: its JobType and JobStatus, optional Data and JobResult strings, and
 * the owning Mandant via MandantID. Being a record, two instances compare equal when all property
 * values, including inherited EntityBase ones, match.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record PlanedJob : EntityBase, IIdentifiable<int>, ITendantAuthorizable
    {
        public int Id { get; set; }
        public JobType Type { get; set; }
        public JobStatus Status { get; set; }
        public string? Data { get; set; }
        public string? JobResult { get; set; }


        #region ITendantAuthorizable
        public int MandantID { get; set; }
        public Mandant Mandant { get; set; } = null!;
        #endregion
    }
}

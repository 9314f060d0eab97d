/*
 * Records one refresh token issued to a Mitarbeiter, along with when and from which IP it was
 * created, optional revocation details and the token that replaced it.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record RefreshToken : IIdentifiable<int>, IUserAuthorizable
    {
        public int Id { get; set; }
        public int MitarbeiterID { get; set; }
        public Mitarbeiter? Mitarbeiter { get; set; }
        public string Token { get; set; }
        public DateTime Expires { get; set; }
        /// <summary>
        /// Recomputed against DateTime.UtcNow on every read, so Expires must hold UTC. A token
        /// expiring at 12:00 reads as expired from 12:00 on.
        /// </summary>
        public bool IsExpired => DateTime.UtcNow >= Expires;
        public DateTime Created { get; set; }
        public string? CreatedByIp { get; set; }
        public DateTime? Revoked { get; set; }
        public string? RevokedByIp { get; set; }
        public string? ReplacedByToken { get; set; }
    }
}

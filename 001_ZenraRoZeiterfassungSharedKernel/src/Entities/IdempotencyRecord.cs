/*
 * Stores a key, an endpoint and a request hash together with a saved response status code, content
 * type and body, plus a scope string. The constructor fills the first three with empty strings.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record IdempotencyRecord : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    
    public string Key { get; set; }
    
    public string Endpoint { get; set; }
    
    public string RequestHash { get; set; }
    
    public int ResponseStatusCode { get; set; }
    
    public string ResponseContentType { get; set; } = null!;
    
    public string ResponseBody { get; set; } = null!;
    
    /// <summary>
    /// Scope has no initialiser and the constructor does not set it, so it stays null until
    /// assigned.
    /// </summary>
    public string Scope { get; set; }

    /// <summary>
    /// Assigns empty strings so these three fields are non-null from construction. The response
    /// strings rely on null! instead.
    /// </summary>
    public IdempotencyRecord()
    {
        Key = string.Empty;
        Endpoint = string.Empty;
        RequestHash = string.Empty;
    }
}

// Stand-in for ICacheProcessingService of the maker's caching package ZenraRo.Zeiterfassung.Caching,
// which is not to be had: the members the SDK's TerminalService calls. Generic over the SDK's
// booking and configuration types, since this project cannot reference the SDK that references it.
namespace ZenraRo.Zeiterfassung.Caching.Interfaces;

public interface ICacheProcessingService<TBuchung, TConfig>
{
    void AddToCache(TBuchung dto);
    int GetQueue();
    Task<CacheEntry<TBuchung>?> GetNextCacheEntry();
    void SaveResponse(TBuchung dto, string statusCode, string idempotencyKey);
    Task SaveResponseAsync(TBuchung dto, string statusCode, string idempotencyKey);
    void ClearCache();
    void PurgeOldEntries(TimeSpan maxAge);
    Task SaveConfig(List<TConfig> config);
    Task<List<TConfig>> GetConfig(string serial);
}

/// <summary>
/// A booking kept offline, with the key it is sent again under.
/// </summary>
public class CacheEntry<TBuchung>(TBuchung dto, string idempotencyKey, string? statusCode = null)
{
    public TBuchung TerminalBuchenDTOV2 { get; } = dto;
    public string IdempotencyKey { get; } = idempotencyKey;
    public string? StatusCode { get; } = statusCode;
    public DateTime Erstellt { get; } = DateTime.Now;
}

// Stand-in for the in-memory cache of the maker's caching package ZenraRo.Zeiterfassung.Caching,
// which is not to be had. A terminal client registers it for the SDK's TerminalService:
// services.AddSingleton(typeof(ICacheProcessingService<,>), typeof(CacheProcessingService<,>)).
using ZenraRo.Zeiterfassung.Caching.Interfaces;

namespace ZenraRo.Zeiterfassung.Caching;

/// <summary>
/// The queue of bookings that did not reach the server, oldest first, and the answers saved for
/// them. An answer takes its booking off the queue; the last configuration stands in when offline.
/// </summary>
public class CacheProcessingService<TBuchung, TConfig> : ICacheProcessingService<TBuchung, TConfig>
{
    private readonly List<CacheEntry<TBuchung>> _queue = new(), _answers = new();
    private List<TConfig> _config = new();

    public void AddToCache(TBuchung dto)
    {
        lock (_queue)
            _queue.Add(new(dto, Guid.NewGuid().ToString()));
    }

    public int GetQueue()
    {
        lock (_queue)
            return _queue.Count;
    }

    public Task<CacheEntry<TBuchung>?> GetNextCacheEntry()
    {
        lock (_queue)
            return Task.FromResult(_queue.FirstOrDefault());
    }

    public void SaveResponse(TBuchung dto, string statusCode, string idempotencyKey)
    {
        lock (_queue)
        {
            _queue.RemoveAll(x => x.IdempotencyKey == idempotencyKey);
            _answers.Add(new(dto, idempotencyKey, statusCode));
        }
    }

    public Task SaveResponseAsync(TBuchung dto, string statusCode, string idempotencyKey)
    {
        SaveResponse(dto, statusCode, idempotencyKey);
        return Task.CompletedTask;
    }

    public void ClearCache()
    {
        lock (_queue)
            _queue.Clear();
    }

    public void PurgeOldEntries(TimeSpan maxAge)
    {
        lock (_queue)
        {
            _queue.RemoveAll(x => DateTime.Now - x.Erstellt > maxAge);
            _answers.RemoveAll(x => DateTime.Now - x.Erstellt > maxAge);
        }
    }

    public Task SaveConfig(List<TConfig> config)
    {
        _config = config;
        return Task.CompletedTask;
    }

    public Task<List<TConfig>> GetConfig(string serial) => Task.FromResult(_config);
}

namespace ZeiterfassungSDK.Core.Classes;

/// <summary>
/// Repositories of entities that are archived instead of deleted.
/// </summary>
public abstract class RepositoryArchivable<TSelf, TKey, TEntity> : RepositoryBase<TSelf, TKey, TEntity>
    where TSelf : RepositoryArchivable<TSelf, TKey, TEntity>, new()
    where TEntity : class
{
}

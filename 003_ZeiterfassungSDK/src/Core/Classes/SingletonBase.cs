namespace ZeiterfassungSDK.Core.Classes;

/// <summary>
/// One lazily created instance per type; loopDelay is the polling interval (ms) of the repositories.
/// </summary>
public abstract class SingletonBase<T> where T : class, new()
{
    private static readonly Lazy<T> _instance = new(() => new T());

    public static T Instance => _instance.Value;

    protected int loopDelay = 20;
}

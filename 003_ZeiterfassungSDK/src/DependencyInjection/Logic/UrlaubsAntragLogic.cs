namespace ZeiterfassungSDK.DependencyInjection.Logic;

/// <summary>
/// Leave request logic; the container provides it, nothing is asked of it yet.
/// </summary>
public class UrlaubsAntragLogic
{
}

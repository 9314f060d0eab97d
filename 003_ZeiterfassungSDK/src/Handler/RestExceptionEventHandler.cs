/*
 * Callback signature taking one RestExceptionEventArgs and returning nothing.
 */
using ZeiterfassungSDK.Classes;

namespace ZeiterfassungSDK.Handler
{
    public delegate void RestExceptionEventHandler(RestExceptionEventArgs args);
}

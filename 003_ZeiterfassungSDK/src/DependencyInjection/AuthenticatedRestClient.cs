/*
 * Builds a RestSharp client aimed at the configured API base URI that serializes with
 * Newtonsoft.Json. When authentication is on, each request passes through an
 * AuthenticationDelegatingHandler that is given the JWT and authentication-state services.
 */
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DependencyInjection.Interceptor;
using AuthMode = ZeiterfassungSDK.Enums.AuthenticationMode;

namespace ZeiterfassungSDK.DependencyInjection;

public class AuthenticatedRestClient
{
    public RestClient Client { get; set; }


    public AuthenticatedRestClient(BaseUriConfiguration uriConfiguration, JWTAuthService jwtAuthService, AuthenticationStateService authenticationStateService)
    {
        var restClientOptions =  new RestClientOptions(uriConfiguration.ApiUri);
        
        // Reads the static Configuration.AuthMode once, at construction, and with None the two
        // services go unused.
        if(Configuration.AuthMode != AuthMode.None)
            restClientOptions.ConfigureMessageHandler = handler => new AuthenticationDelegatingHandler(handler, jwtAuthService, authenticationStateService);
        
        Client = new RestClient(restClientOptions, configureSerialization: x => x.UseNewtonsoftJson());
    }
}

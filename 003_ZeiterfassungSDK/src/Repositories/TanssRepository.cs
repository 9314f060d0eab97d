/*
 * Reads and submits Urlaub, Krankheit and Abwesenheit data through the Tanss endpoints, using one
 * GET and one POST on the same route for each of the three. Every method builds a RestObject,
 * passes it to RequestHandler.SendRequest and polls Processed every loopDelay until it is set. The
 * getters take no parameters and deserialize the whole content into one DTO, returning null when
 * no response was set. The creators post a request object as JSON and return only whether a
 * response exists. The class derives from SingletonBase, so it has no entity type.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class TanssRepository : SingletonBase<TanssRepository>
    {
        #region Urlaub
        /// <summary>
        /// The request carries no parameters, so the route alone selects the data that comes back.
        /// </summary>
        public async Task<UrlaubsantragTanssDTO> GetUrlaub()
        {
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tanss/urlaub"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<UrlaubsantragTanssDTO>(rObj.RestResponse.Content);
            }

            return null;
        }
        #endregion
        #region Krankheit
        public async Task<KrankheitTanssDTO> GetKrankheit()
        {
            // Follows the same pattern as GetUrlaub against the krankheit route and deserializes
            // into KrankheitTanssDTO.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tanss/krankheit"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<KrankheitTanssDTO>(rObj.RestResponse.Content);
            }

            return null;
        }
        #endregion
        #region Abwesenheit
        public async Task<AbwesenheitTanssDTO> GetAbwesenheit()
        {
            // Follows the same pattern as GetUrlaub against the abwesenheit route and deserializes
            // into AbwesenheitTanssDTO.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tanss/abwesenheit"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<AbwesenheitTanssDTO>(rObj.RestResponse.Content);
            }

            return null;
        }
        #endregion
        #region Create
        public async Task<bool> CreateUrlaub(UrlaubsantragTanssRequest obj)
        {
            // Uses the same route as GetUrlaub; only the POST method and the JSON body tell the
            // two calls apart.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tanss/urlaub",Method.Post));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            // True means only that a response was attached; neither its status code nor its body
            // is checked.
            return rObj.RestResponse != null;
        }
        public async Task<bool> CreateKrankheit(KrankheitTanssRequest obj)
        {
            // Mirrors CreateUrlaub for the krankheit route, sending a KrankheitTanssRequest body.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tanss/krankheit",Method.Post));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            return rObj.RestResponse != null;
        }
        public async Task<bool> CreateAbwesenheit(AbwesenheitTanssRequest obj)
        {
            // Mirrors CreateUrlaub for the abwesenheit route, and its boolean result has the same
            // meaning.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tanss/abwesenheit",Method.Post));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            return rObj.RestResponse != null;
        }
        #endregion
    }
}

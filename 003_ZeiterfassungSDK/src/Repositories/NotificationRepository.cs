/*
 * Loads the notification display and marks single notification entries as read over REST. It
 * derives from SingletonBase rather than RepositoryBase, so it has only these two calls. Both
 * calls send the request and then poll Processed every loopDelay until it turns true.
 */
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using RestSharp;
using Newtonsoft.Json;

namespace ZeiterfassungSDK.Repositories
{
    public class NotificationRepository : SingletonBase<NotificationRepository>
    {
        public async Task<NotificationDisplay> GetAll()
        {
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Notification", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<NotificationDisplay>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<bool> MarkAsRead(NotificationEntry obj)
        {
            // Unlike GetAll, this passes false as a second constructor argument, and the entry is
            // sent as the JSON body.
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Notification/markread", Method.Post),false);
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            // true only means a response object was set; the body of the reply is not read.
            return rObj.RestResponse != null;
        }
    }
}

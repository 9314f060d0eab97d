using ZeiterfassungSDK.Classes;

namespace AlnoNix.Core.Errors.Rest {
    /// <summary>
    /// Modal dialog for an error on the server (500): shows the server's answer.
    /// </summary>
    public class Em_InternalServerError : Em_BadRequest {
        public Em_InternalServerError(RestExceptionEventArgs args) : base(args) {
            lb_header.Text = "Serverfehler";
            Name = "Em_InternalServerError";
        }
    }
}

/*
 * Sends one log entry with an operation code, message, file name and mail flag to the account
 * service, with a fresh authorization token.
 */
using GarneRo;

namespace torsaza.app.melviza.classes
{
    [System.Serializable]
    public class LogTask
    {
        public void DoWorkSetLog(ApiManager services, int operation, string message, string filename, bool sendmail)
        {
            using (var service = services.Initialize_AccountServices())
            {
                var token = services.GetAuthorizationToken();
                service.Account_SendLogExchange(token, operation, message, filename, sendmail);
            }
        }
    }
}

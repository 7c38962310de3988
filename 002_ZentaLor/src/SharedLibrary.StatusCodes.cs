using WS = ZentaLor.Collections.WebServiceResponseStatus;

namespace ZentaLor
{
    /// <summary>
    /// Names some screens use for the web service status codes of Collections, and the
    /// placeholder id and user list filter those screens send.
    /// </summary>
    partial class SharedLibrary
    {
        public enum WebServiceReturnCodes { Successful = (int)WS.Success, UnSuccessful = (int)WS.Failure, SuccessfulTruncated = (int)WS.Truncated, InValidSesssion = (int)WS.InvalidSession }
        public enum SharedLibraryReturn { Success = (int)WS.Success, DisplayableError = (int)WS.Failure, TokenInvalid = (int)WS.InvalidSession }
        public enum CallResults { Success = (int)WS.Success, Anomaly = (int)WS.Failure, AuthenticationError = (int)WS.InvalidSession }

        public const int WS_SUCCESS = (int)WS.Success, WS_ERROR = (int)WS.Failure, WS_INVALID_SESSION = (int)WS.InvalidSession;
        public const int SUCCESS = (int)WS.Success, ERROR = (int)WS.Failure, INVALID_SESSION = (int)WS.InvalidSession;

        /// <summary>
        /// -100 is the id of every "select" placeholder and asks for all items.
        /// </summary>
        public const int GENERIC_ID_REQUEST = -100;
        public const int GENERIC_USERS_FILTER_MAXROWS = 10000;
        public const int GENERIC_USERS_FILTER_PAGENUM = 0;
    }
}

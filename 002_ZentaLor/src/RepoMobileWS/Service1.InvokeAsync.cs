namespace ZentaLor.RepoMobileWS {
    
    // Screens start several calls at once on one proxy without a user state; System.Web.Services here keys pending calls
    // by user state and fails every call but the first ("Unique state object is required"), so each call gets its own.
    public partial class Service1 {
        
        protected new void InvokeAsync(string methodName, object[] parameters, System.Threading.SendOrPostCallback callback, object userState) {
            base.InvokeAsync(methodName, parameters, callback, userState ?? new object());
        }
    }
}

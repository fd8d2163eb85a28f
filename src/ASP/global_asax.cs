namespace ASP {
    /// <summary>
    /// The application class (web/Global.asax inherits it).
    /// </summary>
    public class global_asax : System.Web.HttpApplication {
    }
}

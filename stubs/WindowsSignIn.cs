// Stand-in for IIS Windows authentication (the host here is nginx + fastcgi-mono-server4, which sets no
// Windows user). The browser's Basic credentials name the user ("DOMAIN\name" or "name"); the password
// is not checked. Without credentials the request is answered 401 with a Basic challenge, as IIS
// challenges for Windows sign-in. Service.asmx checks its own SOAP header credentials instead.
using System;
using System.Security.Principal;
using System.Text;
using System.Web;

public class WindowsSignIn : IHttpModule
{
    public void Init(HttpApplication app)
    {
        app.AuthenticateRequest += delegate
        {
            HttpContext context = app.Context;
            string header = context.Request.Headers["Authorization"];
            if (header != null && header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                int colon = credentials.IndexOf(':');
                string name = colon >= 0 ? credentials.Substring(0, colon) : credentials;
                if (name.Length > 0)
                {
                    context.User = new GenericPrincipal(new GenericIdentity(name, "Windows"), new string[0]);
                    return;
                }
            }
            if (context.Request.Path.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                return;
            context.Response.StatusCode = 401;
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Windows\"");
            app.CompleteRequest();
        };
    }

    public void Dispose()
    {
    }
}

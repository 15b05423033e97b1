// Stands in for the finance module's sign-in, a service outside this program: it sets the two
// session keys the page reads (college code and user code) from what the user gives it and goes
// on to the page. It checks no password.
using System.Web;
using System.Web.SessionState;

namespace SignIn
{
    public class LoginHandler : IHttpHandler, IRequiresSessionState
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.HttpMethod == "POST")
            {
                context.Session["InternalBarcode"] = context.Request.Form["college"];
                context.Session["usercode"] = context.Request.Form["user"];
                context.Response.Redirect("~/FinanceMod/Student_FeeExtn.aspx", false);
                return;
            }
            context.Response.ContentType = "text/html";
            context.Response.Write("<!DOCTYPE html><html><head><title>Sign in</title></head><body><h3>Sign in</h3>"
                + "<form method=\"post\" action=\"Login.aspx\">"
                + "<p>College code <input name=\"college\" value=\"13\"/></p>"
                + "<p>User code <input name=\"user\" value=\"30\"/></p>"
                + "<p><input type=\"submit\" value=\"Sign in\"/></p></form></body></html>");
        }
    }
}

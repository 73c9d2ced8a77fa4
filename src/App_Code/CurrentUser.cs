/*
 * Keeps the logged-in user id in the current ASP.NET session.
 */
using System.Web;
namespace MVPClassLib.General
{
    public static class CurrentUser
    {
        public static int LoggedInUserId
        {
            // Yields 0 when the key is missing or holds a non-int value.
            get { return HttpContext.Current.Session["LoggedInUserId"] as int? ?? 0; }
            set { HttpContext.Current.Session["LoggedInUserId"] = value; }
        }
    }
}

/*
 * Looks up the signed-in user's record with Helpers.GetLoggedinUser, keyed by the identity name,
 * and returns fields from it for the current request. Each method checks req.IsAuthenticated
 * before the lookup. An unauthenticated request gets a fallback value (-1 or empty strings) and no
 * lookup is made. Exceptions from the lookup reach the caller.
 */
using System;
using System.Security.Principal;
using System.Web;


namespace HWmanagementClient.Codes
{
    /// <summary>
    /// Data retriever for general usage
    /// </summary>
    public static class Site
    {
        /// <summary>
        /// Returns the looked-up Rank, or -1 when the request is not authenticated.
        /// </summary>
        public static int GetAuthUserRank(HttpRequestBase req, IPrincipal user)
        {
            // This empty model is passed into the lookup and then replaced by the model it
            // returns.
            HWManager.UserModel um = new HWManager.UserModel();

            if (req.IsAuthenticated)
            {
                try
                {
                    um = Helpers.GetLoggedinUser(um, user.Identity.Name);
                }
                catch (System.Exception s)
                {
                    throw s;
                }
                return um.Rank;
            }
            else
                return -1;
        }
        /// <summary>
        /// Returns the Neptun field, or an empty string when not authenticated.
        /// </summary>
        public static string GetAuthUserCode(HttpRequestBase req, IPrincipal user)
        {
            HWManager.UserModel um = new HWManager.UserModel();

            if (req.IsAuthenticated)
            {
                try
                {
                    um = Helpers.GetLoggedinUser(um, user.Identity.Name);
                }
                catch (System.Exception s)
                {
                    throw s;
                }
                return um.Neptun;
            }
            else
                return "";
        }
        /// <summary>
        /// Returns the Email field, or an empty string when not authenticated.
        /// </summary>
        public static string GetAuthUserMail(HttpRequestBase req, IPrincipal user)
        {
            HWManager.UserModel um = new HWManager.UserModel();
            if (req.IsAuthenticated)
            {
                try
                {
                    um = Helpers.GetLoggedinUser(um, user.Identity.Name);
                }
                catch (System.Exception s)
                {
                    throw s;
                }
                return um.Email;
            }
            else
                return "";
        }
        /// <summary>
        /// Returns Name, Neptun and Email in that order from one lookup. An unauthenticated request
        /// gets three empty strings.
        /// </summary>
        public static Tuple<string, string, string> GetAuthUserData(HttpRequestBase req, IPrincipal user)
        {
            HWManager.UserModel um = new HWManager.UserModel();

            if (req.IsAuthenticated)
            {
                try
                {
                    um = Helpers.GetLoggedinUser(um, user.Identity.Name);
                }
                catch (System.Exception s)
                {
                    throw s;
                }
                return new Tuple<string, string, string>(um.Name, um.Neptun, um.Email);
            }
            else
                return new Tuple<string, string, string>("", "", "");

        }
    }
}

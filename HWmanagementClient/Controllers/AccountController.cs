//
// Bejelentkezés
//

using System.Web.Mvc;
using System.Web.Security;
using HWmanagementClient.HWManager;

namespace HWmanagementClient.Controllers
{
    public class AccountController : Controller
    {
        public ActionResult Login()
        {
            return View();
        }

        /// <summary>
        /// The code and password are upper-cased, as HomeController.Admin stores them; the Forms
        /// cookie carries the user's code.
        /// </summary>
        [HttpPost]
        public ActionResult Login(UserModel model)
        {
            try
            {
                string neptun = model.Neptun.ToUpper();
                if (new ManagerClient().LoggingInUser(new UserModel { Neptun = neptun, Password = model.Password.ToUpper() }))
                {
                    FormsAuthentication.SetAuthCookie(neptun, false);
                    return RedirectToAction("Index", "Home");
                }
            }
            catch
            {
            }
            ViewBag.Failed = true;
            return View();
        }
    }
}

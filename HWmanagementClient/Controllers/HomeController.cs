//
// Kezdőlap, Névjegy, és Admin panel
//

using System;
using System.Web;
using System.Web.Mvc;
using HWmanagementClient.HWManager;
using HWmanagementClient.Models;

namespace HWmanagementClient.Controllers
{
    /// <summary>
    /// Home controller
    /// </summary>
    public class HomeController : Controller
    {
         /// <summary>
         /// Runs before every action of this controller, so each view can read ViewBag.Rank. If the
         /// rank lookup throws, the rank is set to -1 and the action still runs.
         /// </summary>
         protected override void ExecuteCore()
         {
             try
             {
                 ViewBag.Rank = Codes.Site.GetAuthUserRank(Request, User); // jogok behúzása
             }
             catch
             {
                 ViewBag.Rank = -1; // ha nem sikerül lekérni, legyen -1
             }

             base.ExecuteCore();
         }
        /// <summary>
        /// Home/Index
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            UserModel m = new UserModel();

            ViewBag.Message = "Házi feladat beadó rendszer";

            // Item1 is the name, Item2 the Neptun code and Item3 the email, as the assignments
            // below map them.
            Tuple<string, string, string> data = Codes.Site.GetAuthUserData(Request, User);


            // The rank is looked up again here without a try, so a failing lookup propagates out
            // of Index instead of falling back to -1.
            m.Email = data.Item3; m.Neptun = data.Item2; m.Name = data.Item1; m.Rank = Codes.Site.GetAuthUserRank(Request, User);


            return View(m);
        }

        /// <summary>
        /// Home/About
        /// </summary>
        /// <returns></returns>
        public ActionResult About()
        {
            ViewBag.Message = "Névjegy";

            return View();
        }

        /// <summary>
        /// Home/Admin
        /// </summary>
        /// <returns></returns>
        public ActionResult Admin()
        {
            
            return View();
        }

        /// <summary>
        /// Új felhasználó, tárgy vagy kurzus felvétele
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Admin(AdminModel model)
        {
            ManagerClient wcf;

            // Only rank 1 may create anything. Any other rank gets Created = false and the plain
            // view.
            if (Codes.Site.GetAuthUserRank(Request, User) != 1) // csak oktató vehet fel bármit
            {
                ViewBag.Created = false;
                return View();
            }

            // Three attempts run in order: user, then subject, then course. The first one that
            // succeeds returns with Created = true. A block that throws, for example because its
            // section of the model is null, falls through to the next, so at most one entity is
            // created per post.
            try
            {
                // The Neptun code and the password are uppercased before they are sent.
                using (wcf = new ManagerClient())
                    wcf.AddNewUser(new UserModel { Name = model.User.Name, Email = model.User.Email, Neptun = model.User.Neptun.ToUpper(), Password = model.User.Password.ToUpper(), Rank = model.User.Rank });

                ViewBag.Created = true;

                return View();
            }
            catch
            {
                ViewBag.Created = false;
            }

            try
            {

                using (wcf = new ManagerClient())
                    wcf.AddNewSubject(new SubjectModel { name = model.Subject.name, neptun = model.Subject.neptun});

                ViewBag.Created = true;

                return View();
            }
            catch
            {
                ViewBag.Created = false;
            }
           
            // This is the last attempt, so its outcome alone decides Created.
            try
            {

                using (wcf = new ManagerClient())
                    wcf.AddCourse(model.Course.subjectid, model.Course.semester);

                ViewBag.Created = true;
            }
            catch
            {
                ViewBag.Created = false;
            }

            return View();            
        }


        /// <summary>
        /// Feltölti az adatbázist 150 hallgatóval, 150 oktatóval és 150 tárggyal, tárgyanként két kurzussal
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GenerateDB()
        {
            // Callers without rank 1 get JSON false and nothing is generated.
            if (Codes.Site.GetAuthUserRank(Request, User) != 1) // csak oktató töltheti fel
                return Json(false);

            bool ret = true;
            string[] familyNames = { "Virág ", "Fehér-Varga ", "Szabó ","Ágoston ","Tóth ","Dobó ", "Kátai ", "Kiss ", "Kováts ","Csernus "};
            string[] givenNames = { "Bogyó", "János", "Jácint", "Kázmér", "Tódor", "Piroska", "Eugénia", "Mirtill", "Noémi", "Katalin" };

            // One client instance serves every call in the three loops.
            ManagerClient wcf = new ManagerClient();

            // The first exception skips all remaining additions and makes the result false.
            try
            {

                // The seed is the current millisecond plus second, so it falls between 0 and 1058.
                Random rnd = new Random(DateTime.Now.Millisecond+DateTime.Now.Second);

                for (int i = 0; i < 150; i++)
                {
                    // Pads i to three digits: 7 gives "007", 42 gives "042" and 123 stays "123".
                    string k = (i < 10 ? "00" + i : (i < 100 ? "0" + i : i.ToString()));

                    // Students get rank 2. Each family name ends in a space, so the format yields
                    // a family name, a space and one given name.
                    wcf.AddNewUser(
                        new UserModel
                        {
                            Neptun = "STU"+ k,
                            Name = string.Format("{0}{1}",familyNames[rnd.Next(10)], givenNames[rnd.Next(10)]),
                            Email = "hallg"+i+"@teszt.example",
                            Rank = 2,
                            Password = "fc6078f8664234f92e7c7c0cd47b7fe6d2bf33ad".ToUpper()}
                        );
                }

                for (int i = 0; i < 150; i++)
                {
                    string k = (i < 10 ? "00" + i : (i < 100 ? "0" + i : i.ToString()));

                    wcf.AddNewUser(
                        new UserModel
                        {
                            Neptun = "TEA" + k,
                            Name = string.Format("{0}{1} {2}", familyNames[rnd.Next(10)], givenNames[rnd.Next(10)], givenNames[rnd.Next(10)]),
                            Email = "okt" + i + "@teszt.example",
                            Rank = 1,
                            Password = "ea3da033062b48d634913930bceecbbaf8eefc2b".ToUpper()
                        }
                        );
                }

                for (int i = 0; i < 150; i++)
                {
                    string k = (i < 10 ? "00" + i : (i < 100 ? "0" + i : i.ToString()));
                   
                    // The name cycles with i % 3: i=0 gives "Teszt labor 0.", i=1 gives "Teszt
                    // előadás1." and i=2 gives "Gyakorlat a Teszt 1. tárgyhoz".
                    wcf.AddNewSubject(new SubjectModel { name = (i % 3 == 0 ? "Teszt labor " + i +"." : (i % 3 == 1? "Teszt előadás"+i + "." : "Gyakorlat a Teszt "+(i-1) +". tárgyhoz" )), neptun = "SUB" + k });
                    // Both the teacher and the student with the same three-digit suffix are passed
                    // to addTeacher for SUB plus that suffix.
                    wcf.addTeacher("TEA"+k, "SUB" + k);
                    wcf.addTeacher("STU" + k, "SUB" + k);
                    // Each subject gets two courses, one for each of the two semester strings.
                    wcf.AddCourse("SUB"+k, "2011/12/2");
                    wcf.AddCourse("SUB" + k, "2012/13/1");
                }
            }
            catch
            {
                ret = false;
            }

            // Returns true only if every call in the three loops completed without throwing.
            return Json(ret);
        }

    }
}

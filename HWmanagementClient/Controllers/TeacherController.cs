/*
 * Serves a teacher's homework pages and AJAX endpoints by forwarding each request to a
 * ManagerClient service proxy and returning either a view or JSON. Each action creates its own
 * ManagerClient, and no state is kept between requests apart from ViewBag.Rank, which ExecuteCore
 * sets before every action. The full-page actions render views. The POST forms of Index and Grades
 * report their outcome through ViewBag.Succeeded and then re-render the page with loadhomeworks.
 * Many JSON endpoints catch service exceptions and return false, an empty list or default values,
 * while others let the exception propagate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using HWmanagementClient.Models;
using HWmanagementClient.Codes;
using HWmanagementClient.HWManager;

namespace HWmanagementClient.Controllers
{
    public class TeacherController : Controller
    {
        /// <summary>
        /// Runs before every action and stores the current user's rank in ViewBag.Rank for the
        /// views to read. If the rank lookup throws, the value is -1. Only then does normal action
        /// execution continue.
        /// </summary>
        protected override void ExecuteCore()
        {
            try
            {
                ViewBag.Rank = Site.GetAuthUserRank(Request, User);
            }
            catch {
                ViewBag.Rank = -1;
            }
            base.ExecuteCore();
        }

        /// <summary>
        /// Builds the model that Index and Grades share: the current user's subjects, each with its
        /// courses filled in by a separate getCourses call keyed on the subject's neptun value.
        /// Three subjects therefore cost four service calls. Service exceptions are not caught here
        /// and reach the calling action.
        /// </summary>
        private TeacherHomeworks loadhomeworks()
        {
            ManagerClient client = new ManagerClient();
            var subs = client.getSubjects(Site.GetAuthUserCode(Request, User));
            TeacherHomeworks model = new TeacherHomeworks()
            {
                Subjects = subs.Select(sm => SubjectClientModel.fromWCFmodel(sm)).ToList()
            };
            foreach (var x in model.Subjects)
            {
                x.courses = client.getCourses(x.neptun).ToList();
            }
            return model;
            
        }

        /// <summary>
        /// Returns the users on homework id as JSON. If the service throws, the model is still
        /// serialized, with users never assigned by this method.
        /// </summary>
        [HttpPost]
        public ActionResult GetGroupUsers(int id)
        {
            ManagerClient client = new ManagerClient();
            TeacherHomeworks model = new TeacherHomeworks();
            try
            {
                model.users = client.getUsersOnHw(id).ToList();
                
            }
            catch { }
            return Json(model);
        }

        public ActionResult Index()
        {
           return View(loadhomeworks());
        }

        /// <summary>
        /// Creates a homework from the posted form. If courseid is missing or not an int, the page
        /// re-renders with Succeeded false before any file is saved or any service call is made.
        /// </summary>
        [HttpPost]
        public ActionResult Index(HttpPostedFileBase file, FormCollection formCollection, TeacherHomeworks model)
        {
            int courseID = -1;
            try
            {
                courseID = int.Parse(formCollection["courseid"]);
            }
            catch
            {
                ViewBag.Succeeded = false;
                return View(loadhomeworks());
            }
            
            string id = Codes.Site.GetAuthUserCode(Request, User);

            string path = "";

            // The optional file goes under App_Data/HWmanager/uploads/ in a folder named by the
            // user code, and the folder is created first if needed. Path.GetFileName keeps only
            // the last segment of the client-supplied name, so C:\docs\hw1.pdf becomes hw1.pdf.
            if (file != null && file.ContentLength > 0) {
                var fileName = Path.GetFileName(file.FileName);
                var uploadFolder = new DirectoryInfo(Path.Combine(Server.MapPath("~/App_Data/HWmanager/uploads/" + id)));
                if (!uploadFolder.Exists) uploadFolder.Create();
                 path = Path.Combine(Server.MapPath("~/App_Data/HWmanager/uploads/" + id), fileName);
                 try
                 {
                     file.SaveAs(path);
                 }
                 catch
                 {
                     ViewBag.Succeeded = false;
                     return View(loadhomeworks());
                 }
            }

            ManagerClient client = new ManagerClient();

            var hw = new HomeworkModel {
                courseid = courseID,
                userid = id,
                shortdesc = model.newhw.shortdesc,
                title = model.newhw.title,
                deadline = model.newhw.deadline
            };
            
            // The service receives the full server-side path, not just the file name, as the
            // file's name.
            var f = new FileModel {
                name = path
            };
            // Succeeded depends only on postNewHomework. A file saved above stays on disk even if
            // this call throws.
            try
            {
                client.postNewHomework(hw, f);
                ViewBag.Succeeded = true;
            }
            catch
            {
                ViewBag.Succeeded = false;
            }
            return View(loadhomeworks());
        }

        /// <summary>
        /// Passes the teacher's code together with id to getTeacherHomeworks. Service errors are
        /// not caught here.
        /// </summary>
        [HttpPost]
        public ActionResult GetHomeworks(int id)
        {
            var client = new ManagerClient();
            var hws = client.getTeacherHomeworks(Site.GetAuthUserCode(Request, User),id);
            var homeworks = new TeacherHomeworks {
                Homeworks = hws.ToList().Select(hm => HomeworkClientModel.fromWCFmodel(hm)).ToList()
            };
            return Json(homeworks);
        }

        /// <summary>
        /// Lists every rank 2 user as "Name (Neptun)". AddToGroup, DelFromGroup, AddTeacher and
        /// DeleteTeacher parse that same format back.
        /// </summary>
        [HttpPost]
        public ActionResult GetStudents(int id)
        {
            var c = new ManagerClient();
            var users = c.getAllUser();

            var l = users.Where(m => m.Rank == 2).Select(m => String.Format("{0} ({1})",m.Name,m.Neptun)).ToList();
            return Json(l);
        }

        [HttpPost]
        public ActionResult DeleteHomework(int id)
        {
            bool ret = true;
            var c = new ManagerClient();
            try
            {
                c.deleteHomework(id);
            }
            catch {
                ret = false;
            }
            return Json(ret);
        }

        [HttpPost]
        public ActionResult AddToGroup(FormCollection data)
        {
            bool ret = true;
            string toAdd = data["user"];
            // These int.Parse calls sit outside the try, so a missing or non-numeric gid or hid
            // throws instead of returning false.
            int gid = int.Parse(data["gid"]);
            int hid = int.Parse(data["hid"]);
            // Splitting on both parentheses and dropping empty pieces leaves the code as the last
            // piece. For example, "Some Name (ABC123)" splits into "Some Name " and "ABC123",
            // giving ABC123.
            string neptun = toAdd.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Last();
            var c = new ManagerClient();
            try
            {
                c.addStudentToGroup(neptun, gid);
            }
            catch (Exception)
            {
                ret = false;
            }
            return Json(ret);
        }

        /// <summary>
        /// Renders the page listing every subject, mapped from the service models.
        /// </summary>
        public ActionResult Subjects()
        {
            var c = new ManagerClient();
            var model = new TeacherHomeworks();
            model.allSubject = c.getAllSubjects().Select(sm => SubjectClientModel.fromWCFmodel(sm)).ToList();
            return View(model);
        }

        /// <summary>
        /// Removes the teacher parsed from "Name (Neptun)" from the subject and returns true, or
        /// false if the service throws.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteTeacher(FormCollection data)
        {
            string teacher = data["user"];
            string subject = data["subject"];
            string neptun = teacher.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Last();
            var c = new ManagerClient();
            try
            {
                c.removeTeacher(neptun, subject);
                return Json(true);
            }
            catch
            {
                return Json(false);
            }
        }

        /// <summary>
        /// Adds the teacher parsed from "Name (Neptun)" to the subject and returns true, or false
        /// if the service throws.
        /// </summary>
        [HttpPost]
        public ActionResult AddTeacher(FormCollection data)
        {
            string teacher = data["user"];
            string subject = data["subject"];
            string neptun = teacher.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Last();
            var c = new ManagerClient();
            try
            {
                c.addTeacher(neptun, subject);
                return Json(true);
            }
            catch
            {
                return Json(false);
            }
        }

        /// <summary>
        /// Same as GetStudents, but for rank 1 users.
        /// </summary>
        [HttpPost]
        public ActionResult GetTeachers()
        {
            var c = new ManagerClient();
            var users = c.getAllUser();

            var l = users.Where(m => m.Rank == 1).Select(m => String.Format("{0} ({1})", m.Name, m.Neptun)).ToList();
            return Json(l);
        }

        /// <summary>
        /// Returns the teachers of subject id wrapped in the users list of a TeacherHomeworks.
        /// Service errors are not caught.
        /// </summary>
        [HttpPost]
        public ActionResult GetSubTeach(string id)
        {
            var m = new ManagerClient();
            List<UserModel> su = m.getTeachers(id).ToList();
            TeacherHomeworks model = new TeacherHomeworks()
            {
                users = su
            };
            return Json(model);
        }

        public ActionResult Grades()
        {
            return View(loadhomeworks());
        }

        /// <summary>
        /// Identical to GetHomeworks: the teacher's homeworks for id as JSON.
        /// </summary>
        [HttpPost]
        public ActionResult GetGrade(int id)
        {
            var client = new ManagerClient();
            var hws = client.getTeacherHomeworks(Site.GetAuthUserCode(Request, User), id);
            var homeworks = new TeacherHomeworks
            {
                Homeworks = hws.ToList().Select(hm => HomeworkClientModel.fromWCFmodel(hm)).ToList()
            };
            return Json(homeworks);

        }

        /// <summary>
        /// Saves a grade as either an update or an insert. viewResult is tried first; if it
        /// succeeds, the existing result id is reused in modifyResult. Any exception from
        /// viewResult, not only a missing result, sends control to the create path.
        /// </summary>
        [HttpPost]
        public ActionResult Grades(TeacherHomeworks model, FormCollection formCollection)
        {
            int hwid = int.Parse(formCollection["hwid"]);
            string userid = formCollection["userid"];
            var m = new ManagerClient();

            try
            {
                var rm = m.viewResult(hwid, userid);
                try
                {
                    m.modifyResult(new ResultModel
                    {
                        comment = model.newresult.comment,
                        grade = model.newresult.grade,
                        homeworkid = hwid,
                        userid = userid,
                        id = rm.id
                    });
                    ViewBag.Succeeded = true;
                }
                catch
                {
                    ViewBag.Succeeded = false;
                }


            }
            catch
            {
                // The create path uses a new client rather than the one whose call just threw.
                m = new ManagerClient();
                try
                {
                    m.writeResult(new ResultModel
                    {
                        comment = model.newresult.comment,
                        grade = model.newresult.grade,
                        homeworkid = hwid,
                        userid = userid
                    });
                    ViewBag.Succeeded = true;
                }
                catch
                {
                    ViewBag.Succeeded = false;
                }
            }
                // The homework page is rebuilt whichever path ran, and ViewBag.Succeeded carries
                // the outcome.
                return View(loadhomeworks());

        }

        /// <summary>
        /// hwid is parsed outside the try, so a bad value throws instead of returning an empty
        /// list.
        /// </summary>
        [HttpPost]
        public ActionResult GetUFiles(FormCollection data)
        {
            string userid = data["userid"];
            int hwid = int.Parse(data["hwid"]);
            var client = new ManagerClient();
            var m = new TeacherHomeworks();
            try
            {
                // getFiles is called twice. With true, its last element becomes the reference
                // entry; with false, it gives the full list, and each item is mapped with that
                // reference. Last() throws on an empty sequence, so having no such files lands in
                // the catch just as a service error does.
                var last = client.getFiles(hwid, userid, true).Last();
                m.files = client.getFiles(hwid,userid,false).Select(fm => FileClientModel.fromWCFmodel(fm,last)).ToList();
            }
            catch
            {
                m.files = new List<FileClientModel>();
            }
            return Json(m);
        }

        /// <summary>
        /// Parses the student code as AddToGroup does and removes that student from group gid. It
        /// returns false if the service throws; a bad gid throws before the try.
        /// </summary>
        [HttpPost]
        public ActionResult DelFromGroup(FormCollection data)
        {
            bool ret = true;
            string toRemove = data["user"];
            int gid = int.Parse(data["gid"]);
            string neptun = toRemove.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Last();
            var c = new ManagerClient();
            try
            {
                c.removeStudentFromGroup(neptun, gid);
            }
            catch (Exception)
            {
                ret = false;
            }
            return Json(ret);
        }

        /// <summary>
        /// Returns the stored grade as a and the comment as b. If viewResult throws, the caller
        /// gets grade 0 and an empty comment.
        /// </summary>
        [HttpPost]
        public ActionResult GetGGrade(FormCollection data)
        {
            string userid = data["userid"];
            int hwid = int.Parse(data["hwid"]);
            var client = new ManagerClient();
            ResultModel rm = new ResultModel();
            try
            {
                rm = client.viewResult(hwid, userid);
            }
            catch {
                rm.comment = "";
                rm.grade = 0;
            }
            return Json(new 
            { 
                a = rm.grade, 
                b = rm.comment 
            });
        }

        /// <summary>
        /// Lists users of every rank. Rank 1 gets the first label and every other rank gets the
        /// second, in the form "label: Name (Neptun)".
        /// </summary>
        [HttpPost]
        public ActionResult GetTeachers2()
        {
            var c = new ManagerClient();
            var users = c.getAllUser();

            var l = users.Select(m => String.Format("{0}: {1} ({2})",m.Rank==1?"oktató":"halglató", m.Name, m.Neptun)).ToList();
            
            return Json(l);
        }

        /// <summary>
        /// Resolves each log entry's user with its own GetLoggedInUser call, so n entries cost n+1
        /// service calls. The user is shown as "Name (Neptun)".
        /// </summary>
        public ActionResult Logs()
        {
            ManagerClient m = new ManagerClient();
            var logs = m.getLogs().ToList();
            var list = new List<LogClientModel>(); 
            foreach (var l in logs)
            {
                var user = m.GetLoggedInUser(l.userid);
                list.Add(new LogClientModel()
                {
                    action = l.action,
                    date = l.date,
                    user = user.Name + " (" + user.Neptun + ")"
                });
            }
            return View(list);
        }
    }
}

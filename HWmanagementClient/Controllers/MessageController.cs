/*
 * Drives a user's message page through the HWManager service client. It loads the signed-in user's
 * messages, sorts each into inbox or sent, and shows the other party as "Name (code)". It sends
 * new messages from form input, turning bracket tags into HTML. It also answers posted AJAX calls
 * for the user list and for marking a message read.
 */
using HWmanagementClient.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace HWmanagementClient.Controllers
{
    public class MessageController : Controller
    {
        /// <summary>
        /// Runs before every action so views can read ViewBag.Rank; if the rank lookup throws, the
        /// rank becomes -1 and the request still proceeds.
        /// </summary>
        protected override void ExecuteCore()
        {
            try
            {
                ViewBag.Rank = Codes.Site.GetAuthUserRank(Request, User);
            }catch
            {
                ViewBag.Rank = -1;
            }
            base.ExecuteCore();
        }

        private UserMessages loadMessages()
        {
            UserMessages um = new UserMessages();

            um.userData = HWmanagementClient.Codes.Site.GetAuthUserData(Request, User);
            HWManager.ManagerClient S = new HWManager.ManagerClient();
            // Item2 of the user data serves as the user's code, both for fetching messages and for
            // the sender test below.
            um.messages = S.getMessages(um.userData.Item2).ToList().Select(mm => MessageClientModel.fromWCF(mm)).ToList();
            foreach(var mess in um.messages)
            {
                // Both sides are upper-cased, so "abc1" sent by user "ABC1" counts as sent: the
                // recipient gets the display name and the message leaves the inbox.
                if (mess.from.ToUpper().Equals(um.userData.Item2.ToUpper()))
                {
                    mess.to = $"{S.GetLoggedInUser(mess.to).Name} ({mess.to})";
                    mess.isinbox = false;
                }else
                {
                    mess.from = $"{S.GetLoggedInUser(mess.from).Name} ({mess.from})";
                    mess.isinbox = true;
                }
            }
            // Closed only after the loop, because each message needs a GetLoggedInUser call on
            // this client.
            S.Close();

            return um;
        }

        public ActionResult Index()
        {
            return View(loadMessages());
        }

        [HttpPost]
        public ActionResult Index(Models.UserMessages model)
        {
            HWManager.ManagerClient S = new HWManager.ManagerClient();
            try
            {
                // Takes the code out of the autocomplete text: "Name (XY12)" splits into "Name "
                // and "XY12", and Last gives "XY12"; text without parentheses is used whole.
                string rec = model.messagemodel.to.Split(new char[] { '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Last();
                // Encoding runs first and leaves the brackets alone, so only the listed tags
                // become HTML: "[b]hi[xb]" becomes "<strong>hi</strong>".
                S.sendMessage(
                    new HWManager.MessageModel
                    {
                        subject = model.messagemodel.subj,
                        messageBody = HttpUtility.HtmlEncode(model.messagemodel.message).Replace("[nl]", "<br>")
                                                                .Replace("[b]", "<strong>")
                                                                .Replace("[xb]", "</strong>")
                                                                .Replace("[i]", "<em>")
                                                                .Replace("[xi]", "</em>")
                                                                .Replace("[u]", "<u>")
                                                                .Replace("[xu]", "</u>"),
                        is_read = false,
                        receiver = rec,
                        sender = Codes.Site.GetAuthUserCode(Request, User)
                    }
                    );

                ViewBag.Succeeded = true;
            }
            catch
            {
                // Any failure in parsing or sending lands here, and the page still reloads the
                // message list.
                ViewBag.Succeeded = false;
            }


            return View(loadMessages());
        }

        [HttpPost]
        public ActionResult AutoComplete()
        {
            HWManager.ManagerClient S= new HWManager.ManagerClient();
            // Builds the same "Name (code)" form that the send action parses.
            var users = S.getAllUser().Select(um => $"{um.Name} ({um.Neptun})");
            return Json(users);
        }

        [HttpPost]
        public ActionResult Readed(int id)
        {
            HWManager.ManagerClient S = new HWManager.ManagerClient();
            // Marks the message with this id as read; the empty JSON only confirms the call.
            S.setRead(id,true);
            return Json("");
        }
    }
}

/*
 * Drives MessageController as a signed-in user. The tests send a message and read the outbox and
 * inbox. They also check the user list for autocomplete and marking a message as read.
 */
using System.Linq;
using System.Web.Mvc;
using HWmanagementClient.Controllers;
using HWmanagementClient.Models;
using Xunit;

namespace HWmanagement.Tests
{
    public class MessageSiteTests : SiteTestBase
    {
        [Fact]
        public void Index_SendsWithMarkup_FailsWithoutARecipient_AndListsInboxAndOutboxWithNames()
        {
            AddUser("AAA111", 1);
            AddUser("AAA11", 2);
            var sender = SignedIn(new MessageController(), "AAA111");

            // A null recipient makes the send fail, reported as Succeeded false.
            sender.Index(new UserMessages { messagemodel = new MessageClientModel { to = null, subj = "Hi", message = "x" } });
            Assert.False(sender.ViewBag.Succeeded);
            // The recipient is given in the "Name (code)" form that AutoComplete offers.
            sender.Index(new UserMessages { messagemodel = new MessageClientModel { to = "Name AAA11 (AAA11)", subj = "Hi", message = "[b]bold[xb] <x>[nl]line" } });

            Assert.True(sender.ViewBag.Succeeded);
            var outbox = (UserMessages)((ViewResult)sender.Index()).Model;
            MessageClientModel sent = Assert.Single(outbox.messages);
            Assert.False(sent.isinbox);
            Assert.Equal("Name AAA11 (AAA11)", sent.to);
            // [b]…[xb] becomes strong and [nl] becomes br, while literal angle brackets are
            // escaped. For example, "<x>" shows as text.
            Assert.Equal("<strong>bold</strong> &lt;x&gt;<br>line", sent.message);
            var inbox = (UserMessages)((ViewResult)SignedIn(new MessageController(), "AAA11").Index()).Model;
            MessageClientModel received = Assert.Single(inbox.messages);
            Assert.True(received.isinbox);
            // The receiver's inbox shows the sender in the same "Name (code)" form.
            Assert.Equal("Name AAA111 (AAA111)", received.from);
        }

        [Fact]
        public void AutoComplete_NamesEveryUser_AndReadedMarksTheMessageRead()
        {
            AddUser("AAA111", 1);
            AddUser("BBB222", 2);
            manager.sendMessage(new HWmanagementServer.MessageModel { sender = "AAA111", receiver = "BBB222", subject = "s", messageBody = "m" });
            var controller = SignedIn(new MessageController(), "BBB222");

            // Every user is listed as "Name (code)"; here the order is BBB222, then AAA111.
            Assert.Equal(new[] { "Name BBB222 (BBB222)", "Name AAA111 (AAA111)" }, ((JsonResult)controller.AutoComplete()).Data as System.Collections.Generic.IEnumerable<string>);
            // Message 1 is the only one sent, and Readed(1) marks it as read.
            controller.Readed(1);

            Assert.True(manager.getMessages("BBB222").Single().is_read);
        }
    }
}

/*
 * Checks through the service that a message is listed for both its sender and its receiver, and
 * that setRead marks it.
 */
using System.Linq;
using HWmanagementServer;
using Xunit;

namespace HWmanagement.Tests
{
    public class MessageTests : ServiceTestBase
    {
        [Fact]
        public void SendMessage_IsListedForSenderAndReceiver_SetReadMarksIt()
        {
            AddUser("AAA111", 1);
            AddUser("BBB222", 2);
            AddUser("CCC333", 2);

            manager.sendMessage(new MessageModel { sender = "AAA111", receiver = "BBB222", subject = "Hi", messageBody = "<strong>x</strong>" });
            manager.sendMessage(new MessageModel { sender = "BBB222", receiver = "CCC333", subject = "Re", messageBody = "y" });

            // BBB222 received the first message and sent the second, so both are listed for it, in
            // id order.
            Assert.Equal(new[] { "Hi", "Re" }, manager.getMessages("BBB222").OrderBy(m => m.id).Select(m => m.subject));
            // AAA111 only sent the first message, yet it is listed for AAA111, with id 1 and
            // unread.
            MessageModel received = Assert.Single(manager.getMessages("AAA111"));
            Assert.Equal(1, received.id);
            Assert.False(received.is_read);

            manager.setRead(received.id, true);
            Assert.True(manager.getMessages("BBB222").Single(m => m.id == 1).is_read);
            // Here getAllUser lists the users in reverse order of adding.
            Assert.Equal(new[] { "CCC333", "BBB222", "AAA111" }, manager.getAllUser().Select(u => u.Neptun));
        }
    }
}

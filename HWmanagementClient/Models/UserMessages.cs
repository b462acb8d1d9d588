using System;
using System.Collections.Generic;
using System.Web;

namespace HWmanagementClient.Models
{
    public class UserMessages
    {
        /// <summary>
        /// Name, code and e-mail of the signed-in user.
        /// </summary>
        public Tuple<string, string, string> userData { get; set; }
        public List<MessageClientModel> messages { get; set; } = null;
        public MessageClientModel messagemodel { get; set; } = new MessageClientModel();
    }
}

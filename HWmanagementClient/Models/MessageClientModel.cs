/*
 * Holds a message for the web views; fromWCF copies it from the service's MessageModel.
 */
using System.Web;

namespace HWmanagementClient.Models
{
    public class MessageClientModel
    {
        public int id { get; set; }
        public string from { get; set; }
        public string to { get; set; }
        public bool isinbox { get; set; }
        public bool isread { get; set; }
        public string subj { get; set; }
        public string message { get; set; }

        /// <summary>
        /// sender and receiver become from and to, while isinbox is not set here and stays false
        /// for the caller to set.
        /// </summary>
        public static MessageClientModel fromWCF(HWManager.MessageModel mo)
        {
            return new MessageClientModel { id = mo.id, from = mo.sender, to = mo.receiver, isread = mo.is_read, subj = mo.subject, message = mo.messageBody };
        }
    }
}

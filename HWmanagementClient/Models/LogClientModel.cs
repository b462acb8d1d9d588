/*
 * One log entry with user, action and date; date defaults to DateTime.MinValue.
 */
using System;
using System.Web;

namespace HWmanagementClient.Models
{
    public class LogClientModel
    {
        public string user { get; set; }
        public string action { get; set; }
        public DateTime date{ get; set; } = new DateTime();
    }
}

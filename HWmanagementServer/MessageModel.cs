/*
 * Carries a message between users across the service contract and maps it to and from the MESSAGE
 * row, where the body lives in the MESSAGE1 column and the read flag in ISREAD.
 */
using System.Runtime.Serialization;

namespace HWmanagementServer
{
    [DataContract]
    public class MessageModel
    {
        [DataMember] public string sender;
        [DataMember] public string receiver;
        [DataMember] public string subject;
        [DataMember] public string messageBody;
        [DataMember] public int id;
        /// <summary>
        /// Copied straight to and from ISREAD; neither conversion below changes the read state
        /// itself.
        /// </summary>
        [DataMember] public bool is_read;

        public static HWmanagementDB.MESSAGE toDBTable(MessageModel mm)
        {
            return new HWmanagementDB.MESSAGE
            {
                ID = mm.id,
                SENDER = mm.sender,
                RECEIVER = mm.receiver,
                SUBJECT = mm.subject,
                MESSAGE1 = mm.messageBody,
                ISREAD = mm.is_read
            };
        }

        public static MessageModel fromDBTable(HWmanagementDB.MESSAGE m)
        {
            return new MessageModel
            {
                id = m.ID,
                sender = m.SENDER,
                receiver = m.RECEIVER,
                subject = m.SUBJECT,
                messageBody = m.MESSAGE1,
                is_read = m.ISREAD
            };
        }
    }
}

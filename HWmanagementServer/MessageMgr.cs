/*
 * Stores, lists and flags messages, and lists users; each call opens its own repository and
 * disposes it before returning. On failure it writes a line to the shared log and throws a generic
 * exception, so callers never see the cause. A new message id is the highest existing id plus one,
 * computed under Program.idLock and held until the insert finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HWmanagementDB;

namespace HWmanagementServer
{
    public class MessageMgr
    {
        public static void sendMessage(MessageModel msg)
        {
            try
            {
                // The lock covers both reading the highest id and inserting the row, so two sends
                // in this process cannot pick the same id.
                lock (Program.idLock)
                using (Repository rep = new Repository())
                {
                    int msgID;
                    try
                    {
                        // Example: stored ids 3 and 7 give 8; with no rows FirstOrDefault yields
                        // null, and reading its ID throws the exception handled below.
                        msgID = rep.MessageRepository.Get(null, q => q.OrderByDescending(m => m.ID), "").FirstOrDefault().ID + 1;
                    }
                    catch (NullReferenceException)
                    {
                        // An empty table starts numbering at 1.
                        msgID = 1;
                    }
                    // The id is written back into the caller's model, so the outer catch logs the
                    // assigned id if the insert fails.
                    msg.id = msgID;
                    rep.MessageRepository.Insert(MessageModel.toDBTable(msg));
                }
            }
            catch
            {
                Program.log.LogToFile("Error sending message with id: " + msg.id);
                throw new Exception("Error while handling request!");
            }
        }

        public static List<MessageModel> getMessages(string user)
        {
            try
            {
                using (Repository rep = new Repository())
                {
                    List<MessageModel> msgList = new List<MessageModel>();
                    // Returns both received and sent messages; a message a user sent to themselves
                    // matches one predicate and appears only once.
                    foreach (MESSAGE mdb in rep.MessageRepository.Get(m => m.RECEIVER == user || m.SENDER == user))
                    {
                        msgList.Add(MessageModel.fromDBTable(mdb));
                    }
                    return msgList;
                }
            }
            catch
            {
                Program.log.LogToFile("Error getting messages with for user: "+user);
                throw new Exception("Error while handling request!");
            }
        }

        public static List<UserModel> getAllUser()
        {
            List<UserModel> userList = new List<UserModel>();
            try
            {
                using (Repository rep = new Repository())
                {
                    foreach (USER u in rep.UserRepository.Get(null, q => q.OrderByDescending(x => x.NEPTUN), ""))
                    {
                        userList.Add(UserModel.fromDBTable(u));
                    }
                    return userList;
                }
            }
            catch
            {
                Program.log.LogToFile("Error getting list of users!");
                throw new Exception("Error while handling request!");
            }

        }

        public static void setRead(int msg_id, bool read)
        {
            try
            {
                using (Repository rep = new Repository())
                {
                    MESSAGE msg = rep.MessageRepository.GetByID(msg_id);
                    // Skips the write when the flag already holds the requested value, so repeated
                    // calls with the same value leave the row untouched.
                    if (msg.ISREAD != read)
                    {
                        msg.ISREAD = read;
                        rep.MessageRepository.Update(msg);
                    }
                }
            }
            catch
            {
                Program.log.LogToFile("Setting is_read on message " + msg_id + " failed!");
                throw new Exception("Error while handling request!");
            }
        }

    }
}

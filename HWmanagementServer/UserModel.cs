/*
 * Carries a user's NEPTUN key, name, email, password and rank across the service contract, and
 * converts it to and from the USER row.
 */
using System.Runtime.Serialization;
using HWmanagementDB;

namespace HWmanagementServer
{    
    [DataContract]
    public class UserModel
    {
        [DataMember] public string Neptun;
        [DataMember] public string Name;
        [DataMember] public string Email;
        [DataMember] public string Password;
        [DataMember] public int Rank;

        public static USER toDBTable(UserModel um)
        {
            return new USER
            {
                EMAIL = um.Email,
                NAME = um.Name,
                RANK = um.Rank,
                NEPTUN = um.Neptun,
                PASSWD = um.Password
            };
        }

        /// <summary>
        /// PASSWD is not copied, so models built here have a null Password.
        /// </summary>
        public static UserModel fromDBTable(USER u)
        {
            return new UserModel
            {
                Email = u.EMAIL,
                Name = u.NAME,
                Rank = u.RANK,
                Neptun = u.NEPTUN
            };
        }
    }
}

/*
 * Carries a file's ID and name across the service contract and converts it to and from the FILE
 * database row, copying both fields one to one in each direction.
 */
using HWmanagementDB;
using System.Runtime.Serialization;

namespace HWmanagementServer
{
    [DataContract]
    public class FileModel
    {
        [DataMember] public int id;
        [DataMember] public string name;

        public static HWmanagementDB.FILE toDBTable(FileModel fm)
        {
            return new HWmanagementDB.FILE
            {
                ID = fm.id,
                NAME = fm.name
            };
        }

        public static FileModel fromDBTable(HWmanagementDB.FILE f)
        {
            return new FileModel
            {
                id = f.ID,
                name = f.NAME
            };
        }
    }
}

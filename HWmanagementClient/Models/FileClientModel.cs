using System.Web;

namespace HWmanagementClient.Models
{
    public class FileClientModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool last { get; set; }

        /// <summary>
        /// last is the newest file of the same submission; the file that is it is marked.
        /// </summary>
        public static FileClientModel fromWCFmodel(HWManager.FileModel file, HWManager.FileModel last)
        {
            return new FileClientModel { id = file.id, name = file.name, last = file.id == last.id };
        }
    }
}

using HWmanagementClient.HWManager;
using System.Web;

namespace HWmanagementClient.Models
{
    public class AdminThings
    {
        HWManager.UserModel um = new HWManager.UserModel();
    }
}

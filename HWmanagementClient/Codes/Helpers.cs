namespace HWmanagementClient.Codes
{
    public static class Helpers
    {
        /// <summary>
        /// The user that the service returns for the code; the result replaces um.
        /// </summary>
        public static HWManager.UserModel GetLoggedinUser(HWManager.UserModel um, string neptun)
        {
            using (var client = new HWManager.ManagerClient())
                um = client.GetLoggedInUser(neptun);
            return um;
        }
    }
}

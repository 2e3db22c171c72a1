namespace ValraLin.Data
{
    /// <summary>Who is using which software in this session.</summary>
    public class UserProfile
    {
        private static readonly UserProfile instance = new UserProfile();

        public static UserProfile Instance
        {
            get { return instance; }
        }

        public int SoftwareId { get; set; }

        public string Version { get; set; }

        public string Username { get; set; } = string.Empty;

        /// <summary>The user's display name: the username, else the machine's user name.</summary>
        public string Name
        {
            get { return string.IsNullOrEmpty(Username) ? System.Environment.UserName : Username; }
        }
    }

    /// <summary>Product names by software id.</summary>
    public static class SoftwareId
    {
        public const int Dranovio = 12;

        public static string ToString(int softwareId)
        {
            switch (softwareId)
            {
                case Dranovio:
                    return "Dranovio";
                default:
                    return "ValraLin";
            }
        }
    }
}

namespace Skyline.Upgrade.Classes
{
    /// <summary>
    /// A database of the Skyline site as its web.config names it. Authentication is "SQL" for a
    /// SQL login (Username and Password) or "Windows" for integrated security.
    /// </summary>
    public class SqlDatabase
    {
        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Authentication { get; set; }
    }
}

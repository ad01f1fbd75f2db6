using System;

namespace Zalrivex.Skyline.DatabaseLayer.HelperClasses
{
    /// <summary>A user of a membership application, as kept in the User table.</summary>
    public class UserSettings
    {
        public Guid UserId { get; set; }
        public string UserName { get; set; }
    }
}

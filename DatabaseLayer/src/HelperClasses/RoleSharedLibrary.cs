using System;

namespace Zalrivex.Skyline.DatabaseLayer.HelperClasses
{
    /// <summary>A library shared with a role, with its owner and the role.</summary>
    public class RoleSharedLibrary
    {
        public Guid LibraryId { get; set; }
        public string LibraryName { get; set; }
        public Guid OwnerId { get; set; }
        public string OwnerUsername { get; set; }
        public string RoleName { get; set; }
    }
}

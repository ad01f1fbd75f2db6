using System;

namespace Zalrivex.Skyline.DatabaseLayer.HelperClasses
{
    /// <summary>A library another user shares with a user, with its owner.</summary>
    public class UserSharedLibrary
    {
        public Guid LibraryId { get; set; }
        public string LibraryName { get; set; }
        public Guid OwnerId { get; set; }
        public string OwnerUsername { get; set; }
    }
}

/*
 * Holds one record linking a user to a user group, keeping both the Guid keys and the User and
 * UserGoup object references as separate plain properties.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class UserGroupTracking
    {
        private Guid _userGroupTrackingId;
        private Guid _userGroupId;
        private Guid _userId;
        private User _user;
        private UserGoup _userGoup;

        public UserGroupTracking()
        {
        }

        public virtual Guid UserGroupTrackingId
        {
            get { return _userGroupTrackingId; }
            set { _userGroupTrackingId = value; }
        }

        public virtual Guid UserGroupId
        {
            get { return _userGroupId; }
            set { _userGroupId = value; }
        }

        public virtual Guid UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Setting User leaves UserId unchanged, and setting UserId leaves User unchanged, so
        /// callers must keep the two consistent.
        /// </summary>
        public virtual User User
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Likewise, this reference and UserGroupId are never synchronised.
        /// </summary>
        public virtual UserGoup UserGoup
        {
            get { return _userGoup; }
            set { _userGoup = value; }
        }
    }
}

/*
 * Pairs one name string with a list of SecurityGroup objects, which starts empty.
 */
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer {
    public class SecurityGroupName
    {
        private string _securityGroupName1;

        public virtual string SecurityGroupName1
        {
            get
            {
                return _securityGroupName1;
            }
            set
            {
                _securityGroupName1 = value;
            }
        }

        /// <summary>
        /// Has no setter, so callers change membership by adding to or removing from the returned
        /// list; a new instance already holds an empty list rather than null.
        /// </summary>
        public virtual IList<SecurityGroup> SecurityGroups
        {
            get
            {
                return _securityGroups;
            }
        }

        private IList<SecurityGroup> _securityGroups = new List<SecurityGroup>();
    }
}

using System;
using Zalrivex.Skyline.Library.Enums;

namespace Zalrivex.Skyline.Library
{
    /// <summary>
    /// Tags a Jdf property with the group of ticket values it belongs to. GroupName is the
    /// group's enum name, so it can be compared with JdfGroup.ToString().
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class JdfGroupsAttribute : Attribute
    {
        public JdfGroupsAttribute(JdfGroup group)
        {
            Group = group;
        }

        public JdfGroup Group { get; private set; }

        public string GroupName
        {
            get { return Group.ToString(); }
        }
    }
}

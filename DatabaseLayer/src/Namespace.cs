/*
 * Holds a namespace's integer id and name as plain get/set properties over private fields; they
 * are virtual, so subclasses can override them.
 */
using Telerik.OpenAccess;
namespace Zalrivex.Skyline.DatabaseLayer
{
    public class Namespace
    {
		private int _namespaceId;
		private string _name;

		public virtual int NamespaceId
		{
			get { return _namespaceId; }
			set { _namespaceId = value; }
		}

		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}
    }
}

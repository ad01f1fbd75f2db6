/*
 * A persisted library: its key, name, owner, ordering, a nullable parent id, the owning User and
 * four association lists. Each list property is read-only and returns a private List created empty
 * with the object, so it is not null on a new Library; callers change its contents, not the list
 * itself.
 */
using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public class Library
	{
		public virtual Guid LibraryId { get; set; }
		public virtual string Name { get; set; }
		public virtual Guid OwnerId { get; set; }
		public virtual int OrderColumn { get; set; }
		public virtual bool AllUsersHaveFullControl { get; set; }

		public virtual User User { get; set; }
		public virtual IList<UserLibrary> UserLibraries { get { return _userLibraries; } }
		public virtual IList<UserDefaultLibrary> UserDefaultLibraries { get { return _userDefaultLibraries; } }
		public virtual IList<RoleLibrary> RoleLibraries { get { return _roleLibraries; } }
		public virtual IList<Document> Documents { get { return _documents; } }
		
		private IList<UserLibrary> _userLibraries = new List<UserLibrary>();
		private IList<UserDefaultLibrary> _userDefaultLibraries = new List<UserDefaultLibrary>();
		private IList<RoleLibrary> _roleLibraries = new List<RoleLibrary>();
		private IList<Document> _documents = new List<Document>();

		public virtual Guid? ParentId { get; set; }
	}
}

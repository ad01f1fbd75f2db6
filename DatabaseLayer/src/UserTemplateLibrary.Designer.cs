namespace Zalrivex.Skyline.DatabaseLayer
{
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public class UserTemplateLibrary
    {
        private global::System.Guid _userId;
        private int _templateLibraryId;
        
        private global::System.Guid _userTemplateLibraryId;
        private global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary _templateLibrary;
        private global::Zalrivex.Skyline.DatabaseLayer.User _user;

        public virtual global::System.Guid UserId
        {
          get { return this._userId; }
          set { this._userId = value; }
        }

        public virtual int TemplateLibraryId
        {
          get { return this._templateLibraryId; }
          set { this._templateLibraryId = value; }
        }

        public virtual global::System.Guid UserTemplateLibraryId
        {
          get { return this._userTemplateLibraryId; }
          set { this._userTemplateLibraryId = value; }
        }

        public virtual global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary TemplateLibrary
        {
          get { return this._templateLibrary; }
          set { this._templateLibrary = value; }
        }

        public virtual global::Zalrivex.Skyline.DatabaseLayer.User User
        {
          get { return this._user; }
          set { this._user = value; }
        }
    }
}

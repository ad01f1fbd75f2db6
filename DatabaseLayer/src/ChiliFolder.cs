using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A folder of a CHILI environment and the image shown for it. ImageUrl holds the image's file
    /// name; _NoImage.png is the placeholder once the image is removed.
    /// </summary>
    [Persistent(IdentityField = "_chiliFolderId")]
    public class ChiliFolder
    {
        Guid _chiliFolderId;
        string _environment;
        string _imageUrl;

        #region properties

        public virtual Guid ChiliFolderId
        {
            get { return _chiliFolderId; }
            set { _chiliFolderId = value; }
        }

        public virtual string Environment
        {
            get { return _environment; }
            set { _environment = value; }
        }

        public virtual string ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; }
        }

        #endregion
    }
}

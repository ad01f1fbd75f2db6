/*
 * Models a document status as an id, a name and the documents linked to it; the list is created
 * empty per instance and handed out by reference, so callers change its contents through
 * Documents.
 */
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class DocumentStatus
    {
        private string _statusId;
        private string _statusName;

        public virtual string StatusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                _statusId = value;
            }
        }

        public virtual string StatusName
        {
            get
            {
                return _statusName;
            }
            set
            {
                _statusName = value;
            }
        }

        /// <summary>
        /// With no setter, every call returns the same list instance, never null.
        /// </summary>
        public virtual IList<Document> Documents
        {
            get
            {
                return _documents;
            }
        }
        /// <summary>
        /// Initialized here so Documents starts empty instead of null.
        /// </summary>
        private IList<Document> _documents = new List<Document>();
    }
}

/*
 * Persistent record of an integer id, an extension string and a list of Document objects; every
 * property calls the static accessors in the class's other part.
 */
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class FileType : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        private int _fileTypeId;

        private string _extension;

        /// <summary>
        /// Starts as an empty list, so a new unattached object returns a non-null collection.
        /// </summary>
        private IList<Document> _documents = new List<Document>();

        public virtual int FileTypeId
        {
            get { return OpenAccessEnhancedGet_fileTypeId(this); }
            set { OpenAccessEnhancedSet_fileTypeId(this, value); }
        }

        public virtual string Extension
        {
            get { return OpenAccessEnhancedGet_extension(this); }
            set { OpenAccessEnhancedSet_extension(this, value); }
        }

        public virtual IList<Document> Documents
        {
            get { return OpenAccessEnhancedGet_documents(this); }
        }
    }
}

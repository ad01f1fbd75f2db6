/*
 * Entity describing one stored document: file names and extensions, status, timestamps, page and
 * colour counts and uploader, optionally within a library.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.Document.</summary>
    public class Document
    {
        /// <summary>
        /// The database does not generate this key; callers supply the Guid.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid DocumentId { get; set; }
        public Guid? LibraryId { get; set; }
        public string FileName { get; set; }
        public string Description { get; set; }
        public string OriginalExtension { get; set; }
        public string FinalExtension { get; set; }
        public string StatusId { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so EF always writes them, and an unset one is sent as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public string MissingFonts { get; set; }
        public int? NumberOfPages { get; set; }
        public int FileTypeId { get; set; }
        public DateTime? LastOrderedDate { get; set; }
        /// <summary>
        /// Held as an int, so sizes above 2,147,483,647 cannot be stored.
        /// </summary>
        public int FileSize { get; set; }
        public string ErrorMessage { get; set; }
        public Guid UploadedBy { get; set; }
        public string ProductXml { get; set; }
        /// <summary>
        /// Null is a third state, distinct from false, that readers must handle.
        /// </summary>
        public bool? Hidden { get; set; }
        public bool DeleteOnOrder { get; set; }
        public bool? ColourAnalysed { get; set; }
        public int? ColourPages { get; set; }
        public int? MonoPages { get; set; }
    }
}

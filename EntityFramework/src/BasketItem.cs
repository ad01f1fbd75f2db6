/*
 * Entity for one line of a basket. It is tied to its basket by BasketId and holds a price, print
 * options and optional document and product references.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.BasketItem.</summary>
    public class BasketItem
    {
        /// <summary>
        /// The database does not generate this key, so callers must assign a unique Guid before
        /// saving.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid ItemId { get; set; }
        public Guid BasketId { get; set; }
        /// <summary>
        /// Both references are nullable, so an item may name a document, a product, both or
        /// neither, and nothing here requires one.
        /// </summary>
        public Guid? DocumentId { get; set; }
        public Guid? ProductId { get; set; }
        public decimal Price { get; set; }
        public string Jdf { get; set; }
        public string ProductXml { get; set; }
        public bool PaperCopies { get; set; }
        public Guid? OrderDetailId { get; set; }
        public string CustomDocumentOption1 { get; set; }
        public string CustomDocumentOption2 { get; set; }
        public string CustomDocumentOption3 { get; set; }
        public string CustomDocumentOption4 { get; set; }
        public string CustomDocumentOption5 { get; set; }
        public string CustomDocumentOption6 { get; set; }
    }
}

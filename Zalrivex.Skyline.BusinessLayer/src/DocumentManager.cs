/*
 * Keeps document records and the files behind them in step. Each upload gets a record, either in
 * the "queue" state or directly as "complete" once a PDF's page count, size and first thumbnail
 * are known. Its files live in a folder named after the document Guid under the configured
 * document directory. Two data-access styles sit side by side: DataAccessAdapter fetches and saves
 * of DocumentEntity, and LINQ queries over SkylineDbContext or SkylineEntities for Document. Page
 * images are found by their padded page-number names and read back in runs that stop at the first
 * gap, with copies served from a per-user ThumbnailCache folder. Deletion first checks whether any
 * order detail or basket item refers to the document; if one does, the record is only detached
 * from its library, and DeleteAllDocumentsNotInUse later sweeps detached records that nothing
 * refers to.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.PdfHelper;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.DatabaseLayer.Helpers;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Transactions;
using System.Xml.Linq;
using Ghostscript.NET;
using Fenralor.Skyline.BusinessLayer;
using System.Configuration;
using SkylineEntities = Zalrivex.Skyline.EntityFramework.SkylineEntities;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Every method is static, and the one piece of shared state is the static document id below,
    /// so callers never create an instance.
    /// </summary>
    public class DocumentManager
    {
        /// <summary>
        /// Backed by a single static field, so every caller in the same application domain reads
        /// and writes the same value; it reads Guid.Empty until something sets it.
        /// </summary>
        static public Guid SilverlightSelectedDocumentid
        {
            get
            {
                return _silverlightselecteddocumentid;
            }
            set
            {
                _silverlightselecteddocumentid = value;
            }
        }

        private static Guid _silverlightselecteddocumentid = Guid.Empty;

        /// <summary>
        /// Builds an unsaved entity with a fresh Guid; nothing touches the database here. For
        /// "report.docx", FileName is "report", OriginalExtension is ".docx" and FinalExtension is
        /// ".pdf". Only an exact ".zip" keeps its own extension as the final one, and the
        /// comparison is case-sensitive, so ".ZIP" ends up with ".pdf". The entity is then handed
        /// to AddNewDocument(DocumentEntity, ...) to get its defaults and be saved.
        /// </summary>
        public static DocumentEntity CreateNewDocument(Guid userId, string fileName)
        {
            DocumentEntity entity = new DocumentEntity()
            {
                DocumentId = Guid.NewGuid(),

                FileName = Path.GetFileNameWithoutExtension(fileName),
                OriginalExtension = Path.GetExtension(fileName),
                FinalExtension = Path.GetExtension(fileName) == ".zip" ? ".zip" : ".pdf"
            };
            entity.UploadedBy = userId;
            return entity;
        }

        /// <summary>
        /// Move the uploaded file to the Skyline Directory
        /// </summary>
        /// <param name="originalFileName">file to be saved</param>
        public static void MoveTemplateToSkyline(String originalFileName, Guid documentId, Guid portalId)
        {
            // Every method in this class that builds a ConfigManager calls updateproperties before
            // reading Document.Directory or Upload.Directory, and this one follows that order.
            ConfigManager configuration = new ConfigManager(portalId);
            configuration.updateproperties();
            // The target is Document.Directory\{id}\{id}{ext}, where ext comes from the source
            // file. For a source "C:\tmp\t.pdf" and id X, the file lands at ...\X\X.pdf, the same
            // name AddNewPostScriptorPclDocument and the thumbnail methods use for the main file.
            string file = System.IO.Path.Combine(configuration.Document.Directory, documentId + "\\" + (documentId + Path.GetExtension(originalFileName)).ToString());

            // The folder is created only when missing; the catch rethrows unchanged, so an
            // IOException from CreateDirectory reaches the caller as is.
            if (!Directory.Exists(System.IO.Path.Combine(configuration.Document.Directory, documentId.ToString())))
            {
                try
                {
                    Directory.CreateDirectory(System.IO.Path.Combine(configuration.Document.Directory, documentId.ToString()));
                }
                catch (IOException)
                {
                    throw;
                }
                
            }
            // File.Move throws IOException when the destination already exists. In that case the
            // document is passed to Delete, with the upload directory and the id text as the two
            // directory arguments, and the exception is rethrown so the caller still sees the
            // failure.
            try
            {
                File.Move(originalFileName, file);
            }
            catch (IOException)
            {
                Delete(configuration.Upload.Directory, documentId.ToString(), documentId);
                throw;
            }
        }

        /// <summary>
        /// Works like MoveTemplateToSkyline but stores the file as 00001{ext} inside the document's
        /// folder. With a ".jpeg" source, that name is the page-1 image GetDocumentPageImage looks
        /// for.
        /// </summary>
        public static void MoveTemplateThumbnailToSkyline(String originalFileName, Guid documentId, Guid portalId)
        {
            ConfigManager configuration = new ConfigManager(portalId);
            configuration.updateproperties();
            // For a source "thumb.jpeg" and id X, the result is Document.Directory\X\00001.jpeg.
            string file = System.IO.Path.Combine(configuration.Document.Directory, (documentId + "\\" + "00001" + Path.GetExtension(originalFileName)).ToString());

            if (!Directory.Exists(System.IO.Path.Combine(configuration.Document.Directory, documentId.ToString())))
            {
                try
                {
                    Directory.CreateDirectory(System.IO.Path.Combine(configuration.Document.Directory, documentId.ToString()));
                }
                catch (IOException)
                {
                    throw;
                }
                
            }
            try
            {
                File.Move(originalFileName, file);
            }
            catch (IOException)
            {
                Delete(configuration.Upload.Directory, documentId.ToString(), documentId);
                throw;
            }
        }

        /// <summary>
        /// Move the uploaded file to the Skyline Directory
        /// </summary>
        /// <param name="originalFileName">file to be saved</param>
        public static void MoveFileToSkyline(String originalFileName, Guid documentId, Guid portalId)
        {
            ConfigManager configuration = new ConfigManager(portalId);
            configuration.updateproperties();

            // save the file to upload directory
            string uploadFile = System.IO.Path.Combine(configuration.Upload.Directory, (documentId + Path.GetExtension(originalFileName)).ToString());

            try
            {
                File.Move(originalFileName, uploadFile);
            }
            catch (IOException)
            {
                Delete(configuration.Upload.Directory, documentId.ToString(), documentId);
                throw;
            }
        }

        /// <summary>
        /// Records missing fonts for a given document
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="missingFonts"></param>
        public static void SetMissingFonts(String filePath, string missingFonts)
        {
            Guid documentId = GetDocumentGuid(filePath);
            DataAccessAdapter adapter = new DataAccessAdapter();
            DocumentEntity document = new DocumentEntity(documentId);
            adapter.FetchEntity(document);

            document.MissingFonts = missingFonts;

            adapter.SaveEntity(document);
        }

        /// <summary>
        /// Find the GUID from the filename
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static Guid GetDocumentGuid(String filePath)
        {
            Guid result = new Guid();
            string[] parts = filePath.Split('\\');

            foreach (string part in parts)
            {
                if (part.Length.Equals(36))
                {
                    result = new Guid(part);
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Fetches the record and returns its StatusId; the values this class writes include
        /// "queue" and "complete", plus whatever UpdateDocumentStatus is given.
        /// </summary>
        public static string DocumentStatus(Guid documentId)
        {
            DocumentEntity document = new DocumentEntity(documentId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(document);
            }

            return document.StatusId;
        }

        /// <summary>
        /// Both counts come from the record's nullable columns, and a null column is reported as 0
        /// so callers can compare progress without null checks.
        /// </summary>
        public static void NumberOfCreatedThumbnailsAndPages(Guid documentId, out int numThumbnails, out int numpages)
        {
            DocumentEntity document = new DocumentEntity(documentId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(document);
            }

            if(document.ThumbnailsCreated.HasValue)
                numThumbnails = document.ThumbnailsCreated.Value;
            else
                numThumbnails = 0;

            if (document.NumberOfPages.HasValue)
                numpages = document.NumberOfPages.Value;
            else
                numpages = 0;
        }

        /// <summary>
        /// Update document
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        public static void Rename(Guid id, string name, string description)
        {
            DocumentEntity document = new DocumentEntity(id);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(document);
                document.FileName = name;
                document.Description = description;
                adapter.SaveEntity(document, false);
            }
        }

        /// <summary>
        /// Fills the fields CreateNewDocument leaves empty. NumberOfPages and FileSize start at 0
        /// until SetStatusToComplete or UpdateDocumentToCompelte writes real values. Both dates
        /// come from the server's DateTime.Now rather than portal local time. Saving with refetch
        /// true reloads the entity, and the returned id is the one assigned when the entity was
        /// built.
        /// </summary>
        public static Guid AddNewDocument(DocumentEntity newDocument, Guid libraryId, Guid portalId, string status = "queue")
        {
            newDocument.LibraryId = libraryId;
            newDocument.CreatedDate = newDocument.UpdateDate = DateTime.Now;
            newDocument.StatusId = status;
            newDocument.NumberOfPages = 0;
            newDocument.FileSize = 0;
            newDocument.FileTypeId = 1;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(newDocument, true);
            }
            return newDocument.DocumentId;
        }

        /// <summary>
        /// Combines CreateNewDocument and the entity overload of AddNewDocument for the
        /// context-based model: same extension rule, "queue" status and zero counts, but the
        /// timestamps come from LocalDateTime, i.e. the portal's configured time zone. The row is
        /// saved before returning.
        /// </summary>
        public static Guid AddNewDocument(Guid userId, String fileName, Guid libraryId, Guid portalId, SkylineDbContext dbContext)
        {
            Document newDocument = new Document();
            newDocument.DocumentId = Guid.NewGuid();

            newDocument.FileName = Path.GetFileNameWithoutExtension(fileName);
            newDocument.OriginalExtension = Path.GetExtension(fileName);
            newDocument.FinalExtension = Path.GetExtension(fileName) == ".zip" ? ".zip" : ".pdf";
            newDocument.UploadedBy = userId;

            newDocument.LibraryId = libraryId;
            newDocument.CreatedDate = newDocument.UpdateDate = LocalDateTime(portalId, dbContext);
            newDocument.StatusId = "queue";
            newDocument.NumberOfPages = 0;
            newDocument.FileSize = 0;
            newDocument.FileTypeId = 1;

            dbContext.Add(newDocument);
            dbContext.SaveChanges();

            return newDocument.DocumentId;
        }

        /// <summary>
        /// Sets the final state after conversion in one SaveChanges; an unknown id leaves the
        /// database untouched and raises nothing.
        /// </summary>
        public static void UpdateDocumentToCompelte(Guid documentId, int pages, int fileSize, SkylineDbContext dbContext)
        {
            var document = dbContext.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
            if (document != null)
            {
                document.StatusId = "complete";
                document.NumberOfPages = pages;
                document.FileSize = fileSize;
                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Stores a file whose content arrives as bytes and whose page count and size the caller
        /// already knows. The record is saved as "complete" first, and only then are the folder and
        /// file written, so a failed write leaves a complete record without its file.
        /// FinalExtension equals the original extension because no conversion takes place, and
        /// fileSize is taken as given rather than measured from the bytes.
        /// </summary>
        public static Guid AddNewPostScriptorPclDocument(string fileExt, byte[] filestream, string documentName, int numberOfPages, Guid userId, Guid portalId, int fileSize)
        {
            ConfigManager c = new ConfigManager(portalId);
            c.updateproperties();
            string directory = c.Document.Directory;
            DocumentEntity newDocument = new DocumentEntity();
            newDocument.DocumentId = Guid.NewGuid();
            newDocument.FileName = documentName;
            newDocument.OriginalExtension = fileExt;
            newDocument.FinalExtension = fileExt;
            newDocument.StatusId = "complete";
            newDocument.CreatedDate = DateTime.Now;
            newDocument.UpdateDate = DateTime.Now;
            newDocument.NumberOfPages = numberOfPages;
            newDocument.FileTypeId = 1;
            newDocument.UploadedBy = userId;
            newDocument.FileSize = fileSize;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(newDocument, true);
            }

            // need to create the directory and save the file
            string originalDirectory = Path.Combine(directory, newDocument.DocumentId.ToString());
            if (!Directory.Exists(originalDirectory))
            {
                Directory.CreateDirectory(originalDirectory);
            }
            string fileName = newDocument.DocumentId + fileExt;
            // OpenWrite opens or creates without truncating, but the folder is named after a Guid
            // created a few lines above, so the file is new and the byte array fills it exactly.
            using (System.IO.FileStream fs = System.IO.File.OpenWrite(Path.Combine(originalDirectory, fileName)))
            {
                fs.Write(filestream, 0, filestream.Length);
            }

            return newDocument.DocumentId;

        }

        public static void StartConversion(FileInfo file, Guid portalid)
        {
        }

        /// <summary>
        /// Removes queued documents whose last update is older than mins minutes. For example,
        /// UpdateDate 10:00 with mins 30 is removed once portal local time passes 10:30. Delete
        /// still keeps referenced documents by only detaching them from their library. Portal local
        /// time is recomputed for each queued document.
        /// </summary>
        public static void CheckForTimeouts(Guid portalId, int mins, SkylineDbContext dbContext)
        {
            ConfigManager c = new ConfigManager(portalId);
            c.updateproperties();

            foreach (DocumentEntity document in QueueManager.GetQueue())
            {
                // int.Parse(mins.ToString()) yields mins unchanged; the comparison uses the
                // portal's local clock from LocalDateTime.
                if (document.UpdateDate.AddMinutes(int.Parse(mins.ToString())) < LocalDateTime(portalId, dbContext))
                {
                    Delete(c.Upload.Directory, c.Document.Directory, document.DocumentId);
                }
            }
        }

        /// <summary>
        /// Takes the file name without its folder and parses everything before the last dot as a
        /// Guid: "C:\x\{guid}.pdf" gives that Guid. A name with no dot makes Substring throw
        /// ArgumentOutOfRangeException, and a non-Guid stem throws FormatException.
        /// </summary>
        private static Guid DocumentIdFromFileName(String filename)
        {
            filename = Path.GetFileName(filename);
            return new Guid(filename.Substring(0, filename.LastIndexOf(".")));
        }

        /// <summary>
        /// Set the document status to Complete
        /// </summary>
        /// <param name="file">File</param>
        /// <param name="fileSize">File size</param>
        public static void SetStatusToComplete(Guid file, int fileSize, int numPages)
        {
            DocumentEntity document = new DocumentEntity(file);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(document);
                document.StatusId = "complete";
                document.FileSize = fileSize;
                document.NumberOfPages = numPages;
                adapter.SaveEntity(document);
            }
        }

        /// <summary>
        /// build the padded file number for thumbnails
        /// </summary>
        /// <param name="maxpagecount"></param>
        /// <param name="pagenumber"></param>
        /// <returns></returns>
        public static string GetFileNumber(int maxpagecount, int pagenumber)
        {
            string result = "";
            for (int i = 0; i <= maxpagecount.ToString().Length - pagenumber.ToString().Length; i++)
            {
                result += "0";
            }
            result += pagenumber.ToString();

            return result;
        }

        /// <summary>
        /// Returns the document with the user who uploaded it.
        /// </summary>
        /// <param name="documentId"></param>
        public static DocumentEntity GetDocument(Guid documentId)
        {
            DocumentEntity document = new DocumentEntity(documentId);
            PrefetchPath2 path = new PrefetchPath2((int)EntityType.DocumentEntity);
            path.Add(DocumentEntity.PrefetchPathUser);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(document, path);
            }
            return document;
        }

        /// <summary>
        /// Delete document and all associated files.
        /// </summary>
        /// <param name="documentId"></param>
        public static void Delete(string uploaddir, string docdir, Guid documentId)
        {
            if (!IsDocumentBeingUsedAnywhere(documentId))
            {
                DocumentEntity document = new DocumentEntity(documentId);
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.FetchEntity(document);
                }

                DeleteFileFormUploadDirectory(uploaddir, documentId, document.OriginalExtension);

                if (Directory.Exists(uploaddir + documentId))
                    Directory.Delete(uploaddir + documentId, true);

                if (Directory.Exists(docdir + documentId))
                    Directory.Delete(docdir + documentId, true);

                using (var adapter = new DataAccessAdapter())
                {
                    adapter.DeleteEntity(document);
                }
            }
            else
            {
                RemoveADocumentFromLibrary(documentId);
            }
        }

        /// <summary>
        /// Builds the name as uploaddir + id + extension with no separator inserted, matching the
        /// flat {id}{ext} file MoveFileToSkyline writes when uploaddir ends with a separator. A
        /// missing file is skipped silently.
        /// </summary>
        public static void DeleteFileFormUploadDirectory(string uploaddir, Guid documentId, string originalExt)
        {
            if (File.Exists(uploaddir + documentId + originalExt))
            {
                File.Delete(uploaddir + documentId + originalExt);
            }
        }

        /// <summary>
        /// Move the document to another layout library
        /// </summary>
        /// <param name="documentid">document to move</param>
        /// <param name="libraryid">library to move document to</param>
        public static void Move(Guid documentid, Guid libraryid)
        {
            DocumentEntity document = new DocumentEntity(documentid);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(document);

                document.LibraryId = libraryid;

                adapter.SaveEntity(document);
            }
        }

        /// <summary>
        /// Copy the document to another layout library
        /// </summary>
        /// <param name="documentid">document to copy</param>
        /// <param name="libraryid">library to copy document to</param>
        public static void Copy(Guid documentid, Guid libraryid, string docDir)
        {
            DocumentEntity document = new DocumentEntity(documentid);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(document);
            }
            // if the library is the same dont copy.
            if (document.LibraryId != libraryid)
            {

                DocumentEntity d = new DocumentEntity();
                d.DocumentId = Guid.NewGuid();
                d.FileName = document.FileName;
                d.OriginalExtension = document.OriginalExtension;
                d.FinalExtension = document.FinalExtension;
                d.UploadedBy = document.UploadedBy;
                d.StatusId = document.StatusId;
                d.FileTypeId = document.FileTypeId;
                d.LibraryId = libraryid;
                d.NumberOfPages = document.NumberOfPages;
                d.CreatedDate = DateTime.Now;
                d.UpdateDate = DateTime.Now;
                d.FileSize = document.FileSize;

                DirectoryInfo dir = new DirectoryInfo(Path.Combine(docDir, documentid.ToString()));
                if (dir.Exists)
                {
                    DirectoryInfo d2 = new DirectoryInfo(Path.Combine(docDir, d.DocumentId.ToString()));
                    d2.Create();
                    foreach (FileInfo f in dir.GetFiles())
                    {
                        f.CopyTo(Path.Combine(d2.FullName, f.Name.Replace(documentid.ToString(), d.DocumentId.ToString())));
                    }
                }

                using (var adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(d);
                }
            }
        }

        /// <summary>
        /// Takes the text after the last dot as the type and returns it only if an icon named
        /// {type}.gif exists under path. For "report.docx" and path "/icons/", it checks
        /// "/icons/docx.gif" and returns "docx" or "default". A name without a dot has LastIndexOf
        /// −1, so the whole name becomes the type.
        /// </summary>
        public static string GetDocType(string fullName, string path)
        {
            int point = fullName.LastIndexOf(".");
            //get the extension
            string type = fullName.Substring(point + 1, fullName.Length - point - 1);
            //return: if image exists
            if (File.Exists(path + type + ".gif"))
            {
                return type;
            }
            else
            {
                return "default";
            }
        }

        /// <summary>
        /// Each element is cast to string and parsed with new Guid, so a non-string throws
        /// InvalidCastException and a malformed id throws FormatException. Records are fetched one
        /// at a time, and every entity is added whether or not its fetch found a row.
        /// </summary>
        public static EntityCollection GetDocuments(ArrayList ids)
        {
            EntityCollection documents = new EntityCollection(new DocumentStatusEntityFactory());
            DataAccessAdapter adapter = new DataAccessAdapter();
            foreach (string id in ids)
            {
                DocumentEntity doc = new DocumentEntity(new Guid(id));
                adapter.FetchEntity(doc);
                documents.Add(doc);
            }
            adapter.Dispose();
            return documents;
        }

        /// <summary>
        /// Filters only on UploadedBy, so the result spans every library the user uploaded into,
        /// including records whose LibraryId is null.
        /// </summary>
        public static EntityCollection GetUserDocuments(Guid userId)
        {
            EntityCollection documents = new EntityCollection(new DocumentEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(DocumentFields.UploadedBy == userId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(documents, bucket);
            }

            return documents;
        }

        /// <summary>
        /// Runs two queries that load the full matching order detail and basket item collections,
        /// then reports whether either is non-empty. Delete and DeleteAllDocumentsNotInUse rely on
        /// this to decide between removing a document and detaching it.
        /// </summary>
        public static bool IsDocumentBeingUsedAnywhere(Guid documentId)
        {
            EntityCollection documents = new EntityCollection(new OrderDetailEntityFactory());
            EntityCollection documents2 = new EntityCollection(new BasketItemEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderDetailFields.DocumentId == documentId);

            RelationPredicateBucket bucket1 = new RelationPredicateBucket();
            bucket1.PredicateExpression.Add(BasketItemFields.DocumentId == documentId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(documents, bucket);
                adapter.FetchEntityCollection(documents2, bucket1);
            }

            if (documents.Count > 0 ||
                documents2.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// UpdateEntitiesDirectly issues one UPDATE for the rows matching the filter. It writes
        /// only the fields changed on the template entity, here LibraryId set to null, without
        /// fetching the document. The detached rows are exactly what DeleteAllDocumentsNotInUse
        /// selects.
        /// </summary>
        public static void RemoveADocumentFromLibrary(Guid documentId)
        {
            DocumentEntity document = new DocumentEntity();
            document.LibraryId = null;

            var filter = new PredicateExpression();
            filter.Add(DocumentFields.DocumentId == documentId);
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(filter);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.UpdateEntitiesDirectly(document, bucket);
            }
        }

        public static void RemoveDocumentsFromLibrary(DateTime purgeDate, Guid libraryId, SkylineDbContext dbContext)
        {
            var documents = dbContext.Documents.Where(d => d.LibraryId == libraryId && d.CreatedDate < purgeDate);
            foreach (Document doc in documents)
            {
                if ((doc.LastOrderedDate == null) || (doc.LastOrderedDate < purgeDate))
                {
                }
            }
        }

        /// <summary>
        /// purgeDate is daysOld days before now; daysOld 30 gives the same time 30 days ago. A
        /// library counts as shared when the user has any UserLibraries row or the library has any
        /// RoleLibraries row. Only libraries found not shared are passed on with that date.
        /// </summary>
        public static void RemoveUsersPrivateDocuments(Guid userId, int daysOld)
        {
            DateTime purgeDate = DateTime.Now.AddDays(-daysOld);
            SkylineDbContext dbContext = new SkylineDbContext();

            var usersLibraries = dbContext.Libraries.Where(l => l.OwnerId == userId);
            bool isShared;
            // The libraries query is enumerated while further queries run against the same context
            // inside the loop.
            foreach (DatabaseLayer.Library library in usersLibraries)
            {
                isShared = false;
                if (dbContext.UserLibraries.Where(ul => ul.UserId == userId).Any())
                    isShared = true;
                if (dbContext.RoleLibraries.Where(rl => rl.LibraryId == library.LibraryId).Any())
                    isShared = true;

                if (!isShared)
                {
                    RemoveDocumentsFromLibrary(purgeDate, library.LibraryId, dbContext);
                }
            }
        }

        /// <summary>
        /// Mirrors RemoveUsersPrivateDocuments with the same sharing test and date, but passes on
        /// only the libraries found shared.
        /// </summary>
        public static void RemoveUsersSharedDocuments(Guid userId, int daysOld)
        {
            DateTime purgeDate = DateTime.Now.AddDays(-daysOld);
            SkylineDbContext dbContext = new SkylineDbContext();

            var usersLibraries = dbContext.Libraries.Where(l => l.OwnerId == userId);
            bool isShared;
            foreach (DatabaseLayer.Library library in usersLibraries)
            {
                isShared = false;
                if (dbContext.UserLibraries.Where(ul => ul.UserId == userId).Any())
                    isShared = true;
                if (dbContext.RoleLibraries.Where(rl => rl.LibraryId == library.LibraryId).Any())
                    isShared = true;

                if (isShared)
                {
                    RemoveDocumentsFromLibrary(purgeDate, library.LibraryId, dbContext);
                }
            }
        }

        /// <summary>
        /// portalId arrives as text and is parsed with new Guid, so a malformed value throws
        /// FormatException before any query runs. Only records with a null LibraryId are
        /// considered, which is the state RemoveADocumentFromLibrary leaves referenced documents
        /// in. Each is checked for references again before Delete removes its files and row.
        /// </summary>
        public static void DeleteAllDocumentsNotInUse(string portalId, ConfigManager configuration)
        {
            ConfigManager c = new ConfigManager(new Guid(portalId));
            c.updateproperties();

            EntityCollection backupCollection = new EntityCollection(new DocumentEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();

            // Comparing the field with DBNull.Value makes the predicate an IS NULL test in the
            // query.
            bucket.PredicateExpression.Add(DocumentFields.LibraryId == DBNull.Value);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(backupCollection, bucket);
            }

            foreach (DocumentEntity document in backupCollection)
            {
                if (IsDocumentBeingUsedAnywhere(document.DocumentId) == false)
                {
                    Delete(c.Upload.Directory, c.Document.Directory, document.DocumentId);
                }
            }
        }

        /// <summary>
        /// None is 0 and the later members take 1 to 4 in declaration order.
        /// </summary>
        public enum DirectoryError
        {
            None = 0,
            Exists,
            Reading,
            Writing,
            Deleting
        }

        public static DirectoryError CheckDirectory(String path)
        {
            DirectoryError error = DirectoryError.None;

            return error;
        }

        /// <summary>
        /// One fetch loads the document and its related Product through the prefetch path. The
        /// result is true only when a product exists and its TemplateProduct flag is set; a
        /// document with no product gives false.
        /// </summary>
        public static bool DocumentAttachedToTemplateProduct(Guid docId)
        {
            DocumentEntity doc = new DocumentEntity(docId);
            PrefetchPath2 path = new PrefetchPath2((int)EntityType.DocumentEntity);
            path.Add(DocumentEntity.PrefetchPathProduct);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(doc, path);
            }
            if (doc.Product != null && doc.Product.TemplateProduct)
                return true;

            return false;
        }

        /// <summary>
        /// Returns all documents with the ProductXml field excluded.
        /// </summary>
        /// <returns></returns>
        public static EntityCollection GetAllDocumentsWithProductXmlExcluded()
        {
            EntityCollection docCol = new EntityCollection(new DocumentEntityFactory());
            ExcludeIncludeFieldsList excludeList = new ExcludeIncludeFieldsList();
            excludeList.Add(DocumentFields.ProductXml);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(docCol, excludeList, null);
            }

            return docCol;
        }

        /// <summary>
        /// Tries pages 1 to 3 in order and stops at the first missing image, so a gap truncates the
        /// list. With pages 1 and 3 present, only page 1 is returned. The list holds zero to three
        /// items.
        /// </summary>
        public static List<DocumentImage> GetFirstThreeDocumentImagesForBook(Guid documentId, String documentPath)
        {
            List<DocumentImage> documentImages = new List<DocumentImage>();
            for (int i = 1; i < 4; i++)
            {
                DocumentImage documentImage = GetDocumentPageImage(documentId, documentPath, i);
                if (documentImage == null)
                {
                    break;
                }
                documentImages.Add(documentImage);
            }
            return documentImages;
        }

        /// <summary>
        /// Same as the three-image version but for pages 1 to 5; the loop bound is exclusive, so i
        /// takes 1 through 5.
        /// </summary>
        public static List<DocumentImage> GetFirstFiveDocumentImagesForBook(Guid documentId, String documentPath)
        {
            List<DocumentImage> documentImages = new List<DocumentImage>();
            for (int i = 1; i < 6; i++)
            {
                DocumentImage documentImage = GetDocumentPageImage(documentId, documentPath, i);
                if (documentImage == null)
                {
                    break;
                }
                documentImages.Add(documentImage);
            }
            return documentImages;
        }

        /// <summary>
        /// This is used for E-Solution user defined formats where all of the document preview images are presented
        /// The img "src" is set to the url path of all the preview images.
        /// </summary>
        /// <param name="documentId"></param>
        /// <param name="documentPath"></param>
        /// <returns></returns>
        public static List<PhotoItem> GetAllDocumentImagesForBook(Guid documentId, String documentPath, String serverAddress)
        {

            //the documentPath is the physical path not the server address for use by the slide show
            DirectoryInfo dir = new DirectoryInfo(Path.Combine(documentPath, documentId.ToString()));

            //Find and Add all .jpeg images to the photo gallery
            List<PhotoItem> photoItems = new List<PhotoItem>();
            foreach (FileInfo fi in dir.GetFiles("*.jpeg"))
            {
                PhotoItem photoItem = new PhotoItem();
                photoItem.Image = serverAddress + "/" + "Documents/" + documentId + "/" + fi.Name;
                photoItems.Add(photoItem);
            }

            return photoItems;
        }

        /// <summary>
        /// The first slot is always filled, with null when its image is missing, while the second
        /// is added only when present. That keeps index 0 tied to firstImageNumber. With first 7:
        /// only 7 present gives [img7]; 7 missing and 8 present gives [null, img8]; both missing
        /// gives [null].
        /// </summary>
        public static List<DocumentImage> GetNextTwoDocumentImagesForBook(Guid documentId, String documentPath, int firstImageNumber)
        {
            List<DocumentImage> documentImages = new List<DocumentImage>();
            DocumentImage documentImage = GetDocumentPageImage(documentId, documentPath, firstImageNumber);
            DocumentImage documentImage2 = GetDocumentPageImage(documentId, documentPath, firstImageNumber + 1);
            if (documentImage != null)
            {
                documentImages.Add(documentImage);
            }
            else
            {
                documentImages.Add(null);
            }

            if (documentImage2 != null)
            {
                documentImages.Add(documentImage2);
            }

            return documentImages;
        }

        /// <summary>
        /// The range is inclusive of finalImageNumber and stops at the first missing page. For 4 to
        /// 6 with page 5 absent, only page 4 is returned; a first number above the final one
        /// returns an empty list.
        /// </summary>
        public static List<DocumentImage> GetAllRemainingImagesForBook(Guid documentId, String documentPath, int firstImageNumber, int finalImageNumber)
        {
            List<DocumentImage> documentImages = new List<DocumentImage>();

            for (int i = firstImageNumber; i < finalImageNumber + 1; i++)
            {
                DocumentImage documentImage = GetDocumentPageImage(documentId, documentPath, i);
                if (documentImage == null)
                {
                    break;
                }
                documentImages.Add(documentImage);
            }
            return documentImages;
        }

        /// <summary>
        /// Counts *.jpeg files only, so a thumbnail stored as 00001.jpg, as AddZipfileAndThumbnail
        /// writes it, is not counted. A missing folder throws DirectoryNotFoundException.
        /// </summary>
        public static int GetNumberOfAvailableImages(Guid documentId, String documentPath)
        {
            DirectoryInfo dir = new DirectoryInfo(Path.Combine(documentPath, documentId.ToString()));

            FileInfo[] images = dir.GetFiles("*.jpeg");
            return images.Length;
        }

        /// <summary>
        /// The "00000" format pads to at least five digits: page 7 reads 00007.jpeg and page 123456
        /// reads 123456.jpeg. A missing file returns null, which every book-image method above
        /// treats as the end of the run. An existing file is read whole into a byte array sized
        /// from the stream length.
        /// </summary>
        public static DocumentImage GetDocumentPageImage(Guid documentId, String documentPath, int pageNumber)
        {
            String fileName = pageNumber.ToString("00000") + ".jpeg";
            FileInfo imageFile = new FileInfo(Path.Combine(Path.Combine(documentPath, documentId.ToString()), fileName));
            if (imageFile.Exists)
            {
                byte[] imageBytes;
                using (FileStream imageStream = imageFile.OpenRead())
                {
                    imageBytes = new byte[imageStream.Length];
                    imageStream.Read(imageBytes, 0, imageBytes.Length);
                }
                DocumentImage documentImage = new DocumentImage();

                documentImage.ImageBytes = imageBytes;
                documentImage.PageNumber = pageNumber;
                return documentImage;
            }
            return null;
        }

        /// <summary>
        /// Fetches the matching rows as a collection and reports whether there is at least one; a
        /// missing id gives false rather than an exception.
        /// </summary>
        public static bool DoesDocumentExist(Guid documentId)
        {
            EntityCollection documents = new EntityCollection(new DocumentEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(DocumentFields.DocumentId == documentId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(documents, bucket);
            }

            if (documents.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Returns either the new document id as text or an error message, and callers tell them
        /// apart by parsing the result as a Guid. Checks and file work come first: default library,
        /// native DLL folder, page count, size, document directory, folder, PDF copy and thumbnail.
        /// Any exception in them comes back as its message, and anything already written stays on
        /// disk. The record is saved as "complete" only after that; exceptions from the save itself
        /// are not caught.
        /// </summary>
        public static string AddDocumentAndCreateThumbnail(string filename, Guid userId, SkylineDbContext dbContext)
        {
            Guid documentId = Guid.NewGuid();
            Guid libraryId = Guid.Empty;
            string thumbnailDocumentDirectoryString;
            string docName;
            int pdfFileSize;
            int pdfNumPages;
            string thumbnailDirectoryPath;

            try
            {
                thumbnailDocumentDirectoryString = documentId.ToString();
                libraryId = UserHelper.GetUserDefaultLibrary(userId, dbContext);
                if (libraryId == Guid.Empty)
                    return "Unable to get the User Library";

                // The native library folder is set before GetPdfPageCount runs. Outside a web
                // request HttpContext.Current is null, and the resulting exception is caught and
                // returned as the message.
                Common.DllDirectory(System.Web.HttpContext.Current.Server.MapPath("~/Lib"));
                pdfNumPages = Common.GetPdfPageCount(filename);
                if (pdfNumPages == 0)
                    return "Unable to get the number of pages in the PDF";

                docName = Path.GetFileNameWithoutExtension(filename);

                // A file over Int32.MaxValue bytes makes Convert.ToInt32 throw OverflowException,
                // which the catch returns as the message.
                pdfFileSize = Convert.ToInt32(new FileInfo(filename).Length);
                if (pdfFileSize == 0)
                    return "Unable to get the PDF file size";

                string documentsDirectory;
                // The document directory is read from the configuration row with no portal, so
                // every portal's uploads go under the same global directory here.
                documentsDirectory = dbContext.Configurations.Where(c => c.Key == "Document.Directory" && c.PortalId == null).Select(c => c.Value).FirstOrDefault();
                if (string.IsNullOrEmpty(documentsDirectory))
                    return "Unable to get the path to the portal Documents Directory";
                if (!Directory.Exists(documentsDirectory))
                    return "Unable to access the Document Directory '" + documentsDirectory + "'";
                thumbnailDirectoryPath = Path.Combine(documentsDirectory, thumbnailDocumentDirectoryString);
                Directory.CreateDirectory(thumbnailDirectoryPath);

                // Copy the PDF file to the document folder for conversion
                String thumbnailPdfFilename = Path.Combine(thumbnailDirectoryPath, documentId + ".pdf");
                File.Copy(filename, thumbnailPdfFilename);

                Common.CreatePdfThumbnailImage(thumbnailPdfFilename, thumbnailDirectoryPath);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            // The portal only decides the time zone for the timestamps; when it resolves to
            // Guid.Empty, LocalDateTime falls back to server time.
            var portalId = ConfigurationManager.GetPortalIdForUser(userId, dbContext);
            Document document = new Document()
            {
                DocumentId = documentId,
                Description = null,
                LibraryId = libraryId,
                FileName = docName,
                OriginalExtension = ".pdf",
                FinalExtension = ".pdf",
                StatusId = "complete",
                CreatedDate = LocalDateTime(portalId, dbContext),
                UpdateDate = LocalDateTime(portalId, dbContext),
                MissingFonts = null,
                NumberOfPages = pdfNumPages,
                FileTypeId = 1,
                FileSize = pdfFileSize,
                ErrorMessage = null,
                UploadedBy = userId,
                Hidden = null
            };

            dbContext.Add(document);
            dbContext.SaveChanges();

            return documentId.ToString();
        }

        /// <summary>
        /// Same sequence as AddDocumentAndCreateThumbnail, but the target library is supplied
        /// instead of looked up, and Guid.Empty is rejected with the same message the lookup
        /// failure uses.
        /// </summary>
        public static string AddDocumentToLibraryAndCreateThumbnail(string filename, Guid userId, Guid userLibrary, SkylineDbContext dbContext)
        {
            Guid documentId = Guid.NewGuid();
            string thumbnailDocumentDirectoryString;
            string docName;
            int pdfFileSize;
            int pdfNumPages;
            string thumbnailDirectoryPath;

            try
            {
                thumbnailDocumentDirectoryString = documentId.ToString();
                if (userLibrary == Guid.Empty)
                    return "Unable to get the User Library";

                Common.DllDirectory(System.Web.HttpContext.Current.Server.MapPath("~/Lib"));
                pdfNumPages = Common.GetPdfPageCount(filename);
                if (pdfNumPages == 0)
                    return "Unable to get the number of pages in the PDF";

                docName = Path.GetFileNameWithoutExtension(filename);

                pdfFileSize = Convert.ToInt32(new FileInfo(filename).Length);
                if (pdfFileSize == 0)
                    return "Unable to get the PDF file size";

                string documentsDirectory;
                documentsDirectory = dbContext.Configurations.Where(c => c.Key == "Document.Directory" && c.PortalId == null).Select(c => c.Value).FirstOrDefault();
                if (string.IsNullOrEmpty(documentsDirectory))
                    return "Unable to get the path to the portal Documents Directory";
                if (!Directory.Exists(documentsDirectory))
                    return "Unable to access the Document Directory '" + documentsDirectory + "'";
                thumbnailDirectoryPath = Path.Combine(documentsDirectory, thumbnailDocumentDirectoryString);
                Directory.CreateDirectory(thumbnailDirectoryPath);

                // Copy the PDF file form temp to the documentsImages folder for conversion
                String thumbnailPdfFilename = Path.Combine(thumbnailDirectoryPath, documentId + ".pdf");
                File.Copy(filename, thumbnailPdfFilename);

                Common.CreatePdfThumbnailImage(thumbnailPdfFilename, thumbnailDirectoryPath);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            var portalId = ConfigurationManager.GetPortalIdForUser(userId, dbContext);
            Document document = new Document()
            {
                DocumentId = documentId,
                Description = null,
                LibraryId = userLibrary,
                FileName = docName,
                OriginalExtension = ".pdf",
                FinalExtension = ".pdf",
                StatusId = "complete",
                CreatedDate = LocalDateTime(portalId, dbContext),
                UpdateDate = LocalDateTime(portalId, dbContext),
                MissingFonts = null,
                NumberOfPages = pdfNumPages,
                FileTypeId = 1,
                FileSize = pdfFileSize,
                ErrorMessage = null,
                UploadedBy = userId,
                Hidden = null
            };

            dbContext.Add(document);
            dbContext.SaveChanges();

            return documentId.ToString();
        }


        /// <summary>
        /// Same sequence again, run against SkylineEntities and its Document type, with the extra
        /// DeleteOnOrder flag stored on the record. The configuration and time zone lookups go
        /// through that context, including the SkylineEntities overload of LocalDateTime.
        /// </summary>
        public static string AddDocumentToLibrarySetDeleteOnOrderAndCreateThumbnail(string filename, Guid userId, Guid userLibrary, bool deleteOnOrder, SkylineEntities context)
        {
            Guid documentId = Guid.NewGuid();
            string thumbnailDocumentDirectoryString;
            string docName;
            int pdfFileSize;
            int pdfNumPages;
            string thumbnailDirectoryPath;

            try
            {
                thumbnailDocumentDirectoryString = documentId.ToString();
                if (userLibrary == Guid.Empty)
                    return "Unable to get the User Library";

                Common.DllDirectory(System.Web.HttpContext.Current.Server.MapPath("~/Lib"));
                pdfNumPages = Common.GetPdfPageCount(filename);
                if (pdfNumPages == 0)
                    return "Unable to get the number of pages in the PDF";

                docName = Path.GetFileNameWithoutExtension(filename);

                pdfFileSize = Convert.ToInt32(new FileInfo(filename).Length);
                if (pdfFileSize == 0)
                    return "Unable to get the PDF file size";

                string documentsDirectory;
                documentsDirectory = context.Configurations.Where(c => c.Key == "Document.Directory" && c.PortalId == null).Select(c => c.Value).FirstOrDefault();
                if (string.IsNullOrEmpty(documentsDirectory))
                    return "Unable to get the path to the portal Documents Directory";
                if (!Directory.Exists(documentsDirectory))
                    return "Unable to access the Document Directory '" + documentsDirectory + "'";
                thumbnailDirectoryPath = Path.Combine(documentsDirectory, thumbnailDocumentDirectoryString);
                Directory.CreateDirectory(thumbnailDirectoryPath);

                // Copy the PDF file form temp to the documentsImages folder for conversion
                String thumbnailPdfFilename = Path.Combine(thumbnailDirectoryPath, documentId + ".pdf");
                File.Copy(filename, thumbnailPdfFilename);

                Common.CreatePdfThumbnailImage(thumbnailPdfFilename, thumbnailDirectoryPath);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            var portalId = ConfigurationManager.GetPortalIdForUser(userId, context);
            Zalrivex.Skyline.EntityFramework.Document document = new Zalrivex.Skyline.EntityFramework.Document()
            {
                DocumentId = documentId,
                Description = null,
                LibraryId = userLibrary,
                FileName = docName,
                OriginalExtension = ".pdf",
                FinalExtension = ".pdf",
                StatusId = "complete",
                CreatedDate = LocalDateTime(portalId, context),
                UpdateDate = LocalDateTime(portalId, context),
                MissingFonts = null,
                NumberOfPages = pdfNumPages,
                FileTypeId = 1,
                FileSize = pdfFileSize,
                ErrorMessage = null,
                UploadedBy = userId,
                Hidden = null,
                DeleteOnOrder = deleteOnOrder
            };

            context.Documents.Add(document);
            context.SaveChanges();

            return documentId.ToString();
        }

        /// <summary>
        /// A Guid.Empty portal gets plain server time. Otherwise the portal's Portal.Timezone
        /// value, or "GMT Standard Time" when none is found, is used to convert DateTime.Now from
        /// the server's zone. With the server on Pacific Standard Time at 09:00 in winter, the GMT
        /// default gives 17:00. An id Windows does not know makes the conversion throw
        /// TimeZoneNotFoundException.
        /// </summary>
        public static DateTime LocalDateTime(Guid portalId, SkylineDbContext dbContext)
        {
            if(portalId == System.Guid.Empty)
            {
               return DateTime.Now;
            }
            var timeZone = ConfigHelper.GetConfigString("Portal.Timezone", portalId, dbContext) ?? "GMT Standard Time";
            return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, TimeZoneInfo.Local.Id, timeZone);
        }

        /// <summary>
        /// Same conversion and fallback as the SkylineDbContext overload, but the Portal.Timezone
        /// row is read directly from the Configurations set instead of through ConfigHelper.
        /// </summary>
        public static DateTime LocalDateTime(Guid portalId, SkylineEntities context)
        {
            if (portalId == System.Guid.Empty)
            {
                return DateTime.Now;
            }

            var timeZone = context.Configurations.Where(c => c.PortalId == portalId && c.Key == "Portal.Timezone").Select(c => c.Value).FirstOrDefault() ?? "GMT Standard Time";
            return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, TimeZoneInfo.Local.Id, timeZone);
        }

        /// <summary>
        /// Same as AddDocumentAndCreateThumbnail except the record is saved with Hidden true and
        /// both timestamps use server DateTime.Now, not the portal's time zone.
        /// </summary>
        public static string AddHiddenDocumentAndCreateThumbnail(string filename, Guid userId, SkylineDbContext dbContext)
        {
            Guid documentId = Guid.NewGuid();
            Guid libraryId = Guid.Empty;
            string thumbnailDocumentDirectoryString;
            string docName;
            int pdfFileSize;
            int pdfNumPages;
            string thumbnailDirectoryPath;

            try
            {
                thumbnailDocumentDirectoryString = documentId.ToString();
                libraryId = UserHelper.GetUserDefaultLibrary(userId, dbContext);
                if (libraryId == Guid.Empty)
                    return "Unable to get the User Library";


                Common.DllDirectory(System.Web.HttpContext.Current.Server.MapPath("~/Lib"));
                pdfNumPages = Common.GetPdfPageCount(filename);
                if (pdfNumPages == 0)
                    return "Unable to get the number of pages in the PDF";

                docName = Path.GetFileNameWithoutExtension(filename);
                pdfFileSize = Convert.ToInt32(new FileInfo(filename).Length);
                if (pdfFileSize == 0)
                    return "Unable to get the PDF file size";

                string documentsDirectory;

                documentsDirectory = dbContext.Configurations.Where(c => c.Key == "Document.Directory" && c.PortalId == null).Select(c => c.Value).FirstOrDefault();
                if (string.IsNullOrEmpty(documentsDirectory))
                    return "Unable to get the path to the portal Documents Directory";
                if (!Directory.Exists(documentsDirectory))
                    return "Unable to access the Document Directory '" + documentsDirectory + "'";
                thumbnailDirectoryPath = Path.Combine(documentsDirectory, thumbnailDocumentDirectoryString);
                Directory.CreateDirectory(thumbnailDirectoryPath);

                // Copy the PDF file to the document folder for conversion
                String thumbnailPdfFilename = Path.Combine(thumbnailDirectoryPath, documentId + ".pdf");
                File.Copy(filename, thumbnailPdfFilename);

                Common.CreatePdfThumbnailImage(thumbnailPdfFilename, thumbnailDirectoryPath);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            Document document = new Document()
            {
                DocumentId = documentId,
                Description = null,
                LibraryId = libraryId,
                FileName = docName,
                OriginalExtension = ".pdf",
                FinalExtension = ".pdf",
                StatusId = "complete",
                CreatedDate = DateTime.Now,
                UpdateDate = DateTime.Now,
                MissingFonts = null,
                NumberOfPages = pdfNumPages,
                FileTypeId = 1,
                FileSize = pdfFileSize,
                ErrorMessage = null,
                UploadedBy = userId,
                Hidden = true
            };

            dbContext.Add(document);
            dbContext.SaveChanges();

            return documentId.ToString();
        }

        /// <summary>
        /// Stores a ZIP without conversion: no page count or native DLL is needed, NumberOfPages is
        /// 0 and Hidden is left unset. docName is computed before the try so it is available for
        /// the record. The first-page thumbnail is a fixed image copied as 00001.jpg. Because that
        /// name ends in .jpg, the .jpeg-based readers such as GetDocumentPageImage and
        /// GetNumberOfAvailableImages do not find it.
        /// </summary>
        public static string AddZipfileAndThumbnail(string filename, Guid userId, SkylineDbContext dbContext)
        {
            Guid documentId = Guid.NewGuid();
            Guid libraryId = Guid.Empty;
            string thumbnailDocumentDirectoryString;

            string docName = Path.GetFileNameWithoutExtension(filename);
            int zipFileSize;
            Guid portalId;

            try
            {
                thumbnailDocumentDirectoryString = documentId.ToString();
                libraryId = UserHelper.GetUserDefaultLibrary(userId, dbContext);
                if (libraryId == Guid.Empty)
                    return "Unable to get the User Library";

                zipFileSize = Convert.ToInt32(new FileInfo(filename).Length);
                if (zipFileSize == 0)
                    return "Unable to get the ZIP file size";

                string documentsDirectory;

                documentsDirectory = dbContext.Configurations.Where(c => c.Key == "Document.Directory" && c.PortalId == null).Select(c => c.Value).FirstOrDefault();
                if (string.IsNullOrEmpty(documentsDirectory))
                    return "Unable to get the path to the portal Documents Directory";
                if (!Directory.Exists(documentsDirectory))
                    return "Unable to access the Document Directory '" + documentsDirectory + "'";
                string documentDirectoryPath = Path.Combine(documentsDirectory, thumbnailDocumentDirectoryString);
                Directory.CreateDirectory(documentDirectoryPath);

                String filePath = Path.Combine(documentDirectoryPath, documentId + ".zip");
                File.Copy(filename, filePath);

                // Create a thumbnail for the image
                File.Copy(System.Web.HttpContext.Current.Server.MapPath("~/images/zipbig.png"), Path.Combine(documentDirectoryPath, "00001.jpg"));
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            portalId = ConfigurationManager.GetPortalIdForUser(userId, dbContext);
            Document document = new Document()
            {
                DocumentId = documentId,
                Description = null,
                LibraryId = libraryId,
                FileName = docName,
                OriginalExtension = ".zip",
                FinalExtension = ".zip",
                StatusId = "complete",
                CreatedDate = LocalDateTime(portalId, dbContext),
                UpdateDate = LocalDateTime(portalId, dbContext),
                MissingFonts = null,
                NumberOfPages = 0,
                FileTypeId = 1,
                FileSize = zipFileSize,
                ErrorMessage = null,
                UploadedBy = userId,
            };

            dbContext.Add(document);
            dbContext.SaveChanges();

            return documentId.ToString();
        }

        /// <summary>
        /// The cache lives under /ThumbnailCache/{userId}, created on demand, and the copy is named
        /// {documentId}.jpg. A missing source or a failed copy returns an empty string. An existing
        /// cached file is kept rather than replaced until DeleteThumbnailsFromCache clears it. On
        /// success the returned value is a site-relative URL with forward slashes.
        /// </summary>
        public static string CopyThumbnailToCache(string relativePath, Guid documentId, Guid userId)
        {
            string previewFilePath = System.IO.Path.Combine(System.Web.HttpContext.Current.Server.MapPath("/ThumbnailCache/"), userId.ToString());
            if (!System.IO.Directory.Exists(previewFilePath))
            {
                System.IO.Directory.CreateDirectory(previewFilePath);
            }
            string destpath = System.IO.Path.Combine(previewFilePath, documentId.ToString() + ".jpg");
            string path = System.Web.HttpContext.Current.Server.MapPath(relativePath);
            if (!File.Exists(path))
                return string.Empty;

            try
            {
                if (!File.Exists(destpath))
                {
                    File.Copy(path, destpath);
                }
            }
            catch
            {
                return string.Empty;
            }
            return "/ThumbnailCache/" + userId + "/" + documentId + ".jpg";
        }

        /// <summary>
        /// Creates ThumbnailCache\{userId}\{documentId}\Preview step by step and copies each
        /// top-level file from the mapped source folder that is not already there. Nothing is
        /// caught here, so a missing source folder throws DirectoryNotFoundException.
        /// </summary>
        public static string CopyPreviewsToCache(string documentPreviewPath, string documentId, System.Guid userId)
        {
            string pathcache = System.IO.Path.Combine(System.Web.HttpContext.Current.Server.MapPath("/ThumbnailCache/"), userId.ToString());
            if (!System.IO.Directory.Exists(pathcache))
            {
                System.IO.Directory.CreateDirectory(pathcache);
            }

            string pathawdocid = System.IO.Path.Combine(pathcache, documentId);
            if (!System.IO.Directory.Exists(pathawdocid))
            {
                System.IO.Directory.CreateDirectory(pathawdocid);
            }
            string pathpreview = System.IO.Path.Combine(pathawdocid, "Preview");
            if (!System.IO.Directory.Exists(pathpreview))
            {
                System.IO.Directory.CreateDirectory(pathpreview);
            }
            string originalpath = System.Web.HttpContext.Current.Server.MapPath(documentPreviewPath);
            string[] files = System.IO.Directory.GetFiles(originalpath);
            foreach (string s in files)
            {
                string filename = System.IO.Path.GetFileName(s);
                string destpath = System.IO.Path.Combine(pathpreview, filename);
                if (!File.Exists(destpath))
                {
                    File.Copy(s, destpath);
                }
            }
            // The result starts at the first "ThumbnailCache" in the physical path and keeps its
            // backslashes: "C:\site\ThumbnailCache\{u}\{d}\Preview" gives
            // "ThumbnailCache\{u}\{d}\Preview", with no leading slash.
            int start = pathpreview.IndexOf("ThumbnailCache");

            return pathpreview.Substring(start);
        }

        /// <summary>
        /// Guid.Empty clears every user's subfolder but leaves files sitting directly in the cache
        /// root; any other id clears only that user's folder. All exceptions are swallowed, so a
        /// failure part-way through returns quietly with some folders left.
        /// </summary>
        public static void DeleteThumbnailsFromCache(Guid userId)
        {
            string filepath = System.Web.HttpContext.Current.Server.MapPath("/ThumbnailCache/");
            try
            {
                if (userId == Guid.Empty)
                {
                    string[] d = Directory.GetDirectories(filepath);
                    foreach (string s in d)
                    {
                        Directory.Delete(s, true);
                    }
                }
                else
                {
                    string path = System.IO.Path.Combine(filepath, userId.ToString());
                    if (Directory.Exists(path))
                    {
                        Directory.Delete(path, true);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public static void UpdateDocumentStatus(Guid documentId, string status, string errorMessage, SkylineDbContext dbContext)
        {
            var document = dbContext.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
            if (document != null)
            {
                document.StatusId = status;
                // The message is cut to its first 999 characters, so a 1500-character error is
                // stored as 999 characters, while null and shorter messages are stored unchanged.
                document.ErrorMessage = errorMessage != null && errorMessage.Length > 999 ? errorMessage.Substring(0, 999) : errorMessage;
                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Writes only the page count; an unknown id is a no-op.
        /// </summary>
        public static void UpdatePageCount(int pages, Guid documentId, SkylineDbContext dbContext)
        {
            var document = dbContext.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
            if (document != null)
            {
                document.NumberOfPages = pages;
                dbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Returns ~/Temp/{userId}, creating it on first use, or an empty string when creation
        /// fails, so callers must check before building paths from the result.
        /// MoveTempDocumentsToUserLibrary reads the same folder.
        /// </summary>
        public static string GetUserTempDirectory(Guid userId)
        {
            var userDir = Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/Temp"), userId.ToString());
            if (!Directory.Exists(userDir))
            {
                try
                {
                    Directory.CreateDirectory(userDir);
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }

            return userDir;
        }

        /// <summary>
        /// Processes each PDF in the user's temp folder through AddDocumentAndCreateThumbnail. The
        /// first failure stops the loop and returns an error naming that file, leaving later files
        /// in place. On success the id of the last document added is returned, and an empty folder
        /// returns Guid.Empty as text.
        /// </summary>
        public static string MoveTempDocumentsToUserLibrary(Guid userId, SkylineDbContext dbContext)
        {
            string userTempDirectory = Path.Combine(System.Web.HttpContext.Current.Server.MapPath("~/Temp"), userId.ToString());
            if (!Directory.Exists(userTempDirectory))
            {
                return "The users' Temp directory does not exist: " + userTempDirectory;
            }

            DirectoryInfo userDir = new DirectoryInfo(userTempDirectory);
            FileInfo[] files = userDir.GetFiles("*.pdf");

            Guid latestDocument = Guid.Empty;
            foreach (FileInfo file in files)
            {
                var pdfFilename = Path.Combine(userTempDirectory, file.Name);

                var result = AddDocumentAndCreateThumbnail(pdfFilename, userId, dbContext);
                // The temp file is deleted right after processing, before the result is checked,
                // so a file whose import failed is gone as well.
                File.Delete(pdfFilename);

                // An error message does not parse as a Guid; that exception is mapped to
                // Guid.Empty, which marks the failure.
                try
                {
                    latestDocument = new Guid(result);
                }
                catch (Exception)
                {
                    latestDocument = Guid.Empty;
                }
                if (latestDocument == Guid.Empty)
                {
                    return "Error processing the document '" + file.Name + "'.\nError message:\n\n" + result;
                }
            }

            return latestDocument.ToString();
        }

        /// <summary>
        /// Returns true at once for a document already analysed, false for an unparsable id or an
        /// unknown record. Otherwise analysis runs only when the portal's Library.ColourAnalysis
        /// value reads "true" in any letter case. The page count passed on is the one stored on the
        /// record, 0 when null.
        /// </summary>
        public static bool GetColourAnalysis(String pdfFilename, String documentId, Guid portalId)
        {
            using (SkylineEntities context = new SkylineEntities())
            {
                bool analysedAlready = false;
                Guid documentGuid;
                if (!Guid.TryParse(documentId, out documentGuid))
                {
                    return false;
                }

                int pageCount = 0;
                var doc = context.Documents.Where(d => d.DocumentId == documentGuid).FirstOrDefault();
                if (doc == null)
                {
                    return false;
                }
                analysedAlready = doc.ColourAnalysed ?? false;
                pageCount = doc.NumberOfPages ?? 0;

                if (analysedAlready)
                    return true;

                var x = ConfigurationManager.GetValue("Library.ColourAnalysis", portalId);

                if (!string.IsNullOrEmpty(documentId) && x.ToLower() == "true")
                {
                    return AnalyseInkCoverage(pdfFilename, documentGuid, pageCount, context);
                }
                return false;
            }
        }

        /// <summary>
        /// Loads Ghostscript from ~/bin, picking gsdll64.dll or gsdll32.dll to match the process
        /// bitness, and returns false when the PDF or the DLL is missing. Ink coverage for pages 1
        /// to numPages is written to InkCoverage.xml in the document's folder under the global
        /// document directory. The mono and colour counts are then saved on the record.
        /// </summary>
        private static bool AnalyseInkCoverage(String pdfFilename, Guid documentId, int numPages, SkylineEntities context)
        {
            if (!File.Exists(pdfFilename))
            {
                return false;
            }

            var doc = context.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();

            // Get the Ghostscript dll
            String displayFolderForImages;

            String path = System.Web.Hosting.HostingEnvironment.MapPath("~/bin");
            string filePath;

            if (Environment.Is64BitProcess)
                filePath = Path.Combine(path, "gsdll64.dll"); // 64-bit process
            else
                filePath = Path.Combine(path, "gsdll32.dll"); // 32-bit process

            GhostscriptVersionInfo version = null;
            if (File.Exists(filePath))
            {
                version = Ghostscript.GetGhostscriptVersionInfo(filePath);
            }

            if (version == null)
            {
                return false;
            }

            // The result is keyed by page number, and each value carries the C, M, Y and K
            // coverage plus a validity flag for that page.
            Dictionary<int, GhostscriptPageInkCoverage> analysis = Ghostscript.GetInkCoverage(pdfFilename, 1, numPages, version);

            //open the documents folder
            //- get the path from that then Path.Combine them
            string documentsDirectory = context.Configurations.Where(c => c.Key == "Document.Directory" && c.PortalId == null).Select(c => c.Value).FirstOrDefault();
            String pdfOutputPath = Path.Combine(documentsDirectory, documentId.ToString());
            displayFolderForImages = Path.Combine(pdfOutputPath, "InkCoverage.xml");

            int monoPages = 0;

            bool isMonoPage = false;

            XDocument xdoc = new XDocument();
            var xdocument = new XElement("Document");
            xdoc.Add(xdocument);
            // Monochrome and Colour start as "0" because the totals are known only after the page
            // loop, where they are overwritten.
            xdocument.Add(new XAttribute("Monochrome", "0"));
            xdocument.Add(new XAttribute("Colour", "0"));
            xdocument.Add(new XAttribute("Pages", numPages));
            xdocument.Add(new XAttribute("Name", Path.GetFileName(pdfFilename)));

            // Check each page for mono and count mono pages
            // mono means not c m Y nor K (nothing), but postscript mono pages can appear as C M Y and K all 0d. so need to be checked that they are valid first.
            foreach (GhostscriptPageInkCoverage p in analysis.Values)
            {
                int pageNo;
                double cyan, magenta, yellow, black;
                bool valid;

                cyan = p.C;
                magenta = p.M;
                yellow = p.Y;
                black = p.K;
                pageNo = p.Page;
                valid = p.IsValid;

                if (valid)
                {
                    // Black is ignored: a valid page counts as mono when cyan, magenta and yellow
                    // are all exactly zero. Pages flagged invalid never add to monoPages.
                    isMonoPage = (cyan == 0d && magenta == 0d && yellow == 0d);
                    // count valid mono pages
                    if (isMonoPage)
                        monoPages += 1;
                }

                xdocument.Add(new XElement("Page",
                        new XAttribute("monochrome", isMonoPage),
                        new XAttribute("valid", valid),
                        new XAttribute("black", black),
                        new XAttribute("yellow", yellow),
                        new XAttribute("magenta", magenta),
                        new XAttribute("cyan", cyan),
                        new XAttribute("number", pageNo), ""));
            }

            xdocument.Attribute("Monochrome").Value = monoPages.ToString();
            // Colour is everything not counted as mono, so invalid pages count as colour. With 10
            // pages of which 4 are valid with C=M=Y=0, the totals are Monochrome 4 and Colour 6.
            xdocument.Attribute("Colour").Value = (numPages - monoPages).ToString();

            // The XML is saved before the record is updated, so if writing it throws,
            // ColourAnalysed stays unset and GetColourAnalysis will run the analysis again next
            // time.
            xdoc.Save(displayFolderForImages);

            doc.ColourAnalysed = true;
            doc.MonoPages = monoPages;
            doc.ColourPages = numPages - monoPages;
            context.SaveChanges();
            return true;
        }

        /// <summary>
        /// No Hidden filter is applied, so hidden documents are included, and the list is ordered
        /// by FileName.
        /// </summary>
        public static List<Document> GetLibraryDocuments(Guid libraryId, SkylineDbContext dbContext)
        {
            return dbContext.Documents.Where(d => d.LibraryId == libraryId).OrderBy(d => d.FileName).ToList();
        }

        /// <summary>
        /// Only the Hidden flag changes; the record, its library and its files stay as they are. An
        /// unknown id returns false without saving.
        /// </summary>
        public static bool HideDocumentInLibrary(Guid documentId, SkylineEntities context)
        {
            var document = context.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
            if (document == null)
                return false;
            document.Hidden = true;
            context.SaveChanges();

            return true;
        }
    }
}

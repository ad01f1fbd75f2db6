/*
 * Records and reads the tracking history of print orders. That history is made of job ticket rows
 * with their body, front cover and back cover part rows, order and item price rows, additional
 * price rows, printed rows, and a CurrentTrackedOrderDetails row per order detail that points at
 * the current job ticket, price and status entries. AddJobTicketTrackingInfo, GetOrderDetails and
 * AddPrintedInformationToPrintedTracking use Entity Framework contexts passed in by the caller;
 * the other methods build LLBLGen buckets, prefetch paths and result-set fields and run them on a
 * DataAccessAdapter created per call. Pricing runs in a fixed order: AddNewOrderPriceToTracking
 * returns the id that AddNewOrderDetailPricesToTracking and AddAdditionalPricesToTracking need.
 * Most of the DataTable reports join through the current row, so only the current ticket, price or
 * status is reported. The delete methods remove the current rows before the rows those point to,
 * and part rows before their ticket.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityFramework;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Holds only static methods and no fields, so each call works only from its arguments and the
    /// database. The LLBLGen methods create their own adapter, and the Entity Framework methods use
    /// the context the caller passes in, whose lifetime and pending changes belong to the caller.
    /// </summary>
    public class TrackingManager
    {
        /// <summary>
        /// Adds a job ticket tracking item. (Sets the dynamic fields)
        /// </summary>
        /// <returns>The id of the new job ticket tracking item.</returns>
        public static Guid AddJobTicketTrackingInfo(
            Guid orderDetailId, 
            Guid orderDetailStatusId, 
            Guid? userId, 
            Guid portalId,
            Guid orderId,

            string pdfName,
            string documentName, 
            string descriptiveName, 
            int numberOfPages, 
            int documentQuantity,
            DateTime? dateRequired,

            string documentBodyPrinterType,
            string documentBodyMediaName,
            string documentBodyFrontCoating, 
            string documentBodyBackCoating,
            string documentBodyMediaType,
            string documentBodyMediaColour,
            string documentBodyMediaOpacity,
            string documentBodyMediaWeight,
            string documentBodyFinishedSize,
            string documentBodyNumUp,
            string documentBodyPrintedSides,
            string documentBodyProductionType,
            string documentBodyLaminated,

            string frontCoverMediaName,
            string frontCoverMediaType,
            string frontCoverMediaColour,
            string frontCoverMediaOpacity,
            string frontCoverMediaWeight,
            string frontCoverFinishedSize,
            string frontCoverNumUp,
            string frontCoverProductionType,
            string frontCoverLaminated,
            string frontCoverFrontCoating,
            string frontCoverBackCoating,
            string frontCoverPrintedSides,
            string frontCoverPrinterType,

            string backCoverFrontCoating,
            string backCoverBackCoating,
            string backCoverPrintedSides,
            string backCoverPrinterType,
            string backCoverMediaName,
            string backCoverMediaType,
            string backCoverMediaColour,
            string backCoverMediaOpacity,
            string backCoverMediaWeight,
            string backCoverFinishedSize,
            string backCoverNumUp,
            string backCoverProductionType,
            string backCoverLaminated,
            
            string holeType,  
            string scaling, 
            string folding,
            string stapling, 
            string holepunch, 
            string bindingType, 
            string bindingSide,
            string bindingSaddleStitchStaples,
            string bindingSideStitchStaples,

            string serviceLevel,
            string deliveryMethod,

            string billingCode, 
            string billingCodeName,
            string billingCodeDescription,

            string customerCompanyName,
            string documentUserNotes,
            
            decimal price, 
            string changeNotes,

            string street,
            string city,
            string region,
            string postCode,

            string customerPrefix,
            string customerFirstName,
            string customerFamilyName,
            string customerPhone,
            string customerEmail,

            string documentBodyPrePunchedHoles,
            string frontCoverPrePunchedHoles,
            string backCoverPrePunchedHoles,

            string roleNames,
            string roleDescriptions,
            
            int totalPages,
            string equitracFinishingOptions,
            string equitracPaperSize,
            SkylineDbContext dbContext)
        {
            // Read once and used both for a new row's DateChanged and for the final DateChanged
            // below, so both writes in one call carry the same value. The value is whatever
            // DocumentManager.LocalDateTime returns for this portal.
            var dateChanged = DocumentManager.LocalDateTime(portalId, dbContext);

            // Finds the existing job ticket row for the order detail; FirstOrDefault gives null
            // when there is none. A row that is found is updated in place instead of a new row
            // being added, so repeated calls for one order detail rewrite the same TrackingId.
            JobTicketTracking jobTicketTracking = dbContext.JobTicketTrackings.Where(jtts => jtts.OrderDetailId == orderDetailId).FirstOrDefault();
            if (jobTicketTracking == null)
            {
                // A new row gets only the key fields and the time, and it is saved at once so it
                // exists before the part rows are tied to its TrackingId. The remaining fields are
                // filled in further down on this same tracked instance.
                jobTicketTracking = new JobTicketTracking();
                jobTicketTracking.DateChanged = dateChanged;
                jobTicketTracking.OrderDetailId = orderDetailId;
                jobTicketTracking.OrderDetailStatusId = orderDetailStatusId;
                jobTicketTracking.PortalId = portalId;
                jobTicketTracking.OrderId = orderId;

                dbContext.Add(jobTicketTracking);
                dbContext.SaveChanges();
            }

            // Read after the possible insert and save, so for a new ticket this is the id held by
            // the saved row. The same id goes to all three part methods and is returned at the
            // end.
            var trackingId = jobTicketTracking.TrackingId;

            // Zero means the caller gave no total, so it is derived from pages times copies. For
            // example, 12 pages and 50 copies give 12 * 50 = 600. A numberOfPages of 0 still gives
            // 0. Any non-zero totalPages is kept exactly as passed.
            if (totalPages == 0)
            {
                totalPages = numberOfPages * documentQuantity;
            }
            
            // The key fields are set again, so an existing row found above takes this call's
            // status, user, portal and order. For a new row they repeat the values already set
            // before the first save.
            jobTicketTracking.OrderDetailId = orderDetailId;
            jobTicketTracking.OrderDetailStatusId = orderDetailStatusId;
            jobTicketTracking.UserId = userId;
            jobTicketTracking.PortalId = portalId;
            jobTicketTracking.OrderId = orderId;
            jobTicketTracking.PdfName = pdfName;
            jobTicketTracking.DocumentName = documentName;
            jobTicketTracking.DescriptiveName = descriptiveName;
            jobTicketTracking.NumberOfPages = numberOfPages;
            jobTicketTracking.DocumentQuantity = documentQuantity;

            // The lifted comparison is false when dateRequired is null, and also when it equals
            // DateTime.MinValue (the first day of year 1). In both cases an existing DateRequired
            // is left unchanged and a new row keeps its default.
            if (dateRequired > new DateTime(01, 01, 01))
            {
                jobTicketTracking.DateRequired = dateRequired;
            }

            jobTicketTracking.HolePunch = holepunch;
            jobTicketTracking.Stapling = stapling;
            jobTicketTracking.Folding = folding;
            jobTicketTracking.HoleType = holeType;
            jobTicketTracking.Scaling = scaling;

            jobTicketTracking.BindingType = bindingType;
            jobTicketTracking.BindingSide = bindingSide;
            jobTicketTracking.BindingSaddleStitchStaples = bindingSaddleStitchStaples;
            jobTicketTracking.BindingSideStitchStaples = bindingSideStitchStaples;

            jobTicketTracking.ServiceLevel = serviceLevel;
            jobTicketTracking.DeliveryMethod = deliveryMethod;

            jobTicketTracking.BillingCode = billingCode;
            jobTicketTracking.BillingCodeName = billingCodeName;
            jobTicketTracking.BillingCodeDescription = billingCodeDescription;

            // Company, address and customer fields pass through UrlDecode, which HTML-decodes
            // them, so an input of 'A &amp; B' is stored as 'A & B'. The billing, notes, service
            // level and role fields are stored exactly as given.
            jobTicketTracking.CustomerCompanyName = UrlDecode(customerCompanyName);
            jobTicketTracking.DocumentUserNotes = documentUserNotes;

            jobTicketTracking.ChangeNotes = changeNotes;

            jobTicketTracking.Street = UrlDecode(street);
            jobTicketTracking.City = UrlDecode(city);
            jobTicketTracking.Region = UrlDecode(region);
            jobTicketTracking.PostCode = UrlDecode(postCode);

            jobTicketTracking.CustomerPrefix = UrlDecode(customerPrefix);
            jobTicketTracking.CustomerFirstName = UrlDecode(customerFirstName);
            jobTicketTracking.CustomerFamilyName = UrlDecode(customerFamilyName);
            jobTicketTracking.CustomerPhone = UrlDecode(customerPhone);
            jobTicketTracking.CustomerEmail = UrlDecode(customerEmail);

            jobTicketTracking.RoleNames = roleNames;
            jobTicketTracking.RoleDescriptions = roleDescriptions;

            jobTicketTracking.TotalPages = totalPages;

            jobTicketTracking.EquitracFinishingDetails = equitracFinishingOptions;
            jobTicketTracking.EquitracPaperSizeDetails = equitracPaperSize;

            // The explicit decimal-to-long cast drops the fraction toward zero, so 12.75 is stored
            // as 12 and -3.9 as -3. A price outside the long range throws OverflowException before
            // any part row is written.
            jobTicketTracking.Price = (long?)price;
            // DateChanged is written last among the ticket fields, so even an existing row ends up
            // with this call's time. The reader methods sort on this field to pick the latest
            // ticket.
            jobTicketTracking.DateChanged = dateChanged;

            // The body is passed part number 1. Each part method saves on the same context, and
            // those saves also write the ticket field changes made above, because the context
            // tracks that row.
            AddBodyTracking(trackingId, 1, documentBodyPrinterType, documentBodyMediaName, documentBodyMediaType,
                documentBodyMediaColour, documentBodyMediaOpacity, documentBodyMediaWeight,
                documentBodyFinishedSize, documentBodyNumUp, documentBodyPrintedSides, documentBodyProductionType,
                documentBodyLaminated, documentBodyFrontCoating, documentBodyBackCoating, documentBodyPrePunchedHoles, dbContext);

            AddFrontCoverTracking(trackingId, frontCoverMediaName, frontCoverMediaType, frontCoverMediaColour,
                frontCoverMediaOpacity, frontCoverMediaWeight, frontCoverFinishedSize, frontCoverNumUp,
                frontCoverProductionType, frontCoverLaminated, frontCoverFrontCoating, frontCoverBackCoating,
                frontCoverPrintedSides, frontCoverPrinterType, frontCoverPrePunchedHoles, dbContext);

            AddBackCoverTracking(trackingId, backCoverFrontCoating, backCoverBackCoating, backCoverPrintedSides,
                backCoverPrinterType, backCoverMediaName, backCoverMediaType, backCoverMediaColour,
                backCoverMediaOpacity, backCoverMediaWeight, backCoverFinishedSize, backCoverNumUp,
                backCoverProductionType, backCoverLaminated, backCoverPrePunchedHoles, dbContext);

            // Saves whatever is still pending after the part methods have run. The id returned is
            // the same TrackingId handed to each of them.
            dbContext.SaveChanges();

            return jobTicketTracking.TrackingId;
        }

        /// <summary>
        /// Returns WebUtility.HtmlDecode of the value, which turns HTML character references into
        /// their characters. It is used only for the customer and address fields of the job ticket.
        /// </summary>
        private static string UrlDecode(string value)
        {
            return WebUtility.HtmlDecode(value);
        }

        /// <summary>
        /// Adds the body tracking.
        /// </summary>
        /// <param name="mainTrackingId">The main tracking id.</param>
        /// <param name="bodyPartNumber">The body part number.</param>
        /// <param name="documentBodyPrinterType">Type of the document body printer.</param>
        /// <param name="documentBodyMediaName">Name of the document body media.</param>
        /// <param name="documentBodyMediaType">Type of the document body media.</param>
        /// <param name="documentBodyMediaColour">Colour of the document body media.</param>
        /// <param name="documentBodyMediaOpacity">The document body media opacity.</param>
        /// <param name="documentBodyMediaWeight">The document body media weight.</param>
        /// <param name="documentBodyFinishedSize">Size of the document body finished.</param>
        /// <param name="documentBodyNumUp">The document body num up.</param>
        /// <param name="documentBodyPrintedSides">The document body printed sides.</param>
        /// <param name="documentBodyProductionType">Type of the document body production.</param>
        /// <param name="documentBodyLaminated">The document body laminated.</param>
        /// <param name="documentBodyFrontCoating">The document body front coating.</param>
        /// <param name="documentBodyBackCoating">The document body back coating.</param>
        /// <param name="prePunchedHoles">The document pre-punched holes.</param>
        /// <param name="dbContext">The database context.</param>
        private static void AddBodyTracking(Guid mainTrackingId, int bodyPartNumber, string documentBodyPrinterType, string documentBodyMediaName, string documentBodyMediaType, string documentBodyMediaColour, string documentBodyMediaOpacity, string documentBodyMediaWeight, string documentBodyFinishedSize, string documentBodyNumUp, string documentBodyPrintedSides, string documentBodyProductionType, string documentBodyLaminated, string documentBodyFrontCoating, string documentBodyBackCoating, string prePunchedHoles, SkylineDbContext dbContext)
        {
            // Looks up the body row by the ticket's TrackingID only, so whatever bodyPartNumber is
            // passed, at most one body row per ticket is updated here. A missing row is created
            // with part number 1 and saved before its fields are set.
            DocumentBodyTracking documentBodyTracking = dbContext.DocumentBodyTrackings.Where(dbt => dbt.TrackingID == mainTrackingId).FirstOrDefault();
            if (documentBodyTracking == null)
            {
                documentBodyTracking = new DocumentBodyTracking();
                documentBodyTracking.TrackingID = mainTrackingId;
                documentBodyTracking.BodyPartNumber = 1;
                dbContext.Add(documentBodyTracking);
                dbContext.SaveChanges();
            }
            // Overwrites the placeholder 1 set on insert with the caller's part number. The call
            // in AddJobTicketTrackingInfo passes 1.
            documentBodyTracking.BodyPartNumber = bodyPartNumber;
            documentBodyTracking.PrinterType = documentBodyPrinterType;
            documentBodyTracking.MediaName = documentBodyMediaName;
            documentBodyTracking.MediaType = documentBodyMediaType;
            documentBodyTracking.MediaColour = documentBodyMediaColour;

            documentBodyTracking.MediaOpacity = documentBodyMediaOpacity;
            documentBodyTracking.MediaWeight = documentBodyMediaWeight;

            documentBodyTracking.FinishedSize = documentBodyFinishedSize;
            documentBodyTracking.NumUp = documentBodyNumUp;
            documentBodyTracking.PrintedSides = documentBodyPrintedSides;
            documentBodyTracking.ProductionType = documentBodyProductionType;
            documentBodyTracking.Laminated = documentBodyLaminated;

            documentBodyTracking.FrontCoating = documentBodyFrontCoating;
            documentBodyTracking.BackCoating = documentBodyBackCoating;
            
            documentBodyTracking.PrePunchedHoles = prePunchedHoles;

            // Saves this row's field changes. It also saves any other pending change on the shared
            // context, including the parent ticket's fields.
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Adds the back cover tracking.
        /// </summary>
        /// <param name="mainTrackingId">The main tracking id.</param>
        /// <param name="backCoverFrontCoating">The back cover front coating.</param>
        /// <param name="backCoverBackCoating">The back cover back coating.</param>
        /// <param name="backCoverPrintedSides">The back cover printed sides.</param>
        /// <param name="backCoverPrinterType">Type of the back cover printer.</param>
        /// <param name="backCoverMediaName">Name of the back cover media.</param>
        /// <param name="backCoverMediaType">Type of the back cover media.</param>
        /// <param name="backCoverMediaColour">Colour of the back cover media.</param>
        /// <param name="backCoverMediaOpacity">The back cover media opacity.</param>
        /// <param name="backCoverMediaWeight">The back cover media weight.</param>
        /// <param name="backCoverFinishedSize">Size of the back cover finished.</param>
        /// <param name="backCoverNumUp">The back cover num up.</param>
        /// <param name="backCoverProductionType">Type of the back cover production.</param>
        /// <param name="backCoverLaminated">The back cover laminated.</param>
        /// <param name="prePunchedHoles">The document pre-punched holes.</param>
        /// <param name="dbContext">The database context.</param>
        private static void AddBackCoverTracking(Guid mainTrackingId, string backCoverFrontCoating, string backCoverBackCoating, string backCoverPrintedSides, string backCoverPrinterType, 
            string backCoverMediaName, string backCoverMediaType, string backCoverMediaColour, string backCoverMediaOpacity, string backCoverMediaWeight, string backCoverFinishedSize, string backCoverNumUp, string backCoverProductionType, string backCoverLaminated, string prePunchedHoles, SkylineDbContext dbContext)
        {
            // Uses the same find-or-create steps as the body row, keyed on TrackingId, so at most
            // one back cover row per ticket is updated. A new row is saved with only its
            // TrackingId before its fields are filled.
            var documentBackCoverTracking = dbContext.DocumentBackCoverTrackings.Where(bct => bct.TrackingId == mainTrackingId).FirstOrDefault();
            if (documentBackCoverTracking == null)
            {
                documentBackCoverTracking = new DocumentBackCoverTracking();
                documentBackCoverTracking.TrackingId = mainTrackingId;
                dbContext.Add(documentBackCoverTracking);
                dbContext.SaveChanges();
            }
            // Unlike the front cover method, this signature takes the coatings, printed sides and
            // printer type first. The call in AddJobTicketTrackingInfo follows that order. Each
            // value is stored as given, with no decoding.
            documentBackCoverTracking.PrinterType = backCoverPrinterType;
            documentBackCoverTracking.FrontCoating = backCoverFrontCoating;
            documentBackCoverTracking.BackCoating = backCoverBackCoating;
            documentBackCoverTracking.MediaName = backCoverMediaName;
            documentBackCoverTracking.MediaType = backCoverMediaType;
            documentBackCoverTracking.MediaColour = backCoverMediaColour;

            documentBackCoverTracking.MediaOpacity = backCoverMediaOpacity;
            documentBackCoverTracking.MediaWeight = backCoverMediaWeight;

            documentBackCoverTracking.FinishedSize = backCoverFinishedSize;
            documentBackCoverTracking.NumUp = backCoverNumUp;
            documentBackCoverTracking.PrintedSides = backCoverPrintedSides;
            documentBackCoverTracking.ProductionType = backCoverProductionType;
            documentBackCoverTracking.Laminated = backCoverLaminated;
            documentBackCoverTracking.PrePunchedHoles = prePunchedHoles;

            // One save per call. Together with the insert save, a ticket whose back cover row did
            // not exist yet costs two round trips here.
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Adds the front cover tracking.
        /// </summary>
        /// <param name="mainTrackingId">The main tracking id.</param>
        /// <param name="frontCoverMediaName">Name of the front cover media.</param>
        /// <param name="frontCoverMediaType">Type of the front cover media.</param>
        /// <param name="frontCoverMediaColour">Colour of the front cover media.</param>
        /// <param name="frontCoverMediaOpacity">The front cover media opacity.</param>
        /// <param name="frontCoverMediaWeight">The front cover media weight.</param>
        /// <param name="frontCoverFinishedSize">Size of the front cover finished.</param>
        /// <param name="frontCoverNumUp">The front cover num up.</param>
        /// <param name="frontCoverProductionType">Type of the front cover production.</param>
        /// <param name="frontCoverLaminated">The front cover laminated.</param>
        /// <param name="frontCoverFrontCoating">The front cover front coating.</param>
        /// <param name="frontCoverBackCoating">The front cover back coating.</param>
        /// <param name="frontCoverPrintedSides">The front cover printed sides.</param>
        /// <param name="frontCoverPrinterType">Type of the front cover printer.</param>
        /// <param name="prePunchedHoles">The document pre-punched holes.</param>
        /// <param name="dbContext">The database context.</param>
        private static void AddFrontCoverTracking(Guid mainTrackingId, string frontCoverMediaName, string frontCoverMediaType, string frontCoverMediaColour, string frontCoverMediaOpacity, string frontCoverMediaWeight, string frontCoverFinishedSize, string frontCoverNumUp, string frontCoverProductionType, string frontCoverLaminated, string frontCoverFrontCoating, string frontCoverBackCoating, string frontCoverPrintedSides, string frontCoverPrinterType, string prePunchedHoles, SkylineDbContext dbContext)
        {
            // Uses the same find-or-create steps by TrackingId as the other two parts. A missing
            // front cover row is added and saved before the fields below are set and saved.
            var documentFrontCoverTracking = dbContext.DocumentFrontCoverTrackings.Where(fct => fct.TrackingId == mainTrackingId).FirstOrDefault();
            if (documentFrontCoverTracking == null)
            {
                documentFrontCoverTracking = new DocumentFrontCoverTracking();
                documentFrontCoverTracking.TrackingId = mainTrackingId;
                dbContext.Add(documentFrontCoverTracking);
                dbContext.SaveChanges();
            }
            // Every front cover field is overwritten, including with null, so passing null for a
            // value clears what was stored.
            documentFrontCoverTracking.PrinterType = frontCoverPrinterType;
            documentFrontCoverTracking.FrontCoating = frontCoverFrontCoating;
            documentFrontCoverTracking.BackCoating = frontCoverBackCoating;
            documentFrontCoverTracking.MediaName = frontCoverMediaName;
            documentFrontCoverTracking.MediaType = frontCoverMediaType;
            documentFrontCoverTracking.MediaColour = frontCoverMediaColour;

            documentFrontCoverTracking.MediaOpacity = frontCoverMediaOpacity;
            documentFrontCoverTracking.MediaWeight = frontCoverMediaWeight;

            documentFrontCoverTracking.FinishedSize = frontCoverFinishedSize;
            documentFrontCoverTracking.NumUp = frontCoverNumUp;
            documentFrontCoverTracking.PrintedSides = frontCoverPrintedSides;
            documentFrontCoverTracking.ProductionType = frontCoverProductionType;
            documentFrontCoverTracking.Laminated = frontCoverLaminated;
            documentFrontCoverTracking.PrePunchedHoles = prePunchedHoles;

            dbContext.SaveChanges();
        }

        /// <summary>
        /// A function to get a list of job ticket tracking information for multiple documents within an order. Returns a collection of job ticket trackings.
        /// </summary>
        /// <param name="orderDetailId">A string array containing the detail id's of the order details to be selected when printing.</param>
        /// <returns>
        /// All the job tickets for a selection of specific documents.
        /// </returns>
        public static EntityCollection GetLatestJobTicketTrackingInformationForOrderDetailMultipleSelection(Guid[] orderDetailId)
        {
            // Field lists for two prefetch paths. In the list's default mode the named fields are
            // left out of the fetch, so User rows come back without DeliveryXml and Document rows
            // without ProductXml.
            var userPath = new ExcludeIncludeFieldsList();
            userPath.Add(UserFields.DeliveryXml);

            var productDocumentPath = new ExcludeIncludeFieldsList();
            productDocumentPath.Add(DocumentFields.ProductXml);

            // The prefetch graph loads, for each ticket, its three part collections, its user, and
            // its order detail together with that detail's document.
            var jobTicketTrackingEntityCollection = new EntityCollection(new JobTicketTrackingEntityFactory());
            IPrefetchPath2 prefetch = new PrefetchPath2((int) EntityType.JobTicketTrackingEntity);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBackCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBodyTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentFrontCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathUser, userPath);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathOrderDetail).SubPath.Add(OrderDetailEntity.PrefetchPathDocument, productDocumentPath);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Each id is OR-ed into one predicate, so a ticket matches if its OrderDetailId equals
            // any element. For {A, B} the filter is OrderDetailId = A OR OrderDetailId = B. An
            // empty array adds no condition to the bucket.
            foreach (var o in orderDetailId)
            {
                bucket.PredicateExpression.AddWithOr(JobTicketTrackingFields.OrderDetailId == o);    
            }

            // Newest first by DateChanged. Every ticket row of each selected detail is returned,
            // not only the latest, so the latest row for a detail is the first one with that
            // OrderDetailId.
            var sortExpression = new SortExpression(JobTicketTrackingFields.DateChanged|SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                // The 0 for the maximum item count asks for all matching rows. The prefetch graph
                // is loaded in the same call, before the adapter is disposed at the end of the
                // using block.
                adapter.FetchEntityCollection(jobTicketTrackingEntityCollection, bucket, 0, sortExpression, prefetch);
            }

            return jobTicketTrackingEntityCollection;
        }

        /// <summary>
        /// Gets the latest job ticket tracking information for a specific order detail id. Returns a collection of job ticket tracking information.
        /// </summary>
        /// <param name="orderDetailId"></param>
        public static EntityCollection GetLatestJobTicketTrackingInformationForOrderDetail(Guid orderDetailId)
        {
            // Uses the same excluded fields and prefetch graph as the multiple-selection method,
            // but filters on a single OrderDetailId.
            var userPath = new ExcludeIncludeFieldsList();
            userPath.Add(UserFields.DeliveryXml);

            var productDocumentPath = new ExcludeIncludeFieldsList();
            productDocumentPath.Add(DocumentFields.ProductXml);

            var jobTicketTrackingEntityCollection = new EntityCollection(new JobTicketTrackingEntityFactory());
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.JobTicketTrackingEntity);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBackCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBodyTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentFrontCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathUser, userPath);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathOrderDetail).SubPath.Add(OrderDetailEntity.PrefetchPathDocument, productDocumentPath);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(JobTicketTrackingFields.OrderDetailId == orderDetailId);
            // Sorted newest first, so index 0 is the latest ticket for the detail whenever the
            // collection is not empty. An unknown id gives an empty collection.
            var sortExpression = new SortExpression(JobTicketTrackingFields.DateChanged | SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(jobTicketTrackingEntityCollection, bucket, 0, sortExpression, prefetch);
            }

            return jobTicketTrackingEntityCollection;
        }

        /// <summary>
        /// Gets all job ticket tracking information. Returns a collection of job ticket tracking information.
        /// </summary>
        public static EntityCollection GetAllJobTicketTrackingInformation()
        {
            // This sort is on OrderPriceTrackingFields, so it does not order the ticket rows. It
            // is attached below to the OrderPriceTracking sub-path to order those price rows
            // newest first.
            var jobTicketTrackingEntityCollection = new EntityCollection(new JobTicketTrackingEntityFactory());
            var sortExpression = new SortExpression(OrderPriceTrackingFields.DateChanged | SortOperator.Descending);

            // Unlike the by-order-detail readers, this graph also loads each ticket's order with
            // the order's user, and the order detail's item price rows with their order price row.
            // No user or document fields are left out here.
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.JobTicketTrackingEntity);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBackCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBodyTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentFrontCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathUser);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
            // In this overload, 0, null and null are the sub-path's maximum count, filter and
            // relations, all left open, and sortExpression becomes its sort.
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathOrderDetail).SubPath.Add(OrderDetailEntity.PrefetchPathOrderItemPriceTracking)
                .SubPath.Add(OrderItemPriceTrackingEntity.PrefetchPathOrderPriceTracking, 0, null, null, sortExpression);

            // The bucket has no predicate, so every job ticket row is fetched with its whole graph
            // before the in-memory filtering below.
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            var sortBy = new SortExpression(JobTicketTrackingFields.DateChanged | SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(jobTicketTrackingEntityCollection, bucket, 0, sortBy, prefetch);
            }

            //remove old versions (only show latest jobticket versions)
            EntityCollection tempEntities = new EntityCollection(new JobTicketTrackingEntityFactory());
            // Keeps the first row seen for each OrderDetailId; because the fetch is sorted newest
            // first, that row is the latest. Example: rows A (detail 1, 10:00), B (detail 2,
            // 09:00) and C (detail 1, 08:00) yield A and B. The empty-collection branch only skips
            // FindMatches on an empty list; both branches add the first row. FindMatches scans the
            // kept list each time, so the work grows with the fetched count times the kept count.
            foreach (JobTicketTrackingEntity entity in jobTicketTrackingEntityCollection)
            {
                if (tempEntities.Count > 0)
                {
                    if (tempEntities.FindMatches(JobTicketTrackingFields.OrderDetailId == entity.OrderDetailId).Count == 0)
                    {
                        tempEntities.Add(entity);
                    }
                }
                else
                {
                    tempEntities.Add(entity);
                }
            }

            return tempEntities;
        }

        /// <summary>
        /// Gets all job ticket tracking information by specific order. Returns a collection of job ticket tracking information.
        /// </summary>
        /// <param name="statusId">Order detail status identifier.</param>
        /// <param name="startDate">Date from.</param>
        /// <param name="endDate">Date To.</param>
        /// <returns></returns>
        public static EntityCollection GetAllJobTicketTrackingInformationByOrder(Guid? statusId, DateTime? startDate, DateTime? endDate)
        {
            // The price-row sort here is used the same way as in
            // GetAllJobTicketTrackingInformation; below it is attached under the order's price
            // tracking collection.
            var jobTicketTrackingEntityCollection = new EntityCollection(new JobTicketTrackingEntityFactory());
            var sortExpression = new SortExpression(OrderPriceTrackingFields.DateChanged | SortOperator.Descending);

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.JobTicketTrackingEntity);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBackCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBodyTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentFrontCoverTracking);
            // The order path is built on its own so it can carry two sub-paths: the order's price
            // rows, newest first and each with its item prices, and the order's user. It is then
            // added to the root graph.
            IPrefetchPathElement2 orderPath = JobTicketTrackingEntity.PrefetchPathOrder;
            orderPath.SubPath.Add(OrderEntity.PrefetchPathOrderPriceTracking, 0, null, null, sortExpression).
                SubPath.Add(OrderPriceTrackingEntity.PrefetchPathOrderItemPriceTracking);
            orderPath.SubPath.Add(OrderEntity.PrefetchPathUser);
            prefetch.Add(orderPath);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // Each filter is optional, and only non-null arguments add a condition. Conditions
            // added with Add are combined with AND, so a status and a start date together require
            // both, and with all three arguments null every ticket row is read.
            if (statusId != null)
                bucket.PredicateExpression.Add(JobTicketTrackingFields.OrderDetailStatusId == statusId);

            // A null date leaves that end of the period open.
            if (startDate != null)
                bucket.PredicateExpression.Add(JobTicketTrackingFields.DateChanged >= startDate.Value);
            // Both bounds are inclusive and compare the full DateChanged value. An endDate at
            // midnight therefore leaves out rows changed later that same day.
            if (endDate != null)
                bucket.PredicateExpression.Add(JobTicketTrackingFields.DateChanged <= endDate.Value);

            var sortBy = new SortExpression(JobTicketTrackingFields.DateChanged | SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(jobTicketTrackingEntityCollection, bucket, 0, sortBy, prefetch);
            }

            //remove old versions (only show latest jobticket versions)
            EntityCollection tempEntities = new EntityCollection(new JobTicketTrackingEntityFactory());
            // Keeps one row per OrderId rather than per order detail, so the newest ticket of any
            // detail stands for its whole order. Example: an order with tickets for detail 1
            // (10:00) and detail 2 (09:00) keeps only the detail 1 row.
            foreach (JobTicketTrackingEntity entity in jobTicketTrackingEntityCollection)
            {
                if (tempEntities.Count > 0)
                {
                    if (tempEntities.FindMatches(JobTicketTrackingFields.OrderId == entity.OrderId).Count == 0)
                    {
                        tempEntities.Add(entity);
                    }
                }
                else
                {
                    tempEntities.Add(entity);
                }
            }

            return tempEntities;
        }

        /// <summary>
        /// Gets all current tracking Info.
        /// </summary>
        public static EntityCollection GetAllCurrentTrackingInfo()
        {
            // Reads every CurrentTrackedOrderDetails row, with no filter or sort. Each row comes
            // with what it points at: its job ticket and three parts, its order and the order's
            // user, its price row with item prices, and its status tracking row with the status.
            var currentTrackingEntityCollection = new EntityCollection(new CurrentTrackedOrderDetailsEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.CurrentTrackedOrderDetailsEntity);
            IPrefetchPathElement2 jobTicketTrackingPath = CurrentTrackedOrderDetailsEntity.PrefetchPathJobTicketTracking;
            jobTicketTrackingPath.SubPath.Add(JobTicketTrackingEntity.PrefetchPathDocumentBackCoverTracking);
            jobTicketTrackingPath.SubPath.Add(JobTicketTrackingEntity.PrefetchPathDocumentFrontCoverTracking);
            jobTicketTrackingPath.SubPath.Add(JobTicketTrackingEntity.PrefetchPathDocumentBodyTracking);
            prefetch.Add(jobTicketTrackingPath);
            prefetch.Add(CurrentTrackedOrderDetailsEntity.PrefetchPathOrder).SubPath.Add(OrderEntity.PrefetchPathUser);
            prefetch.Add(CurrentTrackedOrderDetailsEntity.PrefetchPathOrderPriceTracking).SubPath.Add(OrderPriceTrackingEntity.PrefetchPathOrderItemPriceTracking);
            prefetch.Add(CurrentTrackedOrderDetailsEntity.PrefetchPathOrderStatusTracking).SubPath.Add(OrderStatusTrackingEntity.PrefetchPathOrderDetailStatus);
            

            // This overload takes no sort or maximum count, so rows come back in whatever order
            // the database returns them.
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(currentTrackingEntityCollection, bucket, prefetch);
            }
            
            return currentTrackingEntityCollection;
        }

        /// <summary>
        /// Deletes all tracking information for a specific order.
        /// </summary>
        /// <param name="orderId">The order id of the order.</param>
        public static void DeleteAllTrackingInfoForOrder(Guid orderId)
        {
            // The current rows for the order are fetched and deleted first. They hold the ids of
            // the current job ticket, price and status entries, so they are removed before those
            // rows are deleted below.
            var currentTrackingEntityCollection = new EntityCollection(new CurrentTrackedOrderDetailsEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(CurrentTrackedOrderDetailsFields.OrderId == orderId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(currentTrackingEntityCollection, bucket);
                adapter.DeleteEntityCollection(currentTrackingEntityCollection);
            }

            // Ticket and price rows are removed for the whole order here, while status and printed
            // rows are removed per detail in the loop. Each helper opens its own adapter, so the
            // steps do not share one transaction, and a failure part-way leaves the earlier
            // deletions done.
            DeleteJobTicketTrackingForOrder(orderId);
            DeletePriceTrackingForOrder(orderId);

            //Need to delete orderStatusTracking and printedTracking
            var orderDetails = OrderManager.GetOrderDetailsWithoutXml(orderId);
            // For each detail listed by OrderManager.GetOrderDetailsWithoutXml, its status rows
            // are removed through OrderStatusTrackingManager and its printed rows by
            // DeletePrintedTrackingForOrderDetail.
            foreach (OrderDetailEntity o in orderDetails)
            {
                OrderStatusTrackingManager.DeleteStatusTracking(o.OrderDetailId);
                DeletePrintedTrackingForOrderDetail(o.OrderDetailId);
            }
        }

        /// <summary>
        /// Deletes all tracking information for a specific order.
        /// </summary>
        /// <param name="orderDetailId">The order id of the order.</param>
        public static void DeleteAllTrackingInfoForOrderDetail(Guid orderDetailId)
        {
            // Works like DeleteAllTrackingInfoForOrder but for one detail. The detail's current
            // row goes first, then its tickets with their parts, its item price rows, its printed
            // rows and its status rows. The order-level OrderPriceTracking row stays, since only
            // item price rows are keyed by detail.
            var currentTrackingEntityCollection = new EntityCollection(new CurrentTrackedOrderDetailsEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(CurrentTrackedOrderDetailsFields.OrderDetailId == orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(currentTrackingEntityCollection, bucket);
                adapter.DeleteEntityCollection(currentTrackingEntityCollection);
            }

            DeleteJobTicketTrackingForOrderDetail(orderDetailId);
            DeleteOrderItemPriceTracking(orderDetailId);
            DeletePrintedTrackingForOrderDetail(orderDetailId);
            OrderStatusTrackingManager.DeleteStatusTracking(orderDetailId);

        }

        /// <summary>
        /// Deletes all tracking information for a whole given portal. Used when deleting a portal.
        /// </summary>
        /// <param name="portalId">The portal id of the portal.</param>
        public static void DeleteAllTrackingForPortal(Guid portalId)
        {
            // Runs the full per-order deletion for each order that OrderManager.GetOrdersByPortal
            // returns for the portal. Orders are handled one at a time, so an exception stops the
            // loop with the earlier orders already cleared.
            var orders = OrderManager.GetOrdersByPortal(portalId, true);
            foreach (OrderEntity order in orders)
            {
                DeleteAllTrackingInfoForOrder(order.OrderId);
            }
        }

        /// <summary>
        /// Deletes the price tracking for an order.
        /// </summary>
        /// <param name="orderId">The order id of the order.</param>
        private static void DeletePriceTrackingForOrder(Guid orderId)
        {
            // The prefetch loads each price row's item price rows so the loop can delete them
            // before their parent. Additional price rows are neither loaded nor deleted here.
            var priceTrackingEntityCollection = new EntityCollection(new OrderPriceTrackingEntityFactory());

            IPrefetchPath2 prefetch = new PrefetchPath2((int) EntityType.OrderPriceTrackingEntity);
            prefetch.Add(OrderPriceTrackingEntity.PrefetchPathOrderItemPriceTracking);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderPriceTrackingFields.OrderId == orderId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceTrackingEntityCollection, bucket, prefetch);
                // For each price row, its item rows are deleted first and then the row itself. All
                // of these deletes go through this one adapter.
                foreach (OrderPriceTrackingEntity priceTracking in priceTrackingEntityCollection)
                {
                    adapter.DeleteEntityCollection(priceTracking.OrderItemPriceTracking);
                    adapter.DeleteEntity(priceTracking);
                }
            }
        }

        /// <summary>
        /// Deletes the order item price tracking for an order.
        /// </summary>
        /// <param name="orderDetailId">The order detail.</param>
        private static void DeleteOrderItemPriceTracking(Guid orderDetailId)
        {
            // Removes only the item price rows for this detail; the order price row they belong to
            // stays in place.
            var priceTrackingEntityCollection = new EntityCollection(new OrderItemPriceTrackingEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderItemPriceTrackingFields.OrderDetailId == orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceTrackingEntityCollection, bucket);
                adapter.DeleteEntityCollection(priceTrackingEntityCollection);
            }
            
        }

        /// <summary>
        /// Deletes the job ticket tracking for an order.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        private static void DeleteJobTicketTrackingForOrder(Guid orderId)
        {
            // The three part collections are prefetched so each ticket's part rows, which carry
            // its TrackingId, can be deleted before the ticket itself.
            var ticketTrackingEntityCollection = new EntityCollection(new JobTicketTrackingEntityFactory());

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.JobTicketTrackingEntity);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBodyTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentFrontCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBackCoverTracking);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(JobTicketTrackingFields.OrderId == orderId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ticketTrackingEntityCollection, bucket, prefetch);
                // For each ticket, the front cover, back cover and body rows are deleted first,
                // then the ticket row.
                foreach (JobTicketTrackingEntity ticket in ticketTrackingEntityCollection)
                {
                    adapter.DeleteEntityCollection(ticket.DocumentFrontCoverTracking);
                    adapter.DeleteEntityCollection(ticket.DocumentBackCoverTracking);
                    adapter.DeleteEntityCollection(ticket.DocumentBodyTracking);
                    adapter.DeleteEntity(ticket);
                }
            }
        }

        /// <summary>
        /// Deletes the job ticket tracking for an order detail.
        /// </summary>
        /// <param name="orderDetailId">The order detail id.</param>
        private static void DeleteJobTicketTrackingForOrderDetail(Guid orderDetailId)
        {
            // Performs the same deletes as DeleteJobTicketTrackingForOrder, but filtered on one
            // OrderDetailId, so every ticket row of that detail is removed along with its parts.
            var ticketTrackingEntityCollection = new EntityCollection(new JobTicketTrackingEntityFactory());

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.JobTicketTrackingEntity);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBodyTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentFrontCoverTracking);
            prefetch.Add(JobTicketTrackingEntity.PrefetchPathDocumentBackCoverTracking);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(JobTicketTrackingFields.OrderDetailId == orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ticketTrackingEntityCollection, bucket, prefetch);
                foreach (JobTicketTrackingEntity ticket in ticketTrackingEntityCollection)
                {
                    adapter.DeleteEntityCollection(ticket.DocumentFrontCoverTracking);
                    adapter.DeleteEntityCollection(ticket.DocumentBackCoverTracking);
                    adapter.DeleteEntityCollection(ticket.DocumentBodyTracking);
                    adapter.DeleteEntity(ticket);
                }
            }
        }

        /// <summary>
        /// Deletes the printed tracking for an order detail.
        /// </summary>
        /// <param name="orderDetailId">The order detail.</param>
        private static void DeletePrintedTrackingForOrderDetail(Guid orderDetailId)
        {
            // Fetches and then deletes every printed row for the detail. A detail with no printed
            // rows leaves an empty collection to delete.
            var printedTrackingEntityCollection = new EntityCollection(new PrintedTrackingEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(PrintedTrackingFields.OrderDetailId == orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(printedTrackingEntityCollection, bucket);
                adapter.DeleteEntityCollection(printedTrackingEntityCollection);
            }
        }

        /// <summary>
        /// Gets the latest tracking id for a given order detail id.
        /// </summary>
        /// <param name="orderDetailId">The order detail id.</param>
        /// <returns>Returns the latest job ticket tracking id for an order detail.</returns>
        public static Guid GetLatestTrackingIdForOrderDetail(Guid orderDetailId)
        {
            // Fetches every ticket for the detail sorted newest first, so index 0 is the latest.
            var ticketTrackingEntityCollection = new EntityCollection(new JobTicketTrackingEntityFactory());
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.JobTicketTrackingEntity);
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(JobTicketTrackingFields.OrderDetailId == orderDetailId);
            var sortExpression = new SortExpression(JobTicketTrackingFields.DateChanged | SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(ticketTrackingEntityCollection, bucket, 0, sortExpression);
            }

            // With no ticket for the detail the collection is empty and indexing [0] throws.
            // Callers such as AddDeliveryDetailsToTrackingForEquitracOrder therefore depend on at
            // least one ticket existing.
            return ((JobTicketTrackingEntity)(ticketTrackingEntityCollection[0])).TrackingId;
        }

        /// <summary>
        /// Updates the current job ticket tracking id.
        /// </summary>
        /// <param name="orderDetailId">The order detail id</param>
        /// <param name="trackingID">The tracking id.</param>
        private static void UpdateCurrentJobTicketTrackingId(Guid orderDetailId, Guid trackingID)
        {
            // Building the entity from the order detail id and fetching it loads the existing
            // current row. If none exists the entity stays new and the update is skipped, so this
            // method only changes a current row that already exists.
            CurrentTrackedOrderDetailsEntity currentTrackingEntity = new CurrentTrackedOrderDetailsEntity(orderDetailId);
            
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(currentTrackingEntity);
            }

            if (!currentTrackingEntity.IsNew)
            {
                currentTrackingEntity.CurrentTrackingId = trackingID;
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(currentTrackingEntity);
                }
            }
        }

        /// <summary>
        /// Updates the current price tracking id.
        /// </summary>
        /// <param name="orderDetailId">The order detail id.</param>
        /// <param name="orderPriceId">The order price id.</param>
        private static void UpdateCurrentPriceTrackingId(Guid orderDetailId, Guid orderPriceId)
        {
            // Points the detail's current row at an order price row;
            // AddNewOrderDetailPricesToTracking calls it after saving the item price. A detail
            // with no current row is left unchanged, because IsNew stays true after a fetch that
            // finds nothing.
            CurrentTrackedOrderDetailsEntity currentTrackingEntity = new CurrentTrackedOrderDetailsEntity(orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(currentTrackingEntity);
            }

            if (!currentTrackingEntity.IsNew)
            {
                currentTrackingEntity.CurrentOrderPriceId = orderPriceId;
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(currentTrackingEntity);
                }
            }
        }

        /// <summary>
        /// Updates the current status tracking id.
        /// </summary>
        /// <param name="orderDetailId">The order detail id.</param>
        /// <param name="statusTrackingId">The status tracking id.</param>
        public static void UpdateCurrentStatusTrackingId(Guid orderDetailId, int statusTrackingId)
        {
            // Does the same for the status pointer, which takes an int id. It writes only when the
            // fetch found an existing current row, and a second adapter does the save.
            CurrentTrackedOrderDetailsEntity currentTrackingEntity = new CurrentTrackedOrderDetailsEntity(orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(currentTrackingEntity);
            }

            if (!currentTrackingEntity.IsNew)
            {
                currentTrackingEntity.CurrentOrderDetailStatusTrackingId = statusTrackingId;
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(currentTrackingEntity);
                }
            }

        }

        /// <summary>
        /// Sets the id's of the individual parts of tracking, overwrites any existing ids. Should be used when orders are being sent to be printed elsewhere.
        /// </summary>
        /// <param name="orderDetailId">The order detail id.</param>
        /// <param name="orderId">The order id.</param>
        /// <param name="currentTrackingId">The current tracking id.</param>
        /// <param name="currentOrderPriceId">The current order price id.</param>
        /// <param name="currentOrderStatusTrackingId">The current order status tracking id.</param>
        public static void AddAllCurrentTrackingValues(Guid orderDetailId, Guid orderId, Guid currentTrackingId, Guid? currentOrderPriceId, int currentOrderStatusTrackingId)
        {
            // Works as an insert-or-update of the current row: the fetch fills the entity if the
            // row exists, and SaveEntity then updates it. All four pointers are overwritten, and a
            // null currentOrderPriceId clears the price pointer.
            CurrentTrackedOrderDetailsEntity currentTrackingEntity = new CurrentTrackedOrderDetailsEntity(orderDetailId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(currentTrackingEntity);
            }

            // When no row was found, a fresh entity with the same key replaces the one the fetch
            // left behind, so SaveEntity inserts a new current row.
            if (currentTrackingEntity.IsNew)
            {
                currentTrackingEntity = new CurrentTrackedOrderDetailsEntity(orderDetailId);
            }

            currentTrackingEntity.OrderId = orderId;
            currentTrackingEntity.CurrentTrackingId = currentTrackingId;
            currentTrackingEntity.CurrentOrderPriceId = currentOrderPriceId;
            currentTrackingEntity.CurrentOrderDetailStatusTrackingId = currentOrderStatusTrackingId;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(currentTrackingEntity);
            }
        }

        /// <summary>
        /// Gets the jobticket tracking entity by tracking id. Returns a job ticket tracking entity.
        /// </summary>
        /// <param name="trackingId">The tracking id.</param>
        private static JobTicketTrackingEntity GetJobticketTrackingEntityByTrackingId(Guid trackingId)
        {
            // Fetches by primary key. If no row has this id, the returned entity is still new and
            // holds only the key.
            JobTicketTrackingEntity ticketTrackingEntity = new JobTicketTrackingEntity(trackingId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(ticketTrackingEntity);
            }

            return ticketTrackingEntity;
        }

        /// <summary>
        /// Overwrites job ticket tracking information for a given order detail with specific delivery details, this function is used when an equitrac order is being sent to complete the job.
        /// </summary>
        /// <param name="orderDetailId">The order detail id.</param>
        /// <param name="firstname">The firstname.</param>
        /// <param name="surname">The surname.</param>
        /// <param name="phone">The phone.</param>
        /// <param name="city">The city.</param>
        /// <param name="street">The street.</param>
        /// <param name="postcode">The postcode.</param>
        /// <param name="company">The company.</param>
        public static void AddDeliveryDetailsToTrackingForEquitracOrder(Guid orderDetailId, string firstname, string surname, string phone, string city, string street, string postcode, string company)
        {
            // Resolves the latest ticket for the detail, overwrites seven delivery fields and
            // saves. Unlike AddJobTicketTrackingInfo, these values are stored without HTML
            // decoding, and Region, CustomerPrefix and CustomerEmail keep their stored values.
            // With no ticket for the detail, GetLatestTrackingIdForOrderDetail throws before
            // anything is changed.
            JobTicketTrackingEntity ticketTrackingEntity = GetJobticketTrackingEntityByTrackingId(GetLatestTrackingIdForOrderDetail(orderDetailId));
            ticketTrackingEntity.CustomerFirstName = firstname;
            ticketTrackingEntity.CustomerFamilyName = surname;
            ticketTrackingEntity.CustomerPhone = phone;
            ticketTrackingEntity.City = city;
            ticketTrackingEntity.Street = street;
            ticketTrackingEntity.PostCode = postcode;
            ticketTrackingEntity.CustomerCompanyName = company;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(ticketTrackingEntity);
            }
        }

        /// <summary>
        /// Gets all printed order details for a given portal for a given date period. Returns a DataTable containing tracking information for printed products.
        /// </summary>
        /// <param name="portalId">A given portal id</param>
        /// <param name="fromDate">A start date for the report</param>
        /// <param name="toDate">An end date for the report</param>
        public static DataTable GetAllPrintedOrderDetails(Guid portalId, DateTime fromDate, DateTime toDate)
        {
            // Builds one row per status tracking entry in the period whose status has Printed set.
            // Each row also carries the current ticket's document, billing and page fields and the
            // order and portal names.
            DataTable returnValue = new DataTable("OrderDetails");

            DataAccessAdapter adapter = new DataAccessAdapter();
            // ResultsetFields is created with the number of DefineField calls that follow. Each
            // index must be unique and below that count, so adding a column means raising the
            // number as well.
            ResultsetFields fields = new ResultsetFields(10);
            fields.DefineField(OrderStatusTrackingFields.OrderDetailId, 0, "OrderDetailId");
            fields.DefineField(OrderStatusTrackingFields.OrderDetailStatusId, 1, "OrderDetailStatusId");
            fields.DefineField(OrderStatusTrackingFields.Date, 2, "Date");
            fields.DefineField(JobTicketTrackingFields.DocumentName, 3, "DocumentName");
            fields.DefineField(JobTicketTrackingFields.DescriptiveName, 4, "DescriptiveName");
            fields.DefineField(JobTicketTrackingFields.BillingCode, 5, "BillingCode");
            fields.DefineField(JobTicketTrackingFields.NumberOfPages, 6, "NumberOfPages");
            fields.DefineField(JobTicketTrackingFields.DocumentQuantity, 7, "DocumentQuantity");
            fields.DefineField(OrderFields.ShortOrderId, 8, "ShortOrderId");
            fields.DefineField(PortalFields.PortalName, 9, "PortalName");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(OrderStatusTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            // This one-to-one relation is built by hand and pairs
            // OrderStatusTracking.OrderDetailId with CurrentTrackedOrderDetails.OrderDetailId.
            // Through it each status entry reaches the detail's current ticket via
            // CurrentTrackingId.
            IEntityRelation currentTrackedRelation = new EntityRelation(RelationType.OneToOne);
            currentTrackedRelation.AddEntityFieldPair(OrderStatusTrackingFields.OrderDetailId, CurrentTrackedOrderDetailsFields.OrderDetailId);
            bucket.Relations.Add(currentTrackedRelation);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            // The four conditions are AND-ed. Both date bounds are inclusive and compare the
            // status entry's Date, so a detail whose status was set to a printed status twice
            // inside the period gives two rows.
            bucket.PredicateExpression.Add(OrderDetailStatusFields.Printed == true);
            bucket.PredicateExpression.Add(PortalFields.PortalId == portalId);
            bucket.PredicateExpression.Add(OrderStatusTrackingFields.Date >= fromDate);
            bucket.PredicateExpression.Add(OrderStatusTrackingFields.Date <= toDate);
           
            // Fills returnValue with one column per defined field, named by its alias, so callers
            // read columns such as DocumentName by those names.
            adapter.FetchTypedList(fields, returnValue, bucket);

            return returnValue;
        }

        /// <summary>
        /// Gets all current jobs by date considered complete and by status. Returns a DataTable containing tracking information for jobs by status.
        /// </summary>
        /// <param name="portalId">A given portal id</param>
        /// <param name="fromDate">A start date for the report</param>
        /// <param name="toDate">An end date for the report</param>
        public static DataTable GetCurrentJobsByStatus(Guid portalId, DateTime fromDate, DateTime toDate)
        {
            // Gives one row per current job. The status comes through
            // CurrentOrderDetailStatusTrackingId, so only each detail's current status entry is
            // joined, not its whole status history.
            DataTable returnValue = new DataTable("OrderDetails");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(14);
            fields.DefineField(JobTicketTrackingFields.DateRequired, 0, "DateRequired");
            fields.DefineField(JobTicketTrackingFields.DocumentName, 1, "DocumentName");
            fields.DefineField(JobTicketTrackingFields.DescriptiveName, 2, "DescriptiveName");
            fields.DefineField(JobTicketTrackingFields.NumberOfPages, 3, "NumberOfPages");
            fields.DefineField(JobTicketTrackingFields.DocumentQuantity, 4, "DocumentQuantity");
            fields.DefineField(OrderFields.ShortOrderId, 5, "ShortOrderId");
            fields.DefineField(PortalFields.PortalName, 6, "PortalName");
            fields.DefineField(UserFields.UserName, 7, "UserName");
            fields.DefineField(OrderDetailStatusFields.StatusName, 8, "StatusName");
            fields.DefineField(OrderDetailStatusFields.OrderDetailStatusId, 9, "OrderDetailStatusId");
            // ServiceLevel is aliased as Priority, and callers of this table see it under that
            // column name.
            fields.DefineField(JobTicketTrackingFields.ServiceLevel, 10, "Priority");
            fields.DefineField(JobTicketTrackingFields.BillingCode, 11, "BillingCode");
            fields.DefineField(OrderFields.CompletedDate, 12, "CompletedDate");
            fields.DefineField(JobTicketTrackingFields.CustomerCompanyName, 13, "CustomerCompanyName");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId);
            bucket.Relations.Add(OrderStatusTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            // Leaves out orders pending confirmation and statuses marked archived or deleted. The
            // period applies to the date of the current status entry and includes both ends.
            bucket.PredicateExpression.Add(OrderFields.PendingConfirmation == false);
            bucket.PredicateExpression.Add(OrderDetailStatusFields.Archived == false);
            bucket.PredicateExpression.Add(OrderDetailStatusFields.Deleted == false);
            bucket.PredicateExpression.Add(PortalFields.PortalId == portalId);
            bucket.PredicateExpression.Add(OrderStatusTrackingFields.Date >= fromDate);
            bucket.PredicateExpression.Add(OrderStatusTrackingFields.Date <= toDate);

            adapter.FetchTypedList(fields, returnValue, bucket);

            return returnValue;
        }

        /// <summary>
        /// Gets the latest job ticket tracking for an order detail. Returns a DataTable containing the latest job ticket tracking information.
        /// </summary>
        /// <param name="orderDetailId">The id of an order detail.</param>
        public static DataTable GetJobTicketDetailed(Guid orderDetailId)
        {
            // Returns 43 columns for one order detail: the job ticket, its three part rows, the
            // order, portal, user and product image. The join starts at the current row, so only
            // the detail's current ticket appears, even though the filter is on
            // JobTicketTrackingFields.OrderDetailId.
            DataTable returnValue = new DataTable("order");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(43);
            fields.DefineField(JobTicketTrackingFields.DateRequired, 0, "DateRequired");
            fields.DefineField(JobTicketTrackingFields.DocumentName, 1, "DocumentName");
            fields.DefineField(JobTicketTrackingFields.DescriptiveName, 2, "DescriptiveName");
            fields.DefineField(JobTicketTrackingFields.NumberOfPages, 3, "NumberOfPages");
            fields.DefineField(JobTicketTrackingFields.DocumentQuantity, 4, "DocumentQuantity");
            fields.DefineField(OrderFields.ShortOrderId, 5, "ShortOrderId");
            fields.DefineField(PortalFields.PortalName, 6, "PortalName");
            fields.DefineField(UserFields.UserName, 7, "UserName");
            fields.DefineField(JobTicketTrackingFields.ServiceLevel, 8, "Priority");
            fields.DefineField(JobTicketTrackingFields.DeliveryMethod, 9, "DeliveryMethod");
            fields.DefineField(JobTicketTrackingFields.CustomerCompanyName, 10, "CustomerCompanyName");
            fields.DefineField(JobTicketTrackingFields.Street, 11, "Street");
            fields.DefineField(JobTicketTrackingFields.City, 12, "City");
            fields.DefineField(JobTicketTrackingFields.Region, 13, "Region");
            fields.DefineField(JobTicketTrackingFields.PostCode, 14, "PostCode");
            fields.DefineField(JobTicketTrackingFields.BindingType, 15, "Binding");
            fields.DefineField(JobTicketTrackingFields.Scaling, 16, "Scaling");
            fields.DefineField(JobTicketTrackingFields.DocumentUserNotes, 17, "DocumentUserNotes");
            fields.DefineField(DocumentBodyTrackingFields.MediaName, 18, "BodyMediaName");
            fields.DefineField(DocumentBodyTrackingFields.PrintedSides, 19, "BodyPrintedSides");
            fields.DefineField(DocumentBodyTrackingFields.MediaColour, 20, "BodyMediaColour");
            fields.DefineField(DocumentBodyTrackingFields.PrinterType, 21, "BodyPrinterType");
            fields.DefineField(DocumentBodyTrackingFields.NumUp, 22, "BodyNumUp");
            fields.DefineField(DocumentBodyTrackingFields.Laminated, 23, "BodyLaminated");
            fields.DefineField(DocumentBackCoverTrackingFields.MediaName, 24, "BCMediaName");
            fields.DefineField(DocumentBackCoverTrackingFields.PrintedSides, 25, "BCPrintedSides");
            fields.DefineField(DocumentBackCoverTrackingFields.MediaColour, 26, "BCMediaColour");
            fields.DefineField(DocumentBackCoverTrackingFields.PrinterType, 27, "BCPrinterType");
            fields.DefineField(DocumentBackCoverTrackingFields.NumUp, 28, "BCNumUp");
            fields.DefineField(DocumentBackCoverTrackingFields.Laminated, 29, "BCLaminated");
            fields.DefineField(DocumentFrontCoverTrackingFields.MediaName, 30, "FCMediaName");
            fields.DefineField(DocumentFrontCoverTrackingFields.PrintedSides, 31, "FCPrintedSides");
            fields.DefineField(DocumentFrontCoverTrackingFields.MediaColour, 32, "FCMediaColour");
            fields.DefineField(DocumentFrontCoverTrackingFields.PrinterType, 33, "FCPrinterType");
            fields.DefineField(DocumentFrontCoverTrackingFields.NumUp, 34, "FCNumUp");
            fields.DefineField(DocumentFrontCoverTrackingFields.Laminated, 35, "FCLaminated");
            fields.DefineField(OrderFields.OrderDate, 36, "OrderDate");
            fields.DefineField(ProductFields.Image, 37, "ProductImage");
            fields.DefineField(JobTicketTrackingFields.CustomerPrefix, 38, "CustomerPrefix");
            fields.DefineField(JobTicketTrackingFields.CustomerFirstName, 39, "CustomerFirstName");
            fields.DefineField(JobTicketTrackingFields.CustomerFamilyName, 40, "CustomerFamilyName");
            fields.DefineField(JobTicketTrackingFields.CustomerPhone, 41, "CustomerPhone");
            fields.DefineField(JobTicketTrackingFields.CustomerEmail, 42, "CustomerEmail");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderDetailEntityUsingOrderDetailId);
            bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.DocumentBodyTrackingEntityUsingTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.DocumentBackCoverTrackingEntityUsingTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.DocumentFrontCoverTrackingEntityUsingTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId);
            bucket.PredicateExpression.Add(JobTicketTrackingFields.OrderDetailId == orderDetailId);

            adapter.FetchTypedList(fields, returnValue, bucket);

            return returnValue;
        }

        /// <summary>
        /// Gets a completed orders report for a given portal for a given date period. Returns a DataTable containing tracking information for completed orders by date.
        /// </summary>
        /// <param name="portalId">A given portal id</param>
        /// <param name="fromDate">A start date for the report</param>
        /// <param name="toDate">An end date for the report</param>
        public static DataTable GetCompletedOrders(Guid portalId, DateTime fromDate, DateTime toDate)
        {
            // Returns fourteen columns per completed order detail in the period. It joins each
            // current row to its current ticket with an explicit inner join, and then to the
            // order, portal and user.
            DataTable returnValue = new DataTable("orders");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(14);
            fields.DefineField(OrderFields.OrderId, 0, "OrderId");
            fields.DefineField(OrderFields.OrderDate, 1, "OrderDate");
            fields.DefineField(OrderFields.ShortOrderId, 2, "ShortOrderId");
            fields.DefineField(OrderFields.OrderComplete, 3, "OrderComplete");
            fields.DefineField(OrderFields.CompletedDate, 4, "CompletedDate");
            fields.DefineField(UserFields.UserName, 5, "UserName");
            fields.DefineField(PortalFields.PortalName, 6, "PortalName");
            fields.DefineField(JobTicketTrackingFields.DescriptiveName, 7, "DescriptiveName");
            fields.DefineField(JobTicketTrackingFields.NumberOfPages, 8, "NumberOfPages");
            fields.DefineField(JobTicketTrackingFields.DocumentQuantity, 9, "DocumentQuantity");
            fields.DefineField(JobTicketTrackingFields.DocumentName, 10, "DocumentName");
            fields.DefineField(JobTicketTrackingFields.BillingCode, 11, "BillingCode");
            fields.DefineField(JobTicketTrackingFields.OrderDetailId, 12, "OrderDetailId");
            fields.DefineField(CurrentTrackedOrderDetailsFields.CurrentOrderPriceId, 13, "CurrentOrderPriceId");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // JoinHint.Inner drops current rows whose CurrentTrackingId matches no ticket row.
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId, JoinHint.Inner);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            // Filters at order level on the completed flag, a CompletedDate range inclusive at
            // both ends, and the portal. AddWithAnd has the same effect as Add here.
            bucket.PredicateExpression.Add(OrderFields.OrderComplete == true);
            bucket.PredicateExpression.Add(OrderFields.CompletedDate >= fromDate);
            bucket.PredicateExpression.Add(OrderFields.CompletedDate <= toDate);
            bucket.PredicateExpression.AddWithAnd(OrderFields.PortalId == portalId);

            // All fourteen selected fields are grouped, and together with the false
            // allowDuplicates argument below this merges identical rows from the joins into one.
            // The order of the group-by list does not change which rows come back.
            GroupByCollection groupBy = new GroupByCollection();
            groupBy.Add(fields[12]);
            groupBy.Add(fields[0]);
            groupBy.Add(fields[1]);
            groupBy.Add(fields[2]);
            groupBy.Add(fields[3]);
            groupBy.Add(fields[4]);
            groupBy.Add(fields[5]);
            groupBy.Add(fields[6]);
            groupBy.Add(fields[7]);
            groupBy.Add(fields[8]);
            groupBy.Add(fields[9]);
            groupBy.Add(fields[10]);
            groupBy.Add(fields[11]);
            groupBy.Add(fields[13]);            

            // The 0 and null arguments mean no row limit and no sort, so the table's row order is
            // whatever the database returns.
            adapter.FetchTypedList(fields, returnValue, bucket, 0, null, false, groupBy);

            return returnValue;
        }

        /// <summary>
        /// Gets a completed orders summary report for a given portal for a given date period. Returns a DataTable containing tracking information for completed orders by date, portal, and summarised by document.
        /// </summary>
        /// <param name="portalId">A given portal id</param>
        /// <param name="fromDate">A start date for the report</param>
        /// <param name="toDate">An end date for the report</param>
        public static DataTable GetCompletedOrdersSummary(Guid portalId, DateTime fromDate, DateTime toDate)
        {
            // Returns one row per distinct combination of order fields, current price id and
            // billing code. An order whose three details share one billing code and one current
            // price id gives a single row, and a second billing code adds a second row.
            DataTable returnValue = new DataTable("orders");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(9);
            fields.DefineField(OrderFields.OrderId, 0, "OrderId");
            fields.DefineField(OrderFields.OrderDate, 1, "OrderDate");
            fields.DefineField(OrderFields.ShortOrderId, 2, "ShortOrderId");
            fields.DefineField(OrderFields.OrderComplete, 3, "OrderComplete");
            fields.DefineField(OrderFields.CompletedDate, 4, "CompletedDate");
            fields.DefineField(UserFields.UserName, 5, "UserName");
            fields.DefineField(PortalFields.PortalName, 6, "PortalName");
            fields.DefineField(CurrentTrackedOrderDetailsFields.CurrentOrderPriceId, 7, "CurrentOrderPriceId");
            fields.DefineField(JobTicketTrackingFields.BillingCode, 8, "BillingCode");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Starts from the order and reaches each detail's current row through OrderId, then
            // its current ticket, which supplies the billing code.
            bucket.Relations.Add(OrderEntity.Relations.CurrentTrackedOrderDetailsEntityUsingOrderId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            bucket.PredicateExpression.Add(OrderFields.OrderComplete == true);
            bucket.PredicateExpression.Add(OrderFields.CompletedDate >= fromDate);
            bucket.PredicateExpression.Add(OrderFields.CompletedDate <= toDate);
            bucket.PredicateExpression.AddWithAnd(OrderFields.PortalId == portalId);

            GroupByCollection groupBy = new GroupByCollection();
            groupBy.Add(fields[0]);
            groupBy.Add(fields[1]);
            groupBy.Add(fields[2]);
            groupBy.Add(fields[3]);
            groupBy.Add(fields[4]);
            groupBy.Add(fields[5]);
            groupBy.Add(fields[6]);
            groupBy.Add(fields[7]);
            groupBy.Add(fields[8]);

            adapter.FetchTypedList(fields, returnValue, bucket, 0, null, false, groupBy);

            return returnValue;
        }

        /// <summary>
        /// Gets an completed order prices report for a given portal for a given date period. Returns a DataTable containing tracking information for completed orders by date, portal, including price items.
        /// </summary>
        /// <param name="portalId">A given portal id</param>
        /// <param name="fromDate">A start date for the report</param>
        /// <param name="toDate">An end date for the report</param>
        public static DataTable GetCompletedOrderPrices(Guid portalId, DateTime fromDate, DateTime toDate)
        {
            // Joins each current row to its current order price row and on to every item row of
            // that price. With three details sharing one price row, that is 3 × 3 = 9 joined rows,
            // and grouping on the item's OrderDetailId and the other fields brings it back to 3.
            DataTable returnValue = new DataTable("orders");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(6);
            fields.DefineField(OrderPriceTrackingFields.FullOrderCost, 0, "FullOrderCost");
            fields.DefineField(OrderPriceTrackingFields.Delivery, 1, "Delivery");
            fields.DefineField(OrderPriceTrackingFields.Priority, 2, "Priority");
            fields.DefineField(OrderItemPriceTrackingFields.TotalItemCost, 3, "TotalItemCost");
            fields.DefineField(OrderItemPriceTrackingFields.OrderDetailId, 4, "OrderDetailId");
            fields.DefineField(CurrentTrackedOrderDetailsFields.CurrentOrderPriceId, 5, "CurrentOrderPriceId");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId);
            bucket.Relations.Add(OrderPriceTrackingEntity.Relations.OrderItemPriceTrackingEntityUsingOrderPriceId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.PredicateExpression.Add(OrderFields.OrderComplete == true);
            bucket.PredicateExpression.Add(OrderFields.CompletedDate >= fromDate);
            bucket.PredicateExpression.Add(OrderFields.CompletedDate <= toDate);
            bucket.PredicateExpression.AddWithAnd(OrderFields.PortalId == portalId);

            GroupByCollection groupBy = new GroupByCollection();
            groupBy.Add(fields[4]);
            groupBy.Add(fields[0]);
            groupBy.Add(fields[1]);
            groupBy.Add(fields[2]);
            groupBy.Add(fields[3]);
            groupBy.Add(fields[5]);

            adapter.FetchTypedList(fields, returnValue, bucket, 0, null, false, groupBy);

            return returnValue;
        }

        /// <summary>
        /// Gets reports on completed jobs without price created by date. Returns a DataTable containing tracking information for completed jobs without price created by date.
        /// </summary>
        /// <param name="portalId">A given portal id</param>
        /// <param name="fromDate">A start date for the report</param>
        /// <param name="toDate">An end date for the report</param>
        public static DataTable GetCompletedJobsWithoutPrice(Guid portalId, DateTime fromDate, DateTime toDate)
        {
            // Uses the same columns, joins and current-status path as GetCurrentJobsByStatus, but
            // keeps only completed orders and drops the pending, archived and deleted checks. The
            // period again applies to the current status entry's Date.
            DataTable returnValue = new DataTable("OrderDetails");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(14);
            fields.DefineField(JobTicketTrackingFields.DateRequired, 0, "DateRequired");
            fields.DefineField(JobTicketTrackingFields.DocumentName, 1, "DocumentName");
            fields.DefineField(JobTicketTrackingFields.DescriptiveName, 2, "DescriptiveName");
            fields.DefineField(JobTicketTrackingFields.NumberOfPages, 3, "NumberOfPages");
            fields.DefineField(JobTicketTrackingFields.DocumentQuantity, 4, "DocumentQuantity");
            fields.DefineField(OrderFields.ShortOrderId, 5, "ShortOrderId");
            fields.DefineField(PortalFields.PortalName, 6, "PortalName");
            fields.DefineField(UserFields.UserName, 7, "UserName");
            fields.DefineField(OrderDetailStatusFields.StatusName, 8, "StatusName");
            fields.DefineField(OrderDetailStatusFields.OrderDetailStatusId, 9, "OrderDetailStatusId");
            fields.DefineField(JobTicketTrackingFields.ServiceLevel, 10, "Priority");
            fields.DefineField(JobTicketTrackingFields.BillingCode, 11, "BillingCode");
            fields.DefineField(OrderFields.CompletedDate, 12, "CompletedDate");
            fields.DefineField(JobTicketTrackingFields.CustomerCompanyName, 13, "CustomerCompanyName");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId);
            bucket.Relations.Add(OrderStatusTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            bucket.PredicateExpression.Add(OrderFields.OrderComplete == true);
            bucket.PredicateExpression.Add(PortalFields.PortalId == portalId);
            bucket.PredicateExpression.Add(OrderStatusTrackingFields.Date >= fromDate);
            bucket.PredicateExpression.Add(OrderStatusTrackingFields.Date <= toDate);

            adapter.FetchTypedList(fields, returnValue, bucket);

            return returnValue;
        }

        /// <summary>
        /// Gets order details with tickets. Returns a typed-list of the order details with tickets.
        /// </summary>
        /// <param name="context">The database context.</param>
        /// <param name="orderId">The order identifier.</param>
        public static List<JobTicketTracking> GetOrderDetails(SkylineDbContext context, Guid orderId)
        {
            // Returns every job ticket row whose OrderId matches, materialised into a list. An
            // unknown id gives an empty list.
            return context.JobTicketTrackings.Where(o => o.OrderId == orderId).ToList();
        }

        /// <summary>
        /// Gets the order details to print.
        /// </summary>
        public static DataTable GetOrderDetailsToPrint(Guid orderId)
        {
            // Uses the same fourteen columns, joins and grouping as GetCompletedOrders, filtered
            // on one order with no completion or date condition.
            DataTable returnValue = new DataTable("orders");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(14);
            fields.DefineField(OrderFields.OrderId, 0, "OrderId");
            fields.DefineField(OrderFields.OrderDate, 1, "OrderDate");
            fields.DefineField(OrderFields.ShortOrderId, 2, "ShortOrderId");
            fields.DefineField(OrderFields.OrderComplete, 3, "OrderComplete");
            fields.DefineField(OrderFields.CompletedDate, 4, "CompletedDate");
            fields.DefineField(UserFields.UserName, 5, "UserName");
            fields.DefineField(PortalFields.PortalName, 6, "PortalName");
            fields.DefineField(JobTicketTrackingFields.DescriptiveName, 7, "DescriptiveName");
            fields.DefineField(JobTicketTrackingFields.NumberOfPages, 8, "NumberOfPages");
            fields.DefineField(JobTicketTrackingFields.DocumentQuantity, 9, "DocumentQuantity");
            fields.DefineField(JobTicketTrackingFields.DocumentName, 10, "DocumentName");
            fields.DefineField(JobTicketTrackingFields.BillingCode, 11, "BillingCode");
            fields.DefineField(JobTicketTrackingFields.OrderDetailId, 12, "OrderDetailId");
            fields.DefineField(CurrentTrackedOrderDetailsFields.CurrentOrderPriceId, 13, "CurrentOrderPriceId");
            
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId, JoinHint.Inner);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            bucket.PredicateExpression.AddWithAnd(OrderFields.OrderId == orderId);

            GroupByCollection groupBy = new GroupByCollection();
            groupBy.Add(fields[12]);
            groupBy.Add(fields[0]);
            groupBy.Add(fields[1]);
            groupBy.Add(fields[2]);
            groupBy.Add(fields[3]);
            groupBy.Add(fields[4]);
            groupBy.Add(fields[5]);
            groupBy.Add(fields[6]);
            groupBy.Add(fields[7]);
            groupBy.Add(fields[8]);
            groupBy.Add(fields[9]);
            groupBy.Add(fields[10]);
            groupBy.Add(fields[11]);
            groupBy.Add(fields[13]);

            adapter.FetchTypedList(fields, returnValue, bucket, 0, null, false, groupBy);

            return returnValue;
        }

        /// <summary>
        /// Gets the product elements of a given portal. Returns a DataTable containing the product elements.
        /// </summary>
        /// <param name="portalid">A given portal id</param>
        public static DataTable GetSelectedProductElemenby(Guid portalid)
        {
            // Reads eight product element columns for the portal, with no joins, grouping or sort.
            DataTable returnValue = new DataTable("ProductElement");

            ResultsetFields fields = new ResultsetFields(8);
            fields.DefineField(ProductElementFields.ElementId, 0, "ElementId");
            fields.DefineField(ProductElementFields.Name, 1, "Name");
            fields.DefineField(ProductElementFields.Type, 2, "Type");
            fields.DefineField(ProductElementFields.Value, 3, "Value");
            fields.DefineField(ProductElementFields.CustomXpath, 4, "CustomXpath");
            fields.DefineField(ProductElementFields.PortalId, 5, "PortalId");
            fields.DefineField(ProductElementFields.ElementLocXml, 6, "ElementLocXml");
            fields.DefineField(ProductElementFields.Order, 7, "Order");

            DataAccessAdapter adapter = new DataAccessAdapter();
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductElementFields.PortalId == portalid);

            adapter.FetchTypedList(fields, returnValue, bucket);

            return returnValue;
        }

        /// <summary>
        /// Gets the prices of the order details to print for a given order id. Returns a DataTable containing the order and item prices.
        /// </summary>
        /// <param name="orderId">A given order id</param>
        public static DataTable GetOrderDetailsToPrintPrices(Guid orderId)
        {
            // Returns the same price columns as GetCompletedOrderPrices for one order, whether or
            // not it is completed. Grouping removes the duplicate rows that the current-row join
            // creates.
            DataTable returnValue = new DataTable("orders");

            DataAccessAdapter adapter = new DataAccessAdapter();
            ResultsetFields fields = new ResultsetFields(6);
            fields.DefineField(OrderPriceTrackingFields.FullOrderCost, 0, "FullOrderCost");
            fields.DefineField(OrderPriceTrackingFields.Delivery, 1, "Delivery");
            fields.DefineField(OrderPriceTrackingFields.Priority, 2, "Priority");
            fields.DefineField(OrderItemPriceTrackingFields.TotalItemCost, 3, "TotalItemCost");
            fields.DefineField(OrderItemPriceTrackingFields.OrderDetailId, 4, "OrderDetailId");
            fields.DefineField(CurrentTrackedOrderDetailsFields.CurrentOrderPriceId, 5, "CurrentOrderPriceId");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId);
            bucket.Relations.Add(OrderPriceTrackingEntity.Relations.OrderItemPriceTrackingEntityUsingOrderPriceId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.PredicateExpression.Add(OrderFields.OrderId == orderId);

            GroupByCollection groupBy = new GroupByCollection();
            groupBy.Add(fields[4]);
            groupBy.Add(fields[0]);
            groupBy.Add(fields[1]);
            groupBy.Add(fields[2]);
            groupBy.Add(fields[3]);
            groupBy.Add(fields[5]);

            adapter.FetchTypedList(fields, returnValue, bucket, 0, null, false, groupBy);

            return returnValue;
        }

        /// <summary>
        /// Gets a order confirmation for a given order id. Returns a DataTable containing tracking information on a total order.
        /// </summary>
        /// <param name="orderId">A given order id</param>
        public static DataTable GetOrderConfirmation(Guid orderId)
        {
            DataTable returnValue = new DataTable("orders");

            DataAccessAdapter adapter = new DataAccessAdapter();
            // Returns 49 columns that combine the GetJobTicketDetailed layout with the order's
            // completion and price id columns, for every detail of one order. The joins follow
            // each detail's current row, so each detail appears through its current ticket.
            ResultsetFields fields = new ResultsetFields(49);
            fields.DefineField(OrderFields.OrderId, 0, "OrderId");
            fields.DefineField(OrderFields.OrderDate, 1, "OrderDate");
            fields.DefineField(OrderFields.ShortOrderId, 2, "ShortOrderId");
            fields.DefineField(OrderFields.OrderComplete, 3, "OrderComplete");
            fields.DefineField(OrderFields.CompletedDate, 4, "CompletedDate");
            fields.DefineField(UserFields.UserName, 5, "UserName");
            fields.DefineField(PortalFields.PortalName, 6, "PortalName");
            fields.DefineField(JobTicketTrackingFields.DescriptiveName, 7, "DescriptiveName");
            fields.DefineField(JobTicketTrackingFields.NumberOfPages, 8, "NumberOfPages");
            fields.DefineField(JobTicketTrackingFields.DocumentQuantity, 9, "DocumentQuantity");
            fields.DefineField(JobTicketTrackingFields.DocumentName, 10, "DocumentName");
            fields.DefineField(JobTicketTrackingFields.BillingCode, 11, "BillingCode");
            fields.DefineField(JobTicketTrackingFields.OrderDetailId, 12, "OrderDetailId");
            fields.DefineField(JobTicketTrackingFields.DateRequired, 13, "DateRequired");
            fields.DefineField(JobTicketTrackingFields.ServiceLevel, 14, "Priority");
            fields.DefineField(JobTicketTrackingFields.DeliveryMethod, 15, "DeliveryMethod");
            fields.DefineField(JobTicketTrackingFields.CustomerCompanyName, 16, "CustomerCompanyName");
            fields.DefineField(JobTicketTrackingFields.Street, 17, "Street");
            fields.DefineField(JobTicketTrackingFields.City, 18, "City");
            fields.DefineField(JobTicketTrackingFields.Region, 19, "Region");
            fields.DefineField(JobTicketTrackingFields.PostCode, 20, "PostCode");
            fields.DefineField(JobTicketTrackingFields.BindingType, 21, "Binding");
            fields.DefineField(JobTicketTrackingFields.Scaling, 22, "Scaling");
            fields.DefineField(JobTicketTrackingFields.DocumentUserNotes, 23, "DocumentUserNotes");
            fields.DefineField(DocumentBodyTrackingFields.MediaName, 24, "BodyMediaName");
            fields.DefineField(DocumentBodyTrackingFields.PrintedSides, 25, "BodyPrintedSides");
            fields.DefineField(DocumentBodyTrackingFields.MediaColour, 26, "BodyMediaColour");
            fields.DefineField(DocumentBodyTrackingFields.PrinterType, 27, "BodyPrinterType");
            fields.DefineField(DocumentBodyTrackingFields.NumUp, 28, "BodyNumUp");
            fields.DefineField(DocumentBodyTrackingFields.Laminated, 29, "BodyLaminated");
            fields.DefineField(DocumentBackCoverTrackingFields.MediaName, 30, "BCMediaName");
            fields.DefineField(DocumentBackCoverTrackingFields.PrintedSides, 31, "BCPrintedSides");
            fields.DefineField(DocumentBackCoverTrackingFields.MediaColour, 32, "BCMediaColour");
            fields.DefineField(DocumentBackCoverTrackingFields.PrinterType, 33, "BCPrinterType");
            fields.DefineField(DocumentBackCoverTrackingFields.NumUp, 34, "BCNumUp");
            fields.DefineField(DocumentBackCoverTrackingFields.Laminated, 35, "BCLaminated");
            fields.DefineField(DocumentFrontCoverTrackingFields.MediaName, 36, "FCMediaName");
            fields.DefineField(DocumentFrontCoverTrackingFields.PrintedSides, 37, "FCPrintedSides");
            fields.DefineField(DocumentFrontCoverTrackingFields.MediaColour, 38, "FCMediaColour");
            fields.DefineField(DocumentFrontCoverTrackingFields.PrinterType, 39, "FCPrinterType");
            fields.DefineField(DocumentFrontCoverTrackingFields.NumUp, 40, "FCNumUp");
            fields.DefineField(DocumentFrontCoverTrackingFields.Laminated, 41, "FCLaminated");
            fields.DefineField(ProductFields.Image, 42, "ProductImage");
            fields.DefineField(CurrentTrackedOrderDetailsFields.CurrentOrderPriceId, 43, "CurrentOrderPriceId");
            fields.DefineField(JobTicketTrackingFields.CustomerPrefix, 44, "CustomerPrefix");
            fields.DefineField(JobTicketTrackingFields.CustomerFirstName, 45, "CustomerFirstName");
            fields.DefineField(JobTicketTrackingFields.CustomerFamilyName, 46, "CustomerFamilyName");
            fields.DefineField(JobTicketTrackingFields.CustomerPhone, 47, "CustomerPhone");
            fields.DefineField(JobTicketTrackingFields.CustomerEmail, 48, "CustomerEmail");

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId);
            bucket.Relations.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderDetailEntityUsingOrderDetailId);
            bucket.Relations.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId);
            bucket.Relations.Add(OrderEntity.Relations.PortalEntityUsingPortalId);
            bucket.Relations.Add(OrderEntity.Relations.UserEntityUsingUserId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.DocumentBodyTrackingEntityUsingTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.DocumentBackCoverTrackingEntityUsingTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.DocumentFrontCoverTrackingEntityUsingTrackingId);
            bucket.Relations.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId);
            bucket.PredicateExpression.AddWithAnd(OrderFields.OrderId == orderId);

            // All 49 fields are grouped, starting with fields[12], and with the false
            // allowDuplicates argument this returns only distinct rows.
            GroupByCollection groupBy = new GroupByCollection();
            groupBy.Add(fields[12]);
            groupBy.Add(fields[0]);
            groupBy.Add(fields[1]);
            groupBy.Add(fields[2]);
            groupBy.Add(fields[3]);
            groupBy.Add(fields[4]);
            groupBy.Add(fields[5]);
            groupBy.Add(fields[6]);
            groupBy.Add(fields[7]);
            groupBy.Add(fields[8]);
            groupBy.Add(fields[9]);
            groupBy.Add(fields[10]);
            groupBy.Add(fields[11]);
            groupBy.Add(fields[13]);
            groupBy.Add(fields[14]);
            groupBy.Add(fields[15]);
            groupBy.Add(fields[16]);
            groupBy.Add(fields[17]);
            groupBy.Add(fields[18]);
            groupBy.Add(fields[19]);
            groupBy.Add(fields[20]);
            groupBy.Add(fields[21]);
            groupBy.Add(fields[22]);
            groupBy.Add(fields[23]);
            groupBy.Add(fields[24]);
            groupBy.Add(fields[25]);
            groupBy.Add(fields[26]);
            groupBy.Add(fields[27]);
            groupBy.Add(fields[28]);
            groupBy.Add(fields[29]);
            groupBy.Add(fields[30]);
            groupBy.Add(fields[31]);
            groupBy.Add(fields[32]);
            groupBy.Add(fields[33]);
            groupBy.Add(fields[34]);
            groupBy.Add(fields[35]);
            groupBy.Add(fields[36]);
            groupBy.Add(fields[37]);
            groupBy.Add(fields[38]);
            groupBy.Add(fields[39]);
            groupBy.Add(fields[40]);
            groupBy.Add(fields[41]);
            groupBy.Add(fields[42]);
            groupBy.Add(fields[43]);
            groupBy.Add(fields[44]);
            groupBy.Add(fields[45]);
            groupBy.Add(fields[46]);
            groupBy.Add(fields[47]);
            groupBy.Add(fields[48]);

            adapter.FetchTypedList(fields, returnValue, bucket, 0, null, false, groupBy);

            return returnValue;
        }

        /// <summary>
        /// Gets the order total prices. Returns an entity containing order price information.
        /// </summary>
        /// <param name="orderId">A given order id</param>
        public static OrderPriceTrackingEntity GetOrderTotalPrices(Guid orderId)
        {
            // Fetches all price rows for the order, newest first by DateChanged.
            var priceTrackingEntityCollection = new EntityCollection(new OrderPriceTrackingEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderPriceTrackingFields.OrderId == orderId);

            var sortExpression = new SortExpression(OrderPriceTrackingFields.DateChanged | SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceTrackingEntityCollection, bucket, 0, sortExpression);
            }

            // The first row is the latest. With none, a new unsaved entity is returned instead of
            // null, so callers receive an object holding default values.
            if (priceTrackingEntityCollection.Count > 0)
            {
                return (OrderPriceTrackingEntity)priceTrackingEntityCollection[0];
            }

            return new OrderPriceTrackingEntity();
        }

        /// <summary>
        /// Gets the item price by an order detail id. Returns the cost of an order item.
        /// </summary>
        /// <param name="orderDetailId">The order detail id.</param>
        public static decimal GetItemPrice(Guid orderDetailId)
        {
            // Loads the detail's current row, its current price row and that price's item rows.
            // The current row is found through a bucket filter, so a missing row gives an empty
            // collection and a price of 0.00.
            var currentTrackingCollection = new EntityCollection(new CurrentTrackedOrderDetailsEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(CurrentTrackedOrderDetailsFields.OrderDetailId == orderDetailId);

            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.CurrentTrackedOrderDetailsEntity);
            prefetch.Add(CurrentTrackedOrderDetailsEntity.PrefetchPathOrderPriceTracking)
                .SubPath.Add(OrderPriceTrackingEntity.PrefetchPathOrderItemPriceTracking);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(currentTrackingCollection, bucket, 0, null, prefetch);
            }

            if (currentTrackingCollection.Count > 0)
            {
                var currentTracking = (CurrentTrackedOrderDetailsEntity)currentTrackingCollection[0];

                // With a current price id, FindMatches returns the indexes of this detail's item
                // rows within the price's item collection, and the first match's TotalItemCost is
                // returned. If the price has no item row for the detail, index[0] throws. Example:
                // item rows for details A and B at indexes 0 and 1 return B's cost when asked for
                // B.
                if (currentTracking.CurrentOrderPriceId != null)
                {
                    var index = currentTracking.OrderPriceTracking.OrderItemPriceTracking.FindMatches(OrderItemPriceTrackingFields.OrderDetailId == orderDetailId);
                    return currentTracking.OrderPriceTracking.OrderItemPriceTracking[index[0]].TotalItemCost;
                }
                else
                {
                    // A current row with no price id is reported as 0.00, the same value as having
                    // no current row at all.
                    return 0.00m;
                }
            }

            return 0.00m;
        }

        /// <summary>
        /// Adds the new order price to tracking, returns the new Guid of the price. Use set set as the current order price.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="deliveryCost">The delivery cost.</param>
        /// <param name="priorityCost">The priority cost.</param>
        /// <param name="deliveryTaxAmount">The delivery tax amount.</param>
        /// <param name="fullOrderCost">The full order cost.</param>
        /// <param name="userId">The user id.</param>
        public static Guid AddNewOrderPriceToTracking(Guid orderId, decimal deliveryCost, decimal priorityCost, decimal deliveryTaxAmount, decimal fullOrderCost, Guid? userId)
        {
            // The key is generated here with Guid.NewGuid so it can be returned and passed to the
            // item and additional price methods. This method does not set DateChanged.
            OrderPriceTrackingEntity price = new OrderPriceTrackingEntity();
            price.OrderPriceId = Guid.NewGuid();
            price.OrderId = orderId;
            price.Delivery = deliveryCost;
            price.Priority = priorityCost;
            price.DeliveryTax = deliveryTaxAmount;
            price.FullOrderCost = fullOrderCost;
            price.UserId = userId;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(price);
            }

            // This id is not written to any current row here; AddNewOrderDetailPricesToTracking
            // does that for each detail through UpdateCurrentPriceTrackingId.
            return price.OrderPriceId;
        }

        /// <summary>
        /// Adds the new order detail prices to tracking, use set set as the current order price.
        /// </summary>
        /// <param name="orderPriceId">The order price id.</param>
        /// <param name="orderDetailId">The order detail id.</param>
        /// <param name="bodyMediaCost">The body media cost.</param>
        /// <param name="bodyPrintingCost">The body printing cost.</param>
        /// <param name="bodyLaminatingCost">The body laminating cost.</param>
        /// <param name="bodyLabourCost">The body labour cost.</param>
        /// <param name="bodyAdditionalCost">The body additional cost.</param>
        /// <param name="bodyTotalCost">The body total cost.</param>
        /// <param name="fCMediaCost">The FC media cost.</param>
        /// <param name="fCPrintingCost">The FC printing cost.</param>
        /// <param name="fCLaminatingCost">The FC laminating cost.</param>
        /// <param name="fCLabourCost">The FC labour cost.</param>
        /// <param name="fCAdditionalCost">The FC additional cost.</param>
        /// <param name="fCTotalCost">The FC total cost.</param>
        /// <param name="bCMediaCost">The BC media cost.</param>
        /// <param name="bCPrintingCost">The BC printing cost.</param>
        /// <param name="bCLaminatingCost">The BC laminating cost.</param>
        /// <param name="bCLabourCost">The BC labour cost.</param>
        /// <param name="bCAdditionalCost">The BC additional cost.</param>
        /// <param name="bCTotalCost">The BC total cost.</param>
        /// <param name="bindingCost">The binding cost.</param>
        /// <param name="additionalEach">The additional each.</param>
        /// <param name="additional">The additional.</param>
        /// <param name="productMarkUp">The product mark up.</param>
        /// <param name="taxAmount">The tax amount.</param>
        /// <param name="totalItemCost">The total item cost.</param>
        /// <param name="productPrice">The product price.</param>
        /// <param name="scalingCost">The scaling cost.</param>
        public static void AddNewOrderDetailPricesToTracking(Guid orderPriceId, Guid orderDetailId, decimal bodyMediaCost, 
            decimal bodyPrintingCost, decimal bodyLaminatingCost, decimal bodyLabourCost, decimal bodyAdditionalCost, decimal bodyTotalCost, 
            decimal fCMediaCost, decimal fCPrintingCost, decimal fCLaminatingCost, decimal fCLabourCost, decimal fCAdditionalCost, decimal fCTotalCost, 
            decimal bCMediaCost, decimal bCPrintingCost, decimal bCLaminatingCost, decimal bCLabourCost, decimal bCAdditionalCost, decimal bCTotalCost, 
            decimal bindingCost, decimal additionalEach, decimal additional, decimal productMarkUp, decimal taxAmount, decimal totalItemCost, decimal productPrice, decimal scalingCost)
        {
            // Adds one item price row per call, tied to the order price row by orderPriceId. Each
            // of the 26 cost arguments goes into its own column, and no totals are computed here,
            // so totalItemCost is stored exactly as passed.
            OrderItemPriceTrackingEntity itemPriceTrackingEntity = new OrderItemPriceTrackingEntity();
            itemPriceTrackingEntity.OrderPriceId = orderPriceId;
            itemPriceTrackingEntity.OrderDetailId = orderDetailId;
            itemPriceTrackingEntity.TotalBodyCost = bodyTotalCost;
            itemPriceTrackingEntity.TotalFrontCoverCost = fCTotalCost;
            itemPriceTrackingEntity.TotalBackCoverCost = bCTotalCost;
            itemPriceTrackingEntity.Binding = bindingCost;
            itemPriceTrackingEntity.ProductMarkUp = productMarkUp;

            itemPriceTrackingEntity.BackCoverPrintingCost = bCPrintingCost;
            itemPriceTrackingEntity.FrontCoverPrintingCost = fCPrintingCost;
            itemPriceTrackingEntity.BodyPrintingCost = bodyPrintingCost;

            itemPriceTrackingEntity.BackCoverLaminating = bCLaminatingCost;
            itemPriceTrackingEntity.FrontCoverLaminating = fCLaminatingCost;
            itemPriceTrackingEntity.BodyLaminating = bodyLaminatingCost;

            itemPriceTrackingEntity.ProductPrice = productPrice;

            itemPriceTrackingEntity.BackCoverLabour = bCLabourCost;
            itemPriceTrackingEntity.FrontCoverLabour = fCLabourCost;
            itemPriceTrackingEntity.BodyLabour = bodyLabourCost;

            itemPriceTrackingEntity.FrontCoverMediaCost = fCMediaCost;
            itemPriceTrackingEntity.BackCoverMediaCost = bCMediaCost;
            itemPriceTrackingEntity.BodyMediaCost = bodyMediaCost;

            itemPriceTrackingEntity.AdditionalFrontCoverCost = fCAdditionalCost;
            itemPriceTrackingEntity.AdditionalBackCoverCost = bCAdditionalCost;
            itemPriceTrackingEntity.AdditionalBodyCost = bodyAdditionalCost;

            // The additional argument goes to AdditionalFullDocCost and additionalEach goes to
            // AdditionalProductCost.
            itemPriceTrackingEntity.AdditionalFullDocCost = additional;
            itemPriceTrackingEntity.AdditionalProductCost = additionalEach;

            itemPriceTrackingEntity.Scaling = scalingCost;

            itemPriceTrackingEntity.ProductTax = taxAmount;
            itemPriceTrackingEntity.TotalItemCost = totalItemCost;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(itemPriceTrackingEntity);
            }

            // Runs after the item row is saved and points the detail's current row at this price.
            // If the detail has no current row, the item row stays saved and no pointer changes.
            UpdateCurrentPriceTrackingId(orderDetailId, orderPriceId);
        }

        /// <summary>
        /// Adds the new additional item information to the tracking system.
        /// </summary>
        /// <param name="orderPriceId">The order price id.</param>
        /// <param name="additionalPrices">The additional prices.</param>
        public static void AddAdditionalPricesToTracking(Guid orderPriceId, ArrayList additionalPrices)
        {
            // Each entry must be a string of the form description|price|id; 'Tabs|2.50|T1' stores
            // description Tabs, price 2.50 and id T1. An element that is not a string throws
            // InvalidCastException in the foreach. Checking Count first changes nothing for an
            // empty list.
            if (additionalPrices.Count > 0)
            {
                foreach (string price in additionalPrices)
                {
                    //array split description|price|id                      
                    var unparsedString = price.Split('|');
                    // Splits on every '|', so fewer than three parts throws
                    // IndexOutOfRangeException. A description that itself contains '|' shifts the
                    // later parts: 'A|B|2.50|T1' reads B as the price, which fails to parse.
                    var description = unparsedString[0];
                    // decimal.Parse uses the current culture, so whether '2,50' or '2.50' parses
                    // depends on the locale the process runs under.
                    var itemPrice = decimal.Parse(unparsedString[1]);
                    var id = unparsedString[2];

                    OrderAdditionalPriceTrackingEntity orderAdditionPriceTrackingEntity = new OrderAdditionalPriceTrackingEntity();
                    orderAdditionPriceTrackingEntity.OrderPriceId = orderPriceId;
                    orderAdditionPriceTrackingEntity.AdditionalDescription = description;
                    orderAdditionPriceTrackingEntity.AdditionalPrice = itemPrice;
                    orderAdditionPriceTrackingEntity.AdditionalPriceId = id;

                    // Each entry is saved with its own adapter as soon as it is parsed, so entries
                    // before a bad one stay saved when the exception is thrown.
                    using (var adapter = new DataAccessAdapter())
                    {
                        adapter.SaveEntity(orderAdditionPriceTrackingEntity);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the latest order price tracking from order detail id, returns an entity collection of order price tracking information.
        /// </summary>
        /// <param name="orderDetailId">A give order detail id.</param>
        public static EntityCollection GetLatestOrderPriceTrackingFromOrderDetailId(Guid orderDetailId)
        {
            // Finds the order through the detail with OrderManager.GetOrderDetail, then returns
            // every price row of that order, newest first, not only the latest. Index 0 is the
            // latest whenever any rows exist.
            var orderId = OrderManager.GetOrderDetail(orderDetailId).OrderId;
            var priceTrackingEntityCollection = new EntityCollection(new OrderPriceTrackingEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderPriceTrackingFields.OrderId == orderId);

            // Each price row comes with its order, its user and its additional price rows. It also
            // comes with its item price rows, each with its order detail and that detail's
            // document.
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.OrderPriceTrackingEntity);
            prefetch.Add(OrderPriceTrackingEntity.PrefetchPathOrder);
            prefetch.Add(OrderPriceTrackingEntity.PrefetchPathUser);
            prefetch.Add(OrderPriceTrackingEntity.PrefetchPathOrderAdditionalPriceTracking);
            prefetch.Add(OrderPriceTrackingEntity.PrefetchPathOrderItemPriceTracking).
                SubPath.Add(OrderItemPriceTrackingEntity.PrefetchPathOrderDetail).SubPath.Add(OrderDetailEntity.PrefetchPathDocument);

            var sortExpression = new SortExpression(OrderPriceTrackingFields.DateChanged | SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceTrackingEntityCollection, bucket, 0, sortExpression, prefetch);
            }

            return priceTrackingEntityCollection;
        }

        /// <summary>
        /// Gets the latest order price tracking id for an order. Returns the id of the latest order price tracking.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        public static Guid? GetLatestOrderPriceTrackingIdForOrder(Guid orderId)
        {
            // Runs the same newest-first query as GetOrderTotalPrices without a prefetch and
            // returns only the key. Null means the order has no price row.
            var priceTrackingEntityCollection = new EntityCollection(new OrderPriceTrackingEntityFactory());

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderPriceTrackingFields.OrderId == orderId);

            var sortExpression = new SortExpression(OrderPriceTrackingFields.DateChanged | SortOperator.Descending);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceTrackingEntityCollection, bucket, 0, sortExpression);
            }

            if (priceTrackingEntityCollection.Count > 0)
            {
                return ((OrderPriceTrackingEntity)(priceTrackingEntityCollection[0])).OrderPriceId;
            }

            return null;
        }

        /// <summary>
        /// Adds the printed information to printed tracking. Returns a boolean value indicating the success of the transaction.
        /// </summary>
        /// <param name="context">The database context</param>
        /// <param name="orderDetailId">The order detail id</param>
        /// <param name="orderId">The order id</param>
        /// <param name="productName">Name of the product</param>
        /// <param name="documentName">Name of the document</param>
        /// <param name="requestedCopies">The requested copies</param>
        /// <param name="printedCopies">The printed copies</param>
        /// <param name="dateRequired">The date required</param>
        /// <param name="priority">The priority</param>
        /// <param name="deliveryMethod">The delivery method</param>
        /// <param name="billingCode">The billing code</param>
        /// <param name="billingCodeName">Name of the billing code</param>
        /// <param name="billingCodeDescription">The billing code description</param>
        /// <param name="price">The price</param>
        /// <param name="printerName">Name of the printer</param>
        /// <param name="printerPdl">The printer PDL</param>
        /// <param name="printerType">Type of the printer</param>
        /// <param name="printedPages">The printed pages</param>
        /// <param name="totalPages">The total pages</param>
        /// <param name="collated">The collated</param>
        /// <param name="scaling">The scaling</param>
        /// <param name="binding">The binding</param>
        /// <param name="folding">The folding</param>
        /// <param name="holePunchin">The hole punchin</param>
        /// <param name="stapling">The stapling</param>
        /// <param name="bodyPaperName">Name of the body paper</param>
        /// <param name="bodyPaperType">Type of the body paper</param>
        /// <param name="bodyPaperSize">Size of the body paper</param>
        /// <param name="bodyPaperColour">Colour of the body paper</param>
        /// <param name="bodyPaperWeight">The body paper weight</param>
        /// <param name="bodyPrePunchedHoles">The body pre-punched holes</param>
        /// <param name="bodyPrintedSides">The body printed sides</param>
        /// <param name="bodyNumUp">The body num up</param>
        /// <param name="bodyLaminated">The body laminated</param>
        /// <param name="frontCoverPaperName">Name of the front cover paper</param>
        /// <param name="frontCoverPaperType">Type of the front cover paper</param>
        /// <param name="frontCoverPaperSize">Size of the front cover paper</param>
        /// <param name="frontCoverPaperColour">Colour of the front cover paper</param>
        /// <param name="frontCoverPaperWeight">The front cover paper weight</param>
        /// <param name="frontCoverPrePunchedHoles">The front cover pre-punched holes</param>
        /// <param name="frontCoverPrintedSides">The front cover printed sides</param>
        /// <param name="frontCoverNumUp">The front cover num up</param>
        /// <param name="frontCoverLaminated">The front cover laminated</param>
        /// <param name="backCoverPaperName">Name of the back cover paper</param>
        /// <param name="backCoverPaperType">Type of the back cover paper</param>
        /// <param name="backCoverPaperSize">Size of the back cover paper</param>
        /// <param name="backCoverPaperColour">Colour of the back cover paper</param>
        /// <param name="backCoverPaperWeight">The back cover paper weight</param>
        /// <param name="backCoverPrePunchedHoles">The back cover pre-punched holes</param>
        /// <param name="backCoverPrintedSides">The back cover printed sides</param>
        /// <param name="backCoverNumUp">The back cover num up</param>
        /// <param name="backCoverLaminated">The back cover laminated</param>
        /// <param name="username">The username</param>
        /// <param name="namePrefix">The name prefix</param>
        /// <param name="firstName">The firstname</param>
        /// <param name="familyName">The familyname</param>
        /// <param name="emailAddress">The email address</param>
        /// <param name="phoneNumber">The phone number</param>
        /// <param name="organisationName">The organisation name</param>
        /// <param name="street">The street</param>
        /// <param name="city">The city</param>
        /// <param name="region">The region</param>
        /// <param name="postCode">The post code</param>
        /// <param name="roleNames">The role names</param>
        /// <param name="roleDescriptions">The role descriptions</param>
        /// <param name="portalId">The portal id</param>
        /// <param name="portalName">Name of the portal</param>
        /// <param name="bodySheets">The body sheets</param>
        /// <param name="frontCoverSheets">The front cover sheets</param>
        /// <param name="backCoverSheets">The back cover sheets</param>
        /// <param name="printedSides">The printed sides</param>
        /// <param name="frontCoverPrinterType">Type of the front cover printer</param>
        /// <param name="backCoverPrinterType">Type of the back cover printer</param>
        /// <param name="customDocumentOption1">The custom document option1</param>
        /// <param name="customDocumentOption2">The custom document option2</param>
        /// <param name="customDocumentOption3">The custom document option3</param>
        /// <param name="customDocumentOption4">The custom document option4</param>
        /// <param name="customDocumentOption5">The custom document option5</param>
        /// <param name="customDocumentOption6">The custom document option6</param>
        public static bool AddPrintedInformationToPrintedTracking(
            SkylineEntities context,
            Guid orderDetailId,
            string orderId,
            string productName,
            string documentName,
            int requestedCopies,
            int printedCopies,
            DateTime? dateRequired,
            string priority,
            string deliveryMethod,
            string billingCode,
            string billingCodeName,
            string billingCodeDescription,
            decimal price,
            string printerName,
            string printerPdl,
            string printerType,
            int printedPages,
            int totalPages,
            bool? collated,
            string scaling,
            string binding,
            string folding,
            string holePunchin,
            string stapling,
            string bodyPaperName,
            string bodyPaperType,
            string bodyPaperSize,
            string bodyPaperColour,
            string bodyPaperWeight,
            string bodyPrePunchedHoles,
            string bodyPrintedSides,
            string bodyNumUp,
            string bodyLaminated,
            string frontCoverPaperName,
            string frontCoverPaperType,
            string frontCoverPaperSize,
            string frontCoverPaperColour,
            string frontCoverPaperWeight,
            string frontCoverPrePunchedHoles,
            string frontCoverPrintedSides,
            string frontCoverNumUp,
            string frontCoverLaminated,
            string backCoverPaperName,
            string backCoverPaperType,
            string backCoverPaperSize,
            string backCoverPaperColour,
            string backCoverPaperWeight,
            string backCoverPrePunchedHoles,
            string backCoverPrintedSides,
            string backCoverNumUp,
            string backCoverLaminated,
            string username,
            string namePrefix,
            string firstName,
            string familyName,
            string emailAddress,
            string phoneNumber,
            string organisationName,
            string street,
            string city,
            string region,
            string postCode,
            string roleNames,
            string roleDescriptions,
            Guid portalId,
            string portalName,
            int bodySheets,
            int frontCoverSheets,
            int backCoverSheets,
            string printedSides,
            string frontCoverPrinterType,
            string backCoverPrinterType,
            string customDocumentOption1,
            string customDocumentOption2,
            string customDocumentOption3,
            string customDocumentOption4,
            string customDocumentOption5,
            string customDocumentOption6
            )
        {
            // Create the PrintedTracking (without saving)
            var printedTracking = new Zalrivex.Skyline.EntityFramework.PrintedTracking();
            
            // A new key is made on each call, so calling twice for the same print adds two rows;
            // nothing here checks for an existing row.
            printedTracking.PrintedId = Guid.NewGuid();
            printedTracking.OrderId = orderId;
            printedTracking.OrderDetailId = orderDetailId;
            printedTracking.ProductName = productName;
            printedTracking.DocumentName = documentName;
            printedTracking.RequestedCopies = requestedCopies;
            printedTracking.PrintedCopies = printedCopies;
            // DatePrinted comes from DocumentManager.LocalDateTime for the portal, using this
            // method's context. This call runs before the try block, so an exception from it
            // propagates instead of producing false.
            printedTracking.DatePrinted = DocumentManager.LocalDateTime(portalId, context);
            printedTracking.DateRequired = dateRequired;
            printedTracking.Priority = priority;
            printedTracking.DeliveryMethod = deliveryMethod;
            // The billing code arguments are stored in the AccountCode, AccountCodeName and
            // AccountCodeDescription columns.
            printedTracking.AccountCode = billingCode;
            printedTracking.AccountCodeName = billingCodeName;
            printedTracking.AccountCodeDescription = billingCodeDescription;
            printedTracking.Price = price;
            printedTracking.PrinterName = printerName;
            printedTracking.PrinterPdl = printerPdl;
            printedTracking.PrinterType = printerType;
            printedTracking.PrintedPages = printedPages;
            printedTracking.TotalPages = totalPages;
            printedTracking.Collated = collated;
            printedTracking.Scaling = scaling;
            printedTracking.Binding = binding;
            printedTracking.Folding = folding;
            printedTracking.HolePunchin = holePunchin;
            printedTracking.Stapling = stapling;
            printedTracking.BodyPaperName = bodyPaperName;
            printedTracking.BodyPaperType = bodyPaperType;
            printedTracking.BodyPaperSize = bodyPaperSize;
            printedTracking.BodyPaperColour = bodyPaperColour;
            printedTracking.BodyPaperWeight = bodyPaperWeight;
            printedTracking.BodyPrePunchedHoles = bodyPrePunchedHoles;
            printedTracking.BodyPrintedSides = bodyPrintedSides;
            printedTracking.BodyNumUp = bodyNumUp;
            printedTracking.BodyLaminated = bodyLaminated;
            printedTracking.FrontCoverPaperName = frontCoverPaperName;
            printedTracking.FrontCoverPaperType = frontCoverPaperType;
            printedTracking.FrontCoverPaperSize = frontCoverPaperSize;
            printedTracking.FrontCoverPaperSize = frontCoverPaperSize;
            printedTracking.FrontCoverPaperColour = frontCoverPaperColour;
            printedTracking.FrontCoverPaperWeight = frontCoverPaperWeight;
            printedTracking.FrontCoverPrePunchedHoles = frontCoverPrePunchedHoles;
            printedTracking.FrontCoverPrintedSides = frontCoverPrintedSides;
            printedTracking.FrontCoverNumUp = frontCoverNumUp;
            printedTracking.FrontCoverLaminated = frontCoverLaminated;
            printedTracking.BackCoverPaperName = backCoverPaperName;
            printedTracking.BackCoverPaperType = backCoverPaperType;
            printedTracking.BackCoverPaperSize = backCoverPaperSize;
            printedTracking.BackCoverPaperColour = backCoverPaperColour;
            printedTracking.BackCoverPaperWeight = backCoverPaperWeight;
            printedTracking.BackCoverPrePunchedHoles = backCoverPrePunchedHoles;
            printedTracking.BackCoverPrintedSides = backCoverPrintedSides;
            printedTracking.BackCoverNumUp = backCoverNumUp;
            printedTracking.BackCoverLaminated = backCoverLaminated;
            printedTracking.Username = username;
            printedTracking.NamePrefix = namePrefix;
            printedTracking.FirstName = firstName;
            printedTracking.FamilyName = familyName;
            printedTracking.EmailAddress = emailAddress;
            printedTracking.PhoneNumber = phoneNumber;
            printedTracking.OrganisationName = organisationName;
            printedTracking.Street = street;
            printedTracking.City = city;
            printedTracking.Region = region;
            printedTracking.PostCode = postCode;
            printedTracking.RoleNames = roleNames;
            printedTracking.RoleDescriptions = roleDescriptions;
            printedTracking.PortalId = portalId;
            printedTracking.PortalName = portalName;
            printedTracking.BodySheets = bodySheets;
            printedTracking.FrontCoverSheets = frontCoverSheets;
            printedTracking.BackCoverSheets = backCoverSheets;
            printedTracking.PrintedSides = printedSides;
            printedTracking.FrontCoverPrinterType = frontCoverPrinterType;
            printedTracking.BackCoverPrinterType = backCoverPrinterType;
            printedTracking.CustomDocumentOption1 = customDocumentOption1;
            printedTracking.CustomDocumentOption2 = customDocumentOption2;
            printedTracking.CustomDocumentOption3 = customDocumentOption3;
            printedTracking.CustomDocumentOption4 = customDocumentOption4;
            printedTracking.CustomDocumentOption5 = customDocumentOption5;
            printedTracking.CustomDocumentOption6 = customDocumentOption6;


            // Add the PrintedTracking into the context
            try
            {
                // Add and SaveChanges are the only steps inside the try. Any exception they throw
                // is caught and turned into false, so the caller learns nothing about why the save
                // failed.
                context.PrintedTrackings.Add(printedTracking);
                context.SaveChanges();
            }
            catch (Exception)
            {
                return false;
            }
            
            // True only after SaveChanges returned without throwing.
            return true;
        }
    }
}

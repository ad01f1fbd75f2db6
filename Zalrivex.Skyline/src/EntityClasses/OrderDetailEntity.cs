/*
 * Exposes values from the order detail's JDF job ticket, held in the Jdf string, as typed
 * properties, each bound to one path taken from the Xpath object. A get calls
 * JdfHelper.GetJdfValue with that path and the current Jdf. Most properties keep the result in a
 * private field and read the ticket again only while that field is null or empty; the integer
 * counts use zero or below one as that marker instead, and the three billing properties read anew
 * on every get. A set stores the value in the field and then replaces Jdf with what
 * JdfHelper.UpdateJdf returns, so the field and the ticket change together. Xpath must be assigned
 * before any of these properties is used, because every accessor dereferences it.
 */
namespace Zalrivex.Skyline.EntityClasses
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Zalrivex.Skyline.EntityLayer;
    using Zalrivex.Skyline.EntityLayer.Configuration;
    using Zalrivex.Skyline.FactoryClasses;
    using Zalrivex.Skyline.HelperClasses;
    using Zalrivex.Skyline.Library;
    using Zalrivex.Skyline.Library.Enums;

    /// <summary>
    /// Entity class which represents the entity 'OrderDetail'.<br/><br/>
    /// 
    /// </summary>
    [Serializable()]
    [XmlSchemaProvider("GetEntitySchema")]
    public partial class OrderDetailEntity : CommonEntityBase, ISerializable
    {
        /// <summary>
        /// String fields that cache ticket values. Where a Jdf property below uses one of them, a
        /// null or empty value is what makes the next get read the ticket again.
        /// </summary>
        private string documentBodyBackCoating;
        private string BackCoverBackCoating;
        private string backcoverdescriptiveid;
        private string backcoverdescriptivename;
        private string backcoverdescriptivenodeid;
        private string backcoverfinishedsizep;
        private string backcoverfinishedsize;
        private string backcoverprepunchedholes;
        private string BackCoverFrontCoating;
        private string backcovermediacolour;
        private string backcovermedianame;
        private string backcovermediaopacity;
        private string backcovermediatype;
        private string backcoverproductiontype;
        private string backcovermediaweight;
        private string BackCoverNumUp;
        private string BackCoverPrintedSides;
        private string BackCoverPrinterType;
        private string backcoverlaminated;
        /// <summary>
        /// The three billing fields are overwritten on every get of their properties. They
        /// therefore hold whatever the last read or write produced, rather than acting as a cache
        /// that skips the read.
        /// </summary>
        private string billingCode;
        private string billingCodeName;
        private string billingCodeDescription;
        private string bindingholetype;
        private string bindingsaddlestitchstaples;
        private string bindingside;
        private string bindingsidestitchstaples;
        private string bindingtype;
        private string equitracFinishingType;
        private string folding;
        private string stapling;
        private string holepunch;
        private string city;
        private string companyname;
        private string customercompanyname;
        private string customercontacttype;
        private string customerfamilyname;
        private string customerfirstname;
        private string customerid;
        private string customerjobname;
        private string customerjobtitle;
        private string customernameprefix;
        private string customerorderid;
        private string customerref;
        private string customerrefs;
        /// <summary>
        /// Nullable so that "not read yet" can be told apart from a parsed date. JdfDateRequired
        /// reads the ticket only while this field has no value.
        /// </summary>
        private DateTime? dateRequired;
        private string descriptiveName;
        private string documentbackcoverid;
        private string documentbodydescriptivename;
        private string documentbodydoctype;
        private string documentbodyfinishedsize;
        private string equitracpapersize;
        private string documentbodyprepunchedholes;
        private string documentbodyid;
        private string documentbodymediacolour;
        private string documentbodymediaid;
        private string documentbodymedianame;
        private string documentbodymediaopacity;
        private string documentbodymediatype;
        private string documentbodymediaweight;
        private string documentbodynumup;
        private string documentbodyproductiontype;
        private string documentbodyorientation;
        private string documentbodyprintedsides;
        private string scaling;
        private string documentName;
        private string documentusernotes;
        private string documentbodylaminated;
        private string email;
        private string documentBodyFrontCoating;
        private string FrontCoverBackCoating;
        private string frontcoverdescriptivename;
        private string frontcoverfinishedsizep;
        private string frontcoverfinishedsize;
        private string frontcoverprepunchedholes;
        private string FrontCoverFrontCoating;
        private string frontcovermediacolour;
        private string frontcovermedianame;
        private string frontcovermediaopacity;
        private string frontcovermediatype;
        private string frontcovermediaweight;
        private string FrontCoverNumUp;
        private string FrontCoverPrintedSides;
        private string FrontCoverPrinterType;
        private string frontcoverproductiontype;
        private string frontcoverlaminated;
        private string HoleType;
        private string jdfdeliverymethod;
        private string jdfservicelevel;
        private string jdftimestamp;
        /// <summary>
        /// The page counts use any value below one as the "not read yet" marker. A stored count of
        /// 0 or -2 therefore also triggers a read of the ticket.
        /// </summary>
        private int numberofpages;
        private int totalnumberofpages;
        private string orderId;
        private string pdfName;
        private string phonenumber;
        private string postcode;
        private string documentbodyprintertype;
        /// <summary>
        /// Zero marks the quantity as unread, so JdfDocumentQuantity reads the ticket again each
        /// time it finds zero here.
        /// </summary>
        private int documentQuantity;
        private string region;
        private string street;
        private string uniqueId;
        /// <summary>
        /// Supplies the path for each Jdf property. It is dereferenced on every get and set, so a
        /// null value makes any of them throw NullReferenceException.
        /// </summary>
        private Xpath xpath;
        /// <summary>
        /// Related-entity collections, followed by single related entities. No Jdf property reads
        /// or writes them, so they are independent of the ticket cache fields above.
        /// </summary>
        private EntityCollection<JobTicketTrackingEntity> _jobTicketTracking;
        private EntityCollection<OrderItemPriceTrackingEntity> _orderItemPriceTracking;
        private EntityCollection<OrderStatusTrackingEntity> _orderStatusTracking;
        private EntityCollection<PriceQuoteEntity> _priceQuote;
        private EntityCollection<PrintedTrackingEntity> _printedTracking;
        private EntityCollection<OrderEntity> _orderCollectionViaJobTicketTracking;
        private EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaOrderStatusTracking;
        private EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaJobTicketTracking;
        private EntityCollection<OrderPriceTrackingEntity> _orderPriceTrackingCollectionViaOrderItemPriceTracking;
        private EntityCollection<PortalEntity> _portalCollectionViaJobTicketTracking;
        private EntityCollection<PrintstationEntity> _printstationCollectionViaOrderStatusTracking;
        private EntityCollection<UserEntity> _userCollectionViaOrderStatusTracking;
        private EntityCollection<UserEntity> _userCollectionViaJobTicketTracking;
        private DocumentEntity _document;
        private OrderEntity _order;
        private OrderDetailStatusEntity _orderDetailStatus;
        private PrintstationEntity _printstation;
        private ProductEntity _product;
        private CurrentTrackedOrderDetailsEntity _currentTrackedOrderDetails;
        /// <summary>
        /// Static, so both custom property dictionaries are shared by every OrderDetailEntity
        /// instance rather than held per order detail.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// XmlIgnore keeps the path object out of XmlSerializer output. Every Jdf property below
        /// carries the same attribute.
        /// </summary>
        [XmlIgnore]
        public Xpath Xpath
        {
            get
            {
                return this.xpath;
            }

            set
            {
                // Replacing Xpath does not clear any cached field. Lazily cached properties keep
                // values read through the old paths until they are set again or emptied, while the
                // billing properties switch to the new paths at once.
                this.xpath = value;
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.CustomerInfo)]
        public string JdfBillingCode
        {
            get
            {
                // Unlike the lazily cached properties further down, this reads the ticket on every
                // get and overwrites billingCode. The getter therefore reflects the current Jdf,
                // not the last value assigned here.
                this.billingCode = JdfHelper.GetJdfValue(this.Xpath.BillingCode, this.Jdf);
                return this.billingCode;
            }

            set
            {
                this.billingCode = value;
                // The field is assigned before UpdateJdf runs. If that call throws, billingCode
                // holds the new value while Jdf keeps the old one, and the next get overwrites the
                // field from the old ticket.
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BillingCode);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.CustomerInfo)]
        public string JdfBillingCodeName
        {
            get
            {
                // Same always-read pattern as JdfBillingCode, against the BillingCodeName path.
                this.billingCodeName = JdfHelper.GetJdfValue(this.Xpath.BillingCodeName, this.Jdf);
                return this.billingCodeName;
            }

            set
            {
                this.billingCodeName = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BillingCodeName);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.CustomerInfo)]
        public string JdfBillingCodeDescription
        {
            get
            {
                // Same always-read pattern again, against the BillingCodeDescription path.
                this.billingCodeDescription = JdfHelper.GetJdfValue(this.Xpath.BillingCodeDescription, this.Jdf);
                return this.billingCodeDescription;
            }

            set
            {
                this.billingCodeDescription = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BillingCodeDescription);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.CustomerInfo)]
        public DateTime? JdfDateRequired
        {
            get
            {
                // Only a missing value triggers a read. Once any date is stored, later changes to
                // Jdf made outside this setter are not picked up.
                if (!this.dateRequired.HasValue)
                {
                    var temp = JdfHelper.GetJdfValue(this.Xpath.DateRequired, this.Jdf);
                    // A null or empty ticket value leaves dateRequired null, so the next get tries
                    // the ticket again.
                    if (!string.IsNullOrEmpty(temp))
                    {
                        DateTime tempDate;
                        // TryParse uses the current culture and its result is not checked. On
                        // failure tempDate is DateTime.MinValue, which is then stored. Text that
                        // does not parse is returned as DateTime.MinValue and, because the field
                        // now has a value, is never read again.
                        DateTime.TryParse(temp, out tempDate);
                        this.dateRequired = tempDate;
                    }
                }

                return this.dateRequired;
            }

            set
            {
                this.dateRequired = value;
                // The date is written with the current culture's ToString format, the same culture
                // the getter's TryParse uses, so a round trip holds only under one culture.
                // Assigning null empties the field, so the next get reads the ticket again.
                this.Jdf = JdfHelper.UpdateJdf(value.ToString(), this.Jdf, this.Xpath.DateRequired);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.ProductInfo)]
        public int JdfDocumentQuantity
        {
            get
            {
            	// Zero doubles as "unread". A quantity of 0 set through the setter, or ticket text
            	// that fails to parse, makes every later get call the helper again.
            	if (documentQuantity == 0)
            	{
            		// TryParse writes straight into the field. Ticket text "25" sets
            		// documentQuantity to 25, and later gets return it without a read; text "abc"
            		// leaves the field at 0.
            		int.TryParse(JdfHelper.GetJdfValue(Xpath.DocumentQuantity, Jdf), out documentQuantity);
            	}
            	
                return documentQuantity;
            }

            set
            {
                // Storing the field first means any quantity other than zero that is set here is
                // returned by the next get without consulting the ticket.
                this.documentQuantity = value;
                this.Jdf = JdfHelper.UpdateJdf(value.ToString(), this.Jdf, this.Xpath.DocumentQuantity);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.ProductInfo)]
        public string JdfDocumentName
        {
            get
            {
            	// The string properties from here on cache lazily. A null or empty field triggers
            	// a read, and a ticket that yields an empty value keeps triggering a read on each
            	// access.
            	if (string.IsNullOrEmpty(documentName))
            	{
            		documentName = JdfHelper.GetJdfValue(Xpath.DocumentName, Jdf);
            	}
            	
                return documentName;
            }

            set
            {
                this.documentName = value;
                // Setting null or an empty string empties the cache, so the next get returns
                // whatever the updated ticket yields at this path.
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.DocumentName);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Others)]
        public int JdfNumberOfPages
        {
            get
            {
            	// The test is below one rather than equal to zero. A count set to 0 or less is
            	// never served from the field; the getter reads the ticket path again and returns
            	// whatever TryParse makes of it.
            	if (numberofpages < 1)
            	{
            		// Ticket text "48" sets numberofpages to 48. Text that does not parse as an
            		// int sets it to 0, which keeps the next get reading again.
            		int.TryParse(JdfHelper.GetJdfValue(Xpath.NumberOfPages, Jdf), out numberofpages);
            	}
            	
                return numberofpages;
            }

            set
            {
                this.numberofpages = value;
                this.Jdf = JdfHelper.UpdateJdf(value.ToString(), this.Jdf, this.Xpath.NumberOfPages);
            }
        }

		/// <summary>
		/// Carries no JdfGroups attribute, unlike the neighbouring JdfNumberOfPages, but otherwise
		/// follows the same below-one read rule.
		/// </summary>
		[XmlIgnore]
        public int JdfTotalNumberOfPages
        {
            get
            {
            	if (totalnumberofpages < 1)
            	{
            		// Reads the TotalNumberOfPages path, a separate ticket value from
            		// NumberOfPages. The two counts are cached independently, and nothing here
            		// keeps them consistent.
            		int.TryParse(JdfHelper.GetJdfValue(Xpath.TotalNumberOfPages, Jdf), out totalnumberofpages);
            	}
            	
                return totalnumberofpages;
            }

            set
            {
                this.totalnumberofpages = value;
                this.Jdf = JdfHelper.UpdateJdf(value.ToString(), this.Jdf, this.Xpath.TotalNumberOfPages);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Others)]
        public string JdfPdfName
        {
            get
            {
            	// Once a non-empty name is cached, changes made to Jdf by other means do not show
            	// here until the field is emptied through the setter.
            	if (string.IsNullOrEmpty(pdfName))
            	{
            		pdfName = JdfHelper.GetJdfValue(Xpath.PdfName, Jdf);
            	}
            	
                return pdfName;
            }

            set
            {
                this.pdfName = value;
                // Passing the value and the current Jdf into UpdateJdf, then reassigning Jdf to
                // the result, keeps the ticket text and this field in step after every set.
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.PdfName);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Others)]
        public string JdfDescriptiveName
        {
            get
            {
            	if (string.IsNullOrEmpty(descriptiveName))
            	{
            		// Same lazy read, against the DescriptiveName path.
            		descriptiveName = JdfHelper.GetJdfValue(Xpath.DescriptiveName, Jdf);
            	}
            	
            	return descriptiveName;
            }

            set
            {
                this.descriptiveName = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.DescriptiveName);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.CustomerInfo)]
        public string JdfOrderId
        {
            get
            {
            	if (string.IsNullOrEmpty(orderId))
            	{
            		// The order id comes from the ticket's OrderId path and is cached in its own
            		// field. Nothing here ties it to the _order relation declared above.
            		orderId = JdfHelper.GetJdfValue(Xpath.OrderId, Jdf);
					
            	}
            	
                return orderId;
            }

            set
            {
                this.orderId = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.OrderId);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.CustomerInfo)]
        public string JdfUniqueId
        {
            get
            {
            	if (string.IsNullOrEmpty(uniqueId))
            	{
            		// A unique id present in the ticket is read once per instance, unless the
            		// setter empties the field.
            		uniqueId = JdfHelper.GetJdfValue(Xpath.UniqueId, Jdf);
					
            	}
            	
                return uniqueId;
            }

            set
            {
                this.uniqueId = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.UniqueId);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Accounting)]
        public string JdfPhoneNumber
        {
            get
            {
            	// The Accounting properties from here through JdfPostcode read customer contact
            	// and address values through the Customer* paths, each cached in its own field.
            	if (string.IsNullOrEmpty(phonenumber))
            	{
            		phonenumber = JdfHelper.GetJdfValue(Xpath.CustomerPhoneNumber, Jdf);
            	}
            	
            	return phonenumber;
            }

            set
            {
                this.phonenumber = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.CustomerPhoneNumber);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Accounting)]
        public string JdfEmail
        {
            get
            {
            	if (string.IsNullOrEmpty(email))
            	{
            		email = JdfHelper.GetJdfValue(Xpath.CustomerEmail, Jdf);
            	}
            	
            	return email;
            }

            set
            {
                this.email = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.CustomerEmail);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Accounting)]
        public string JdfCompanyName
        {
            get
            {
            	if (string.IsNullOrEmpty(companyname))
            	{
					// Uses the companyname field with the CustomerCompanyName path. Setting this
					// property leaves the customercompanyname field untouched.
					companyname = JdfHelper.GetJdfValue(Xpath.CustomerCompanyName, Jdf);
				}
            	
            	return companyname;
            }

            set
            {
                this.companyname = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.CustomerCompanyName);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Accounting)]
        public string JdfCity
        {
            get
            {
            	if (string.IsNullOrEmpty(city))
            	{
            		// City, region, street and postcode are cached separately, so setting one
            		// address part does not clear or refresh the others.
            		city = JdfHelper.GetJdfValue(Xpath.CustomerCity, Jdf);
            	}
            	
            	return city;
            }

            set
            {
                this.city = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.CustomerCity);
            }
        }
        
		[XmlIgnore]
        [JdfGroups(JdfGroup.Accounting)]
        public string JdfRegion
        {
            get
            {
            	if (string.IsNullOrEmpty(region))
            	{
            		region = JdfHelper.GetJdfValue(Xpath.CustomerRegion, Jdf);
            	}
            	
            	return region;
            }

            set
            {
                this.region = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.CustomerRegion);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.Accounting)]
        public string JdfStreet
        {
            get
            {
            	if (string.IsNullOrEmpty(street))
            	{
            		street = JdfHelper.GetJdfValue(Xpath.CustomerStreet, Jdf);
            	}
            	
            	return street;
            }

            set
            {
                this.street = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.CustomerStreet);
            }
        }
        
		[XmlIgnore]
        [JdfGroups(JdfGroup.Accounting)]
        public string JdfPostcode
        {
            get
            {
            	if (string.IsNullOrEmpty(postcode))
            	{
            		// A postcode set here is returned by later gets without another read, as long
            		// as it is not null or empty.
            		postcode = JdfHelper.GetJdfValue(Xpath.CustomerPostCode, Jdf);
            	}
            	
            	return postcode;
            }

            set
            {
                this.postcode = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.CustomerPostCode);
            }
        }

		/// <summary>
		/// The back cover properties from here through JdfBackCoverLaminated all follow the lazy
		/// string pattern against BackCover* paths and carry the BackCoverInfo group.
		/// </summary>
		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverDescriptiveId
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverdescriptiveid))
            	{
                    // An id present in the ticket is read once. If the ticket holds nothing at
                    // this path, each get repeats the helper call.
                    backcoverdescriptiveid = JdfHelper.GetJdfValue(Xpath.BackCoverDescriptiveId, Jdf);
                }
            	
            	return backcoverdescriptiveid;
            }

            set
            {
                this.backcoverdescriptiveid = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverDescriptiveId);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverDescriptiveName
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverdescriptivename))
            	{
					backcoverdescriptivename = JdfHelper.GetJdfValue(Xpath.BackCoverDescriptiveName, Jdf);
				}
            	
            	return backcoverdescriptivename;
            }

            set
            {
                this.backcoverdescriptivename = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverDescriptiveName);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverDescriptiveNodeId
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverdescriptivenodeid))
            	{
                    backcoverdescriptivenodeid = JdfHelper.GetJdfValue(Xpath.BackCoverDescriptiveNodeId, Jdf);
                }
            	
            	return backcoverdescriptivenodeid;
            }

            set
            {
                this.backcoverdescriptivenodeid = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverDescriptiveNodeId);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverFinishedSizeP
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverfinishedsizep))
            	{
                    // FinishedSizeP and FinishedSize are separate paths with separate caches.
                    // Setting one does not clear or update the other.
                    backcoverfinishedsizep = JdfHelper.GetJdfValue(Xpath.BackCoverFinishedSizeP, Jdf);
                }
            	
            	return backcoverfinishedsizep;
            }

            set
            {
                this.backcoverfinishedsizep = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverFinishedSizeP);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverFinishedSize
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverfinishedsize))
            	{
                    backcoverfinishedsize = JdfHelper.GetJdfValue(Xpath.BackCoverFinishedSize, Jdf);
                }
            	
            	return backcoverfinishedsize;
            }

            set
            {
                this.backcoverfinishedsize = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverFinishedSize);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverPrePunchedHoles
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverprepunchedholes))
            	{
            		// The holes value stays a string as read from the ticket; no parsing happens
            		// here.
            		backcoverprepunchedholes = JdfHelper.GetJdfValue(Xpath.BackCoverPrePunchedHoles, Jdf);
            	}
            	
            	return backcoverprepunchedholes;
            }

            set
            {
                this.backcoverprepunchedholes = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverPrePunchedHoles);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverMediaColour
        {
            get
            {
            	if (string.IsNullOrEmpty(backcovermediacolour))
            	{
                    backcovermediacolour = JdfHelper.GetJdfValue(Xpath.BackCoverMediaColour, Jdf);
                }
            	
            	return backcovermediacolour;
            }

            set
            {
                this.backcovermediacolour = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverMediaColour);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverMediaName
        {
            get
            {
            	if (string.IsNullOrEmpty(backcovermedianame))
            	{
                    backcovermedianame = JdfHelper.GetJdfValue(Xpath.BackCoverMediaName, Jdf);
                }
            	
            	return backcovermedianame;
            }

            set
            {
                this.backcovermedianame = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverMediaName);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverMediaOpacity
        {
            get
            {
            	if (string.IsNullOrEmpty(backcovermediaopacity))
            	{
                    backcovermediaopacity = JdfHelper.GetJdfValue(Xpath.BackCoverMediaOpacity, Jdf);
                }
            	
            	return backcovermediaopacity;
            }

            set
            {
                this.backcovermediaopacity = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverMediaOpacity);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverMediaType
        {
            get
            {
            	if (string.IsNullOrEmpty(backcovermediatype))
            	{
                    backcovermediatype = JdfHelper.GetJdfValue(Xpath.BackCoverMediaType, Jdf);
                }
            	
            	return backcovermediatype;
            }

            set
            {
                this.backcovermediatype = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverMediaType);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverMediaWeight
        {
            get
            {
            	if (string.IsNullOrEmpty(backcovermediaweight))
            	{
                    // The media weight is also kept as ticket text rather than parsed into a
                    // number, so callers receive exactly what the helper returned.
                    backcovermediaweight = JdfHelper.GetJdfValue(Xpath.BackCoverMediaWeight, Jdf);
                }
            	
            	return backcovermediaweight;
            }

            set
            {
                this.backcovermediaweight = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverMediaWeight);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverProductionType
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverproductiontype))
            	{
                    backcoverproductiontype = JdfHelper.GetJdfValue(Xpath.BackCoverProductionType, Jdf);
                }
            	
            	return backcoverproductiontype;
            }

            set
            {
                this.backcoverproductiontype = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverProductionType);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BackCoverInfo)]
        public string JdfBackCoverLaminated
        {
            get
            {
            	if (string.IsNullOrEmpty(backcoverlaminated))
            	{
            		// Last of the BackCoverInfo properties; same read-once rule as the others in
            		// the group.
            		backcoverlaminated = JdfHelper.GetJdfValue(Xpath.BackCoverLaminated, Jdf);
            	}
            	
            	return backcoverlaminated;
            }

            set
            {
                this.backcoverlaminated = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BackCoverLaminated);
            }
        }

		/// <summary>
		/// The BindingInfo properties read Binding* paths. JdfFolding, further down, carries the
		/// same group although its path is Folding.
		/// </summary>
		[XmlIgnore]
        [JdfGroups(JdfGroup.BindingInfo)]
        public string JdfBindingSaddleStitchStaples
        {
            get
            {
            	if (string.IsNullOrEmpty(bindingsaddlestitchstaples))
            	{
                    bindingsaddlestitchstaples = JdfHelper.GetJdfValue(Xpath.BindingSaddleStitchStaples, Jdf);
                }
            	
            	return bindingsaddlestitchstaples;
            }

            set
            {
                this.bindingsaddlestitchstaples = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BindingSaddleStitchStaples);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BindingInfo)]
        public string JdfBindingSide
        {
            get
            {
            	if (string.IsNullOrEmpty(bindingside))
            	{
                    bindingside = JdfHelper.GetJdfValue(Xpath.BindingSide, Jdf);
                }
            	
            	return bindingside;
            }

            set
            {
                this.bindingside = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BindingSide);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BindingInfo)]
        public string JdfBindingSideStitchStaples
        {
            get
            {
            	if (string.IsNullOrEmpty(bindingsidestitchstaples))
            	{
                    // Side-stitch and saddle-stitch staples live at different paths. Each has its
                    // own cache, so setting one never changes what the other returns.
                    bindingsidestitchstaples = JdfHelper.GetJdfValue(Xpath.BindingSideStitchStaples, Jdf);
                }
            	
            	return bindingsidestitchstaples;
            }

            set
            {
                this.bindingsidestitchstaples = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BindingSideStitchStaples);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BindingInfo)]
        public string JdfBindingType
        {
        	get
            {
            	if (string.IsNullOrEmpty(bindingtype))
            	{
					// The binding type is read once while bindingtype is null or empty. A later
					// set replaces both the field and Jdf.
					bindingtype = JdfHelper.GetJdfValue(Xpath.BindingType, Jdf);
				}
            	
            	return bindingtype;
            }

            set
            {
                this.bindingtype = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.BindingType);
            }
        }

		/// <summary>
		/// Has no JdfGroups attribute, so it sits outside the groups the neighbouring binding
		/// properties declare. Reading and writing work the same way as for those properties.
		/// </summary>
		[XmlIgnore]
        public string JdfEquitracFinishingType
        {
            get
            {
            	if (string.IsNullOrEmpty(equitracFinishingType))
            	{
            		equitracFinishingType = JdfHelper.GetJdfValue(Xpath.EquitracFinishingType, Jdf);
            	}
            	
            	return equitracFinishingType;
            }

            set
            {
                this.equitracFinishingType = value;
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.EquitracFinishingType);
            }
        }

		[XmlIgnore]
        [JdfGroups(JdfGroup.BindingInfo)]
        public string JdfFolding
        {
        	get
            {
            	if (string.IsNullOrEmpty(folding))
            	{
					// Follows the same rule as the properties above: the ticket is read while
					// folding is null or empty.
					folding = JdfHelper.GetJdfValue(Xpath.Folding, Jdf);
				}
            	
            	return folding;
            }

            set
            {
                this.folding = value;
                // As with every setter here, Jdf is replaced by the helper's return value. Code
                // holding an earlier Jdf string does not see this change.
                this.Jdf = JdfHelper.UpdateJdf(value, this.Jdf, this.Xpath.Folding);
            }
        }
    }
}

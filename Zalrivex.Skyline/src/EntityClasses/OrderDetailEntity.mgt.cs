/*
 * Exposes single settings stored in the Jdf ticket string as separate string properties that read
 * and write that ticket. Each property pairs its own cache field with one Xpath member. The getter
 * fills the cache from Jdf through JdfHelper.GetJdfValue when the cache is null or empty. The
 * setter stores the value in the cache and replaces Jdf with the string JdfHelper.UpdateJdf
 * returns. Apart from Jdf itself, the properties share no state, so writes through several setters
 * chain: each rewrites the ticket left by the one before. The JdfGroups attribute tags most
 * properties with a section such as Customer, Order or DocumentBody, and XmlIgnore keeps most of
 * them out of XML output.
 */
namespace Zalrivex.Skyline.EntityClasses
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using System.Linq;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using Zalrivex.Skyline.EntityLayer;
	using Zalrivex.Skyline.EntityLayer.Configuration;
    using Zalrivex.Skyline.Library;
    using Zalrivex.Skyline.Library.Enums;

	/// <summary>
	/// Entity class which represents the entity 'OrderDetail'.<br/><br/>
	/// </summary>
	public partial class OrderDetailEntity : CommonEntityBase, ISerializable
	{
        /// <summary>
        /// XmlIgnore keeps this value out of XML serialization. The same data already travels
        /// inside Jdf, so it would otherwise be written twice.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentPosting)]
        public string JdfStapling
        {
            get
            {
                // Both null and empty count as "not cached". A field whose ticket value is empty
                // is looked up again on every read instead of once, and the result is the same
                // each time.
                if (string.IsNullOrEmpty(stapling))
                {
                    // Reads from the ticket on first access only. After a non-empty value is
                    // stored, later reads come from the field even if Jdf is changed by other
                    // code, so the field can fall behind the ticket.
                    stapling = JdfHelper.GetJdfValue(Xpath.Stapling, Jdf);
                }

                // Returns whatever the field now holds. If the lookup also gave back null or
                // empty, that value is returned as is, and no default is put in its place.
                return stapling;
            }

            set
            {
                // The cache is set before the ticket is rewritten, so a later get returns this
                // value without parsing. Setting null or empty clears the cache, and the next get
                // reads the ticket again.
                stapling = value;
                // UpdateJdf returns the rewritten ticket, and it must be assigned back to Jdf.
                // Without that assignment the change would exist only in the cache and would be
                // lost when the entity is saved or serialized.
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.Stapling);
            }
        }

        /// <summary>
        /// Follows the same read-once, write-through pattern as JdfStapling, using Xpath.HolePunch.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentPosting)]
        public string JdfHolePunch
        {
            // Reads go through holepunch, a field no other property touches. A stapling write
            // leaves this cached value alone, even though both setters rewrite the same Jdf
            // string.
            get
            {
                if (string.IsNullOrEmpty(holepunch))
                {
                    // Example: the cache is empty and the ticket holds a hole-punch value. The
                    // first read stores that value here, and the second read returns it without
                    // passing Jdf to GetJdfValue again.
                    holepunch = JdfHelper.GetJdfValue(Xpath.HolePunch, Jdf);
                }

                return holepunch;
            }

            set
            {
                holepunch = value;
                // Jdf is passed in and reassigned in one statement, so the rewrite starts from the
                // ticket as other setters left it. Setting JdfStapling and then JdfHolePunch keeps
                // both changes.
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.HolePunch);
            }
        }

        /// <summary>
        /// Customer section. Each property here reads and writes its own Xpath member and follows
        /// the same caching rules as JdfStapling.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerCompanyName
        {
            // Company name is the first of the Customer properties. Each one caches in its own
            // field, so reading one fills only that field and leaves the other customer fields
            // empty until they are read.
            get
            {
                if (string.IsNullOrEmpty(customercompanyname))
                {
                    // Each Customer getter has this shape, and only the cache field and the Xpath
                    // member change. A new property needs its own field and its own Xpath member,
                    // or it would share another property's cache or ticket path.
                    customercompanyname = JdfHelper.GetJdfValue(Xpath.CustomerCompanyName, Jdf);
                }

                return customercompanyname;
            }

            set
            {
                // If UpdateJdf throws on the next line, this field already holds the new name
                // while Jdf keeps the old one. Later reads then return the new name from the
                // cache.
                customercompanyname = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerCompanyName);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerContactType
        {
            // Contact type carries the same Customer tag as the name fields, so a selection by
            // JdfGroup.Customer returns it along with them.
            get
            {
                if (string.IsNullOrEmpty(customercontacttype))
                {
                    // The value comes back as the ticket's string. The property does not check it
                    // against any list of allowed contact types.
                    customercontacttype = JdfHelper.GetJdfValue(Xpath.CustomerContactType, Jdf);
                }

                return customercontacttype;
            }

            set
            {
                customercontacttype = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerContactType);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerFamilyName
        {
            get
            {
                if (string.IsNullOrEmpty(customerfamilyname))
                {
                    // Family name and first name are read from separate paths. Neither getter
                    // combines them, so a caller who wants a full name builds it from both
                    // properties.
                    customerfamilyname = JdfHelper.GetJdfValue(Xpath.CustomerFamilyName, Jdf);
                }

                return customerfamilyname;
            }

            set
            {
                // Setting null stores null here, so the next get goes back to GetJdfValue. It then
                // returns whatever UpdateJdf left at that path for a null value.
                customerfamilyname = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerFamilyName);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerFirstName
        {
            get
            {
                if (string.IsNullOrEmpty(customerfirstname))
                {
                    customerfirstname = JdfHelper.GetJdfValue(Xpath.CustomerFirstName, Jdf);
                }

                return customerfirstname;
            }

            set
            {
                // Assigning the same name twice calls UpdateJdf twice. The setter does not compare
                // the new value with the cached one first.
                customerfirstname = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerFirstName);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerId
        {
            get
            {
                if (string.IsNullOrEmpty(customerid))
                {
                    // The id is handled as text. Nothing in this getter trims or parses it, so
                    // leading zeros or spaces in the returned string stay as they are.
                    customerid = JdfHelper.GetJdfValue(Xpath.CustomerId, Jdf);
                }

                return customerid;
            }

            set
            {
                customerid = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerId);
            }
        }

        /// <summary>
        /// Tagged with the Order group, not Customer, even though the name starts with Customer.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.Order)]
        public string JdfCustomerJobName
        {
            // Reading and writing work exactly as in the Customer properties; only the group tag
            // differs. Moving this property to another group changes which group selections
            // include it, not how it is stored.
            get
            {
                if (string.IsNullOrEmpty(customerjobname))
                {
                    customerjobname = JdfHelper.GetJdfValue(Xpath.CustomerJobName, Jdf);
                }

                return customerjobname;
            }

            set
            {
                customerjobname = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerJobName);
            }
        }

        /// <summary>
        /// Job title is tagged Customer, unlike JdfCustomerJobName just above it, which is tagged
        /// Order.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerJobTitle
        {
            get
            {
                if (string.IsNullOrEmpty(customerjobtitle))
                {
                    customerjobtitle = JdfHelper.GetJdfValue(Xpath.CustomerJobTitle, Jdf);
                }

                return customerjobtitle;
            }

            set
            {
                customerjobtitle = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerJobTitle);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerNamePrefix
        {
            get
            {
                if (string.IsNullOrEmpty(customernameprefix))
                {
                    customernameprefix = JdfHelper.GetJdfValue(Xpath.CustomerNamePrefix, Jdf);
                }

                // An unset prefix yields whatever GetJdfValue returned, null or empty. The next
                // read repeats the lookup, because the cache test treats null and empty the same
                // way.
                return customernameprefix;
            }

            set
            {
                customernameprefix = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerNamePrefix);
            }
        }

        /// <summary>
        /// Order group. The XPath member is spelled CustomerOrderID, with a capital D, unlike the
        /// property name.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.Order)]
        public string JdfCustomerOrderId
        {
            get
            {
                if (string.IsNullOrEmpty(customerorderid))
                {
                    // No numeric conversion happens here, so there is no zero default: the caller
                    // gets exactly the string GetJdfValue returned for this path.
                    customerorderid = JdfHelper.GetJdfValue(Xpath.CustomerOrderID, Jdf);
                }

                return customerorderid;
            }

            set
            {
                // The id is written as given. Nothing here checks that it is unique or that it
                // matches any other record.
                customerorderid = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerOrderID);
            }
        }

        /// <summary>
        /// JdfCustomerRef and JdfCustomerRefs are separate values with separate ticket paths and
        /// separate caches. Setting one does not change the other.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerRef
        {
            get
            {
                if (string.IsNullOrEmpty(customerref))
                {
                    customerref = JdfHelper.GetJdfValue(Xpath.CustomerRef, Jdf);
                }

                return customerref;
            }

            set
            {
                customerref = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerRef);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.Customer)]
        public string JdfCustomerRefs
        {
            get
            {
                if (string.IsNullOrEmpty(customerrefs))
                {
                    // The plural value is read as one string, and the getter does not split it
                    // into separate references.
                    customerrefs = JdfHelper.GetJdfValue(Xpath.CustomerRefs, Jdf);
                }

                return customerrefs;
            }

            set
            {
                // The setter passes the whole plural string to UpdateJdf in one call; there is no
                // update per reference.
                customerrefs = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.CustomerRefs);
            }
        }

        /// <summary>
        /// Only property in the DocumentBack group. It caches on first non-empty read, as the
        /// others do.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBack)]
        public string JdfDocumentBackCoverId
        {
            get
            {
                if (string.IsNullOrEmpty(documentbackcoverid))
                {
                    // An empty back cover id in the ticket never fills this cache, so each read of
                    // the property calls GetJdfValue again until a non-empty value shows up.
                    documentbackcoverid = JdfHelper.GetJdfValue(Xpath.DocumentBackCoverId, Jdf);
                }

                return documentbackcoverid;
            }

            set
            {
                // After this set, the back cover id comes from the cache until it is set again to
                // null or empty. Assigning a whole new Jdf does not reset it.
                documentbackcoverid = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBackCoverId);
            }
        }

        /// <summary>
        /// Document body section. Each property below has its own cache field and ticket path.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyDescriptiveName
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodydescriptivename))
                {
                    // Each body lookup is a separate GetJdfValue call on the full Jdf string, so
                    // the first reads of several body properties pass the ticket to GetJdfValue
                    // once per property.
                    documentbodydescriptivename = JdfHelper.GetJdfValue(Xpath.DocumentBodyDescriptiveName, Jdf);
                }

                return documentbodydescriptivename;
            }

            set
            {
                documentbodydescriptivename = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyDescriptiveName);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyDocType
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodydoctype))
                {
                    documentbodydoctype = JdfHelper.GetJdfValue(Xpath.DocumentBodyDocType, Jdf);
                }

                return documentbodydoctype;
            }

            set
            {
                // Changing the doc type does not reset any other body field; cached media or size
                // values stay as they were.
                documentbodydoctype = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyDocType);
            }
        }

        /// <summary>
        /// Body finished size is a separate ticket path from the paper size in
        /// JdfEquitracPaperSize. Setting one does not update the other.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyFinishedSize
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodyfinishedsize))
                {
                    documentbodyfinishedsize = JdfHelper.GetJdfValue(Xpath.DocumentBodyFinishedSize, Jdf);
                }

                return documentbodyfinishedsize;
            }

            set
            {
                documentbodyfinishedsize = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyFinishedSize);
            }
        }

        /// <summary>
        /// This property has no JdfGroups attribute, so code that selects properties by group never
        /// picks it up. It still reads and writes the ticket like the others.
        /// </summary>
        [XmlIgnore]
        public string JdfEquitracPaperSize
        {
            get
            {
                if (string.IsNullOrEmpty(equitracpapersize))
                {
                    equitracpapersize = JdfHelper.GetJdfValue(Xpath.EquitracPaperSize, Jdf);
                }

                return equitracpapersize;
            }

            set
            {
                // The ticket still gets this value on every set. Leaving out the group tag affects
                // only selection by group, not what Jdf holds.
                equitracpapersize = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.EquitracPaperSize);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyPrePunchedHoles
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodyprepunchedholes))
                {
                    // Body holes are a setting of their own. JdfFrontCoverPrePunchedHoles reads a
                    // different path, so the two values can disagree.
                    documentbodyprepunchedholes = JdfHelper.GetJdfValue(Xpath.DocumentBodyPrePunchedHoles, Jdf);
                }

                return documentbodyprepunchedholes;
            }

            set
            {
                documentbodyprepunchedholes = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyPrePunchedHoles);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyId
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodyid))
                {
                    // The id is taken as text and is not compared here with JdfDocumentBackCoverId
                    // or any other id property.
                    documentbodyid = JdfHelper.GetJdfValue(Xpath.DocumentBodyId, Jdf);
                }

                return documentbodyid;
            }

            set
            {
                documentbodyid = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyId);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyMediaColour
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodymediacolour))
                {
                    documentbodymediacolour = JdfHelper.GetJdfValue(Xpath.DocumentBodyMediaColour, Jdf);
                }

                return documentbodymediacolour;
            }

            set
            {
                documentbodymediacolour = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyMediaColour);
            }
        }

        /// <summary>
        /// The body media properties (colour, id, name, opacity, type and weight) each have their
        /// own path. Setting several of them runs UpdateJdf once per property, and each pass starts
        /// from the Jdf the pass before produced.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyMediaId
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodymediaid))
                {
                    documentbodymediaid = JdfHelper.GetJdfValue(Xpath.DocumentBodyMediaId, Jdf);
                }

                return documentbodymediaid;
            }

            set
            {
                documentbodymediaid = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyMediaId);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyMediaName
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodymedianame))
                {
                    documentbodymedianame = JdfHelper.GetJdfValue(Xpath.DocumentBodyMediaName, Jdf);
                }

                return documentbodymedianame;
            }

            set
            {
                documentbodymedianame = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyMediaName);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyMediaOpacity
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodymediaopacity))
                {
                    // Opacity, like weight and type, comes back as text, and this getter enforces
                    // no numeric range.
                    documentbodymediaopacity = JdfHelper.GetJdfValue(Xpath.DocumentBodyMediaOpacity, Jdf);
                }

                return documentbodymediaopacity;
            }

            set
            {
                documentbodymediaopacity = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyMediaOpacity);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyMediaType
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodymediatype))
                {
                    documentbodymediatype = JdfHelper.GetJdfValue(Xpath.DocumentBodyMediaType, Jdf);
                }

                return documentbodymediatype;
            }

            set 
            {
                documentbodymediatype = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyMediaType);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyMediaWeight
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodymediaweight))
                {
                    // Weight is a string like the rest, so its units and number format are
                    // whatever the ticket holds.
                    documentbodymediaweight = JdfHelper.GetJdfValue(Xpath.DocumentBodyMediaWeight, Jdf);
                }

                return documentbodymediaweight;
            }

            set
            {
                documentbodymediaweight = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyMediaWeight);
            } 
        }

        /// <summary>
        /// The value is kept as the ticket's raw string. It is not parsed as a number here, so a
        /// non-numeric entry passes through unchanged.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyNumUp
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodynumup))
                {
                    documentbodynumup = JdfHelper.GetJdfValue(Xpath.DocumentBodyNumUp, Jdf);
                }

                return documentbodynumup;
            }

            set
            {
                // A caller with a number must turn it into a string first. The string given is
                // cached and written exactly as it is.
                documentbodynumup = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyNumUp);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyOrientation
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodyorientation))
                {
                    documentbodyorientation = JdfHelper.GetJdfValue(Xpath.DocumentBodyOrientation, Jdf);
                }

                return documentbodyorientation;
            }

            set
            {
                documentbodyorientation = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyOrientation);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyPrintedSides
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodyprintedsides))
                {
                    // Printed sides comes back as the ticket's text, so any mapping to one-sided
                    // or two-sided printing happens outside this getter.
                    documentbodyprintedsides = JdfHelper.GetJdfValue(Xpath.DocumentBodyPrintedSides, Jdf);
                }

                return documentbodyprintedsides;
            }

            set
            {
                documentbodyprintedsides = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyPrintedSides);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyLaminated
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodylaminated))
                {
                    // The laminated value stays a string. An empty ticket value is not read as
                    // false; it leaves the cache empty, so the next get asks the ticket again.
                    documentbodylaminated = JdfHelper.GetJdfValue(Xpath.DocumentBodyLaminated, Jdf);
                }

                return documentbodylaminated;
            }

            set
            {
                documentbodylaminated = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyLaminated);
            }
        }

        /// <summary>
        /// Scaling is grouped with the document body, even though its field name has no body
        /// prefix.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfScaling
        {
            get
            {
                if (string.IsNullOrEmpty(scaling))
                {
                    // Scaling is cached like the others. A later change to a finished size does
                    // not recalculate or clear it.
                    scaling = JdfHelper.GetJdfValue(Xpath.Scaling, Jdf);
                }

                return scaling;
            }

            set
            {
                scaling = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.Scaling);
            }
        }

        /// <summary>
        /// This property has no XmlIgnore, unlike its neighbours, so XML serialization writes it
        /// alongside Jdf. Serializing it runs the getter, which fills the cache from the ticket.
        /// </summary>
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyProductionType
        {
            get
            {
                if (string.IsNullOrEmpty(documentbodyproductiontype))
                {
                    documentbodyproductiontype = JdfHelper.GetJdfValue(Xpath.DocumentBodyProductionType, Jdf);
                }

                return documentbodyproductiontype;
            }

            set
            {
                // If XML deserialization sets this property, the setter runs like any other call.
                // The cache takes the value, and UpdateJdf runs against whatever Jdf holds at that
                // moment.
                documentbodyproductiontype = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyProductionType);
            }
        }

        /// <summary>
        /// The front and back coatings use different XPath members and different cache fields, so
        /// each side is read and written on its own.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyFrontCoating
        {
            get
            {
                if (string.IsNullOrEmpty(documentBodyFrontCoating))
                {
                    documentBodyFrontCoating = JdfHelper.GetJdfValue(Xpath.DocumentBodyFrontCoating, Jdf);
                }

                return documentBodyFrontCoating;
            }

            set
            {
                documentBodyFrontCoating = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyFrontCoating);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentBody)]
        public string JdfDocumentBodyBackCoating
        {
            get
            {
                // Every getter repeats the empty test and the lookup itself rather than calling a
                // shared helper. A change to the caching rule therefore has to be made in each
                // getter.
                if (string.IsNullOrEmpty(documentBodyBackCoating))
                {
                    documentBodyBackCoating = JdfHelper.GetJdfValue(Xpath.DocumentBodyBackCoating, Jdf);
                }

                return documentBodyBackCoating;
            }

            set
            {
                documentBodyBackCoating = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyBackCoating);
            }
        }

        /// <summary>
        /// The only property in the Document group. Notes are stored verbatim in the ticket through
        /// UpdateJdf.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.Document)]
        public string JdfDocumentUserNotes
        {
            get
            {
                if (string.IsNullOrEmpty(documentusernotes))
                {
                    // An empty note looks the same here as a missing one: either leaves the cache
                    // empty, so every read of an empty note calls GetJdfValue again.
                    documentusernotes = JdfHelper.GetJdfValue(Xpath.DocumentUserNotes, Jdf);
                }

                return documentusernotes;
            }

            set
            {
                documentusernotes = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentUserNotes);
            }
        }

        /// <summary>
        /// Front cover section. Each property maps to a FrontCover XPath member and follows the
        /// same read-once, write-through rules.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverDescriptiveName
        {
            get
            {
                if (string.IsNullOrEmpty(frontcoverdescriptivename))
                {
                    // Each front cover getter is the counterpart of a body getter, using a
                    // FrontCover path. The two sets of caches are independent, so copying body
                    // settings to the cover means setting each front property in turn.
                    frontcoverdescriptivename = JdfHelper.GetJdfValue(Xpath.FrontCoverDescriptiveName, Jdf);
                }

                return frontcoverdescriptivename;
            }

            set
            {
                frontcoverdescriptivename = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverDescriptiveName);
            }
        }

        /// <summary>
        /// JdfFrontFinishedSizeP and JdfFrontFinishedSize use separate fields and separate XPath
        /// members, FrontCoverFinishedSizeP and FrontCoverFinishedSize. A change to one leaves the
        /// other as it was.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontFinishedSizeP
        {
            get
            {
                if (string.IsNullOrEmpty(frontcoverfinishedsizep))
                {
                    frontcoverfinishedsizep = JdfHelper.GetJdfValue(Xpath.FrontCoverFinishedSizeP, Jdf);
                }

                return frontcoverfinishedsizep;
            }

            set
            {
                frontcoverfinishedsizep = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverFinishedSizeP);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverPrePunchedHoles
        {
            get
            {
                if (string.IsNullOrEmpty(frontcoverprepunchedholes))
                {
                    // Front cover holes are kept apart from JdfDocumentBodyPrePunchedHoles, and
                    // the two paths are read and written on their own.
                    frontcoverprepunchedholes = JdfHelper.GetJdfValue(Xpath.FrontCoverPrePunchedHoles, Jdf);
                }

                return frontcoverprepunchedholes;
            }

            set
            {
                frontcoverprepunchedholes = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverPrePunchedHoles);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontFinishedSize
        {
            get
            {
                if (string.IsNullOrEmpty(frontcoverfinishedsize))
                {
                    // The property name leaves out Cover, but the field and the Xpath member keep
                    // it. Searching for FrontCoverFinishedSize finds the path this property uses.
                    frontcoverfinishedsize = JdfHelper.GetJdfValue(Xpath.FrontCoverFinishedSize, Jdf);
                }

                return frontcoverfinishedsize;
            }

            set
            {
                frontcoverfinishedsize = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverFinishedSize);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverMediaColour
        {
            get
            {
                if (string.IsNullOrEmpty(frontcovermediacolour))
                {
                    frontcovermediacolour = JdfHelper.GetJdfValue(Xpath.FrontCoverMediaColour, Jdf);
                }

                return frontcovermediacolour;
            }

            set
            {
                frontcovermediacolour = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverMediaColour);
            }
        }

        /// <summary>
        /// The front media properties match the body media ones, but each has its own cache and
        /// path. Giving the cover and the body the same stock means setting both properties.
        /// </summary>
        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverMediaName
        {
            get
            {
                if (string.IsNullOrEmpty(frontcovermedianame))
                {
                    frontcovermedianame = JdfHelper.GetJdfValue(Xpath.FrontCoverMediaName, Jdf);
                }

                return frontcovermedianame;
            }

            set
            {
                frontcovermedianame = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverMediaName);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverMediaOpacity
        {
            get
            {
                if (string.IsNullOrEmpty(frontcovermediaopacity))
                {
                    frontcovermediaopacity = JdfHelper.GetJdfValue(Xpath.FrontCoverMediaOpacity, Jdf);
                }

                return frontcovermediaopacity;
            }

            set
            {
                frontcovermediaopacity = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverMediaOpacity);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverMediaType
        {
            get
            {
                if (string.IsNullOrEmpty(frontcovermediatype))
                {
                    frontcovermediatype = JdfHelper.GetJdfValue(Xpath.FrontCoverMediaType, Jdf);
                }

                return frontcovermediatype;
            }

            set
            {
                frontcovermediatype = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverMediaType);
            }
        }

        [XmlIgnore]
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverMediaWeight
        {
            get
            {
                if (string.IsNullOrEmpty(frontcovermediaweight))
                {
                    // Cover weight is separate from JdfDocumentBodyMediaWeight. A cover on
                    // different stock from the body is stored as two strings in two paths.
                    frontcovermediaweight = JdfHelper.GetJdfValue(Xpath.FrontCoverMediaWeight, Jdf);
                }

                return frontcovermediaweight;
            }

            set
            {
                frontcovermediaweight = value;
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverMediaWeight);
            }
        }

        /// <summary>
        /// Like JdfDocumentBodyProductionType, this has no XmlIgnore, so XML serialization writes
        /// it next to Jdf. Reading it during serialization fills the cache from the ticket.
        /// </summary>
        [JdfGroups(JdfGroup.DocumentFront)]
        public string JdfFrontCoverProductionType
        {
            get
            {
                if (string.IsNullOrEmpty(frontcoverproductiontype))
                {
                    // Once this getter has run with a non-empty ticket value, a later replacement
                    // of Jdf is not seen here until the property is set to null or empty.
                    frontcoverproductiontype = JdfHelper.GetJdfValue(Xpath.FrontCoverProductionType, Jdf);
                }

                return frontcoverproductiontype;
            }

            set
            {
                // As with every setter here, the field is updated before Jdf, so a later get
                // returns the new value without reading the ticket again.
                frontcoverproductiontype = value;
                // The ticket receives the same value that was just cached. Unless UpdateJdf
                // throws, the field and the ticket agree right after the set.
                Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverProductionType);
            }
        }
    }
}

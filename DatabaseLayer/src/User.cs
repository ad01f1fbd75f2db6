/*
 * Maps a user row for the Telerik OpenAccess persistence runtime: it holds scalar columns (id,
 * application name, user name, delivery XML, an inactive flag and a delivery template id), many
 * collections of related entities and one DeliveryTemplate reference. No property reads or writes
 * its backing field itself. Each one calls a static OpenAccessEnhancedGet_ or
 * OpenAccessEnhancedSet_ accessor and passes this instance. The collection properties have only
 * getters, so callers change a relationship by adding to or removing from the returned list, never
 * by assigning a new list.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using Telerik.OpenAccess;

    public partial class User
    {
        /// <summary>
        /// UserId is a Guid value type, so it is never null; an unset id is the Guid default.
        /// </summary>
        System.Guid _userId;

        string _applicationName;

        string _userName;

        string _deliveryXml;

        /// <summary>
        /// Nullable, so a user can have no delivery template id. DeliveryTemplate below holds the
        /// related object in a separate field, so nothing in this class keeps the id and the
        /// reference in step when one of them is set.
        /// </summary>
        Nullable<System.Guid> _deliveryTemplateId;

        /// <summary>
        /// Starts false, so a newly constructed user is active until Inactive is set to true.
        /// </summary>
        bool _inactive;

        /// <summary>
        /// Each collection field starts as an empty list, so a User created with new has no null
        /// collection fields before the runtime loads or replaces anything.
        /// </summary>
        IList<UserTemplateLibrary> _userTemplateLibraries = new List<UserTemplateLibrary>();

        IList<UserMediaTemplate> _userMediaTemplates = new List<UserMediaTemplate>();

        IList<UserLibrary> _userLibraries = new List<UserLibrary>();

        IList<UserGroupTracking> _userGroupTrackings = new List<UserGroupTracking>();

        IList<PrintStationStaffPortal> _printStationStaffPortals = new List<PrintStationStaffPortal>();

        IList<OrderStatusTracking> _orderStatusTrackings = new List<OrderStatusTracking>();

        IList<OrderPriceTracking> _orderPriceTrackings = new List<OrderPriceTracking>();

        IList<Library> _libraries = new List<Library>();

        IList<JobTicketTracking> _jobTicketTrackings = new List<JobTicketTracking>();

        IList<Document> _documents = new List<Document>();

        IList<Basket> _baskets = new List<Basket>();

        /// <summary>
        /// Starts null and is the object counterpart of _deliveryTemplateId; it is the only
        /// single-object relationship on this class.
        /// </summary>
        DeliveryTemplate _deliveryTemplate;

        public virtual System.Guid UserId
        {
            get
            {
                return OpenAccessEnhancedGet_userId(this);
            }
            set
            {
                OpenAccessEnhancedSet_userId(this, value);
            }
        }

        public virtual string ApplicationName
        {
            get
            {
                return OpenAccessEnhancedGet_applicationName(this);
            }
            set
            {
                OpenAccessEnhancedSet_applicationName(this, value);
            }
        }

        public virtual string UserName
        {
            get
            {
                return OpenAccessEnhancedGet_userName(this);
            }
            set
            {
                OpenAccessEnhancedSet_userName(this, value);
            }
        }

        public virtual string DeliveryXml
        {
            get
            {
                return OpenAccessEnhancedGet_deliveryXml(this);
            }
            set
            {
                OpenAccessEnhancedSet_deliveryXml(this, value);
            }
        }

        public virtual Nullable<System.Guid> DeliveryTemplateId
        {
            get
            {
                return OpenAccessEnhancedGet_deliveryTemplateId(this);
            }
            set
            {
                OpenAccessEnhancedSet_deliveryTemplateId(this, value);
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return OpenAccessEnhancedGet_inactive(this);
            }
            set
            {
                OpenAccessEnhancedSet_inactive(this, value);
            }
        }

        /// <summary>
        /// Getter only: the list instance is kept and its membership is changed through Add and
        /// Remove. The same holds for every collection property below.
        /// </summary>
        public virtual IList<UserTemplateLibrary> UserTemplateLibraries
        {
            get
            {
                return OpenAccessEnhancedGet_userTemplateLibraries(this);
            }
        }

        public virtual IList<UserMediaTemplate> UserMediaTemplates
        {
            get
            {
                return OpenAccessEnhancedGet_userMediaTemplates(this);
            }
        }

        public virtual IList<UserLibrary> UserLibraries
        {
            get
            {
                return OpenAccessEnhancedGet_userLibraries(this);
            }
        }

        public virtual IList<UserGroupTracking> UserGroupTrackings
        {
            get
            {
                return OpenAccessEnhancedGet_userGroupTrackings(this);
            }
        }

        public virtual IList<PrintStationStaffPortal> PrintStationStaffPortals
        {
            get
            {
                return OpenAccessEnhancedGet_printStationStaffPortals(this);
            }
        }

        public virtual IList<OrderStatusTracking> OrderStatusTrackings
        {
            get
            {
                return OpenAccessEnhancedGet_orderStatusTrackings(this);
            }
        }

        public virtual IList<OrderPriceTracking> OrderPriceTrackings
        {
            get
            {
                return OpenAccessEnhancedGet_orderPriceTrackings(this);
            }
        }

        public virtual IList<Library> Libraries
        {
            get
            {
                return OpenAccessEnhancedGet_libraries(this);
            }
        }

        public virtual IList<JobTicketTracking> JobTicketTrackings
        {
            get
            {
                return OpenAccessEnhancedGet_jobTicketTrackings(this);
            }
        }

        public virtual IList<Document> Documents
        {
            get
            {
                return OpenAccessEnhancedGet_documents(this);
            }
        }

        public virtual IList<Basket> Baskets
        {
            get
            {
                return OpenAccessEnhancedGet_baskets(this);
            }
        }

        /// <summary>
        /// Unlike the collections, this reference can be reassigned or cleared through its setter.
        /// </summary>
        public virtual DeliveryTemplate DeliveryTemplate
        {
            get
            {
                return OpenAccessEnhancedGet_deliveryTemplate(this);
            }
            set
            {
                OpenAccessEnhancedSet_deliveryTemplate(this, value);
            }
        }
    }
}

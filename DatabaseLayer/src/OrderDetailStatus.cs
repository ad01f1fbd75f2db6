/*
 * A plain persisted record describing one order-detail status: each scalar field is read and
 * written only through its matching virtual property, and two child collections hold the tracking
 * rows tied to the status. No property validates or transforms its value.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using Zalrivex.Skyline.DatabaseLayer;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class OrderDetailStatus
    {
        private Guid _orderDetailStatusId;
        /// <summary>
        /// Nullable, so a status can exist with no portal value; the other flags and text fields
        /// have no defaults beyond the language's false and null.
        /// </summary>
        private Guid? _portalId;
        private string _statusName;
        private bool _showUser;
        private bool _emailUser;
        private bool _allowDelete;
        private bool _initialStatus;
        private bool _showPrintStation;
        private string _endUserDisplay;
        private bool _awaitingPaperOriginals;
        private bool _queryOutstanding;
        private bool _inProduction;
        private bool _printed;
        private bool _deleted;
        private bool _archived;
        private bool _complete;
        private bool _downloaded;
        private bool _systemStatus;
        private bool _statusDeleted;
        private string _emailContent;
        private string _emailSubject;
        /// <summary>
        /// Nullable boolean, so three states are possible (true, false, not set), unlike the plain
        /// bool flags above it.
        /// </summary>
        private bool? _paperOriginalsRecieved;
        /// <summary>
        /// Nullable ordering value; null means no position was assigned, so any sorting code must
        /// decide where such statuses go.
        /// </summary>
        private int? _displayOrder;
        /// <summary>
        /// Both tracking lists start as empty lists rather than null, so callers can enumerate or
        /// add to them on a fresh instance without a null check.
        /// </summary>
        private IList<OrderStatusTracking> _orderStatusTrackings = new List<OrderStatusTracking>();
        private IList<JobTicketTracking> _jobTicketTrackings = new List<JobTicketTracking>();

        public virtual Guid OrderDetailStatusId{ get { return _orderDetailStatusId; } set { _orderDetailStatusId = value; } }
        public virtual Guid? PortalId{ get { return _portalId; } set { _portalId = value; } }
        public virtual string StatusName{ get { return _statusName; } set { _statusName = value; } }
        public virtual bool ShowUser{ get { return _showUser; } set { _showUser = value; } }
        public virtual bool EmailUser{ get { return _emailUser; } set { _emailUser = value; } }
        public virtual bool AllowDelete{ get { return _allowDelete; } set { _allowDelete = value; } }
        public virtual bool InitialStatus{ get { return _initialStatus; } set { _initialStatus = value; } }
        public virtual bool ShowPrintStation{ get { return _showPrintStation; } set { _showPrintStation = value; } }
        public virtual string EndUserDisplay{ get { return _endUserDisplay; } set { _endUserDisplay = value; } }
        public virtual bool AwaitingPaperOriginals{ get { return _awaitingPaperOriginals; } set { _awaitingPaperOriginals = value; } }
        public virtual bool QueryOutstanding{ get { return _queryOutstanding; } set { _queryOutstanding = value; } }
        public virtual bool InProduction{ get { return _inProduction; } set { _inProduction = value; } }
        public virtual bool Printed{ get { return _printed; } set { _printed = value; } }
        public virtual bool Deleted{ get { return _deleted; } set { _deleted = value; } }
        public virtual bool Archived{ get { return _archived; } set { _archived = value; } }
        public virtual bool Complete{ get { return _complete; } set { _complete = value; } }
        public virtual bool Downloaded{ get { return _downloaded; } set { _downloaded = value; } }
        public virtual bool SystemStatus{ get { return _systemStatus; } set { _systemStatus = value; } }
        public virtual bool StatusDeleted{ get { return _statusDeleted; } set { _statusDeleted = value; } }
        public virtual string EmailContent{ get { return _emailContent; } set { _emailContent = value; } }
        public virtual string EmailSubject{ get { return _emailSubject; } set { _emailSubject = value; } }
        public virtual bool? PaperOriginalsRecieved{ get { return _paperOriginalsRecieved; } set { _paperOriginalsRecieved = value; } }
        public virtual int? DisplayOrder{ get { return _displayOrder; } set { _displayOrder = value; } }
        /// <summary>
        /// Get-only: the list reference cannot be swapped out from outside, but its contents can be
        /// added to or cleared through the returned IList.
        /// </summary>
        public virtual IList<OrderStatusTracking> OrderStatusTrackings{ get { return _orderStatusTrackings; } }
        public virtual IList<JobTicketTracking> JobTicketTrackings{ get { return _jobTicketTrackings; } }
    }
}

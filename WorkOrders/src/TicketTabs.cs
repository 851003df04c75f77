/*
 * Describes one tab by TabID and TabName plus 29 independent bool? flags, all plain get/set
 * properties. Each flag has three states: null (never assigned), true or false, and a new instance
 * starts with every flag null. No property reads or sets another, so combinations such as PaidCash
 * and PaidCC both true are stored as given.
 */
namespace WorkOrders
{
    public class TicketTabs
    {
        /// <summary>
        /// A plain int, so an unassigned TabID reads 0.
        /// </summary>
        private int _TabID;
        /// <summary>
        /// TabName may be null, since no default text is supplied.
        /// </summary>
        private string _TabName;
        /// <summary>
        /// A bool? cannot be used directly in an if, so compare it with == true or call
        /// GetValueOrDefault(). When the value is null, both Enabled == true and Enabled == false
        /// evaluate to false, so null falls into neither branch of such tests.
        /// </summary>
        private bool? _Enabled;
        private bool? _DueSched;
        /// <summary>
        /// Default, New and Internal differ from the C# keywords default, new and internal only in
        /// case, so they compile as ordinary identifiers. Lowercasing them would need an @ prefix.
        /// </summary>
        private bool? _Default;
        private bool? _PaidCash;
        private bool? _PaidCK;
        private bool? _PaidCC;
        /// <summary>
        /// PaidCash, PaidCK, PaidCC and PaidSplt are separate flags, and nothing makes them
        /// mutually exclusive.
        /// </summary>
        private bool? _PaidSplt;
        private bool? _Finished;
        private bool? _Review;
        private bool? _Charged;
        private bool? _Counter;
        private bool? _Estimate;
        private bool? _FileOnly;
        private bool? _Delete;
        private bool? _NoCharge;
        private bool? _New;
        private bool? _Approved;
        private bool? _Delivery;
        /// <summary>
        /// Ordered and Order are distinct properties, as are Delivery and Delivered, so setting one
        /// never changes the other.
        /// </summary>
        private bool? _Ordered;
        private bool? _Ready;
        private bool? _Started;
        /// <summary>
        /// HoldPart and HoldJob are independent, so both may be true at once.
        /// </summary>
        private bool? _HoldPart;
        private bool? _HoldJob;
        private bool? _Schedule;
        private bool? _Warranty;
        private bool? _Internal;
        private bool? _Order;
        private bool? _Invoiced;
        /// <summary>
        /// Last of the 29 flags. Adding a flag means adding another backing field and property pair
        /// like the ones above, since nothing in this class enumerates them.
        /// </summary>
        private bool? _Delivered;

        public int TabID
        {
            get { return _TabID; }
            set { _TabID = value; }
        }

        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }

        public bool? Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        public bool? DueSched
        {
            get { return _DueSched; }
            set { _DueSched = value; }
        }

        public bool? Default
        {
            get { return _Default; }
            set { _Default = value; }
        }

        public bool? PaidCash
        {
            get { return _PaidCash; }
            set { _PaidCash = value; }
        }

        public bool? PaidCK
        {
            get { return _PaidCK; }
            set { _PaidCK = value; }
        }

        public bool? PaidCC
        {
            get { return _PaidCC; }
            set { _PaidCC = value; }
        }

        public bool? PaidSplt
        {
            get { return _PaidSplt; }
            set { _PaidSplt = value; }
        }

        public bool? Finished
        {
            get { return _Finished; }
            set { _Finished = value; }
        }

        public bool? Review
        {
            get { return _Review; }
            set { _Review = value; }
        }

        public bool? Charged
        {
            get { return _Charged; }
            set { _Charged = value; }
        }

        public bool? Counter
        {
            get { return _Counter; }
            set { _Counter = value; }
        }

        public bool? Estimate
        {
            get { return _Estimate; }
            set { _Estimate = value; }
        }

        public bool? FileOnly
        {
            get { return _FileOnly; }
            set { _FileOnly = value; }
        }

        public bool? Delete
        {
            get { return _Delete; }
            set { _Delete = value; }
        }

        public bool? NoCharge
        {
            get { return _NoCharge; }
            set { _NoCharge = value; }
        }

        public bool? New
        {
            get { return _New; }
            set { _New = value; }
        }

        public bool? Approved
        {
            get { return _Approved; }
            set { _Approved = value; }
        }

        public bool? Delivery
        {
            get { return _Delivery; }
            set { _Delivery = value; }
        }

        public bool? Ordered
        {
            get { return _Ordered; }
            set { _Ordered = value; }
        }

        public bool? Ready
        {
            get { return _Ready; }
            set { _Ready = value; }
        }

        public bool? Started
        {
            get { return _Started; }
            set { _Started = value; }
        }

        public bool? HoldPart
        {
            get { return _HoldPart; }
            set { _HoldPart = value; }
        }

        public bool? HoldJob
        {
            get { return _HoldJob; }
            set { _HoldJob = value; }
        }

        public bool? Schedule
        {
            get { return _Schedule; }
            set { _Schedule = value; }
        }

        public bool? Warranty
        {
            get { return _Warranty; }
            set { _Warranty = value; }
        }

        public bool? Internal
        {
            get { return _Internal; }
            set { _Internal = value; }
        }

        public bool? Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        public bool? Invoiced
        {
            get { return _Invoiced; }
            set { _Invoiced = value; }
        }

        public bool? Delivered
        {
            get { return _Delivered; }
            set { _Delivered = value; }
        }

    }
}

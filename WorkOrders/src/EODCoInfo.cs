/*
 * Holds one record of company details as plain settable properties with no validation or behavior:
 * a company number, name, three address lines, business and fax phones, contact, franchise ID and
 * a daily goal.
 */
using System;

namespace WorkOrders
{
    public class EODCoInfo
    {
        private int coNum;
        private string nam;
        private string addr1;
        private string addr2;
        private string addr3;
        private string phnBus;
        private string phnFax;
        private string contact;
        private string franchiseID;
        /// <summary>
        /// Nullable, so an absent goal stays null rather than reading as zero; arithmetic with a
        /// null goal yields null, so totals need a HasValue check or a fallback value.
        /// </summary>
        private Nullable<decimal> dailyGoal;
        public int CoNum { get { return coNum; } set { coNum = value; } }
        public string Nam { get { return nam; } set { nam = value; } }
        public string Addr1 { get { return addr1; } set { addr1 = value; } }
        public string Addr2 { get { return addr2; } set { addr2 = value; } }
        public string Addr3 { get { return addr3; } set { addr3 = value; } }
        public string PhnBus { get { return phnBus; } set { phnBus = value; } }
        public string PhnFax { get { return phnFax; } set { phnFax = value; } }
        public string Contact { get { return contact; } set { contact = value; } }
        public string FranchiseID { get { return franchiseID; } set { franchiseID = value; } }
        public Nullable<decimal> DailyGoal { get { return dailyGoal; } set { dailyGoal = value; } }
    }
}

/*
 * Carries one record of three text fields, three optional dates and a body text, and every
 * property reads or writes its backing field unchanged; System is imported for DateTime.
 */
using System;

namespace WorkOrders
{
    public class PST_CRD
    {
        private string _TYPE;
        private string _NAME;
        private string _DSC;
        /// <summary>
        /// The three dates are DateTime?, so null means no date was set, and nothing here orders
        /// DATE_1ST, DATE_LST and DATE_EDT against each other.
        /// </summary>
        private DateTime? _DATE_1ST;
        private DateTime? _DATE_LST;
        private DateTime? _DATE_EDT;
        private string _TXT;

        public string TYPE
        {
            get { return this._TYPE; }
            set { this._TYPE = value; }
        }

        public string NAME
        {
            get { return this._NAME; }
            set { this._NAME = value; }
        }

        public string DSC
        {
            get { return this._DSC; }
            set { this._DSC = value; }
        }

        public DateTime? DATE_1ST
        {
            get { return this._DATE_1ST; }
            set { this._DATE_1ST = value; }
        }

        public DateTime? DATE_LST
        {
            get { return this._DATE_LST; }
            set { this._DATE_LST = value; }
        }

        public DateTime? DATE_EDT
        {
            get { return this._DATE_EDT; }
            set { this._DATE_EDT = value; }
        }

        public string TXT
        {
            get { return this._TXT; }
            set { this._TXT = value; }
        }
    }
}

/*
 * Pairs an ItmSoldID, named and typed as in ItmSold, with a WoNum string and optional CusID and
 * VehID values. All of these are plain get/set properties.
 */
namespace WorkOrders
{
    using System;
    using System.Windows.Forms;
    public class ItmSoldOnTkt
    {
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned, while CusID and VehID are nullable and start
        /// as null.
        /// </summary>
        private int _itmSoldID;
        /// <summary>
        /// Any string, including null, is accepted; no format is checked.
        /// </summary>
        private string _woNum;
        private System.Nullable<int> _cusID;
        private System.Nullable<int> _vehID;
        public int ItmSoldID
        {
            get
            {
                return _itmSoldID;
            }
            set
            {
                _itmSoldID = value;
            }
        }
        public string WoNum
        {
            get
            {
                return _woNum;
            }
            set
            {
                _woNum = value;
            }
        }
        public System.Nullable<int> CusID
        {
            get
            {
                return _cusID;
            }
            set
            {
                _cusID = value;
            }
        }
        public System.Nullable<int> VehID
        {
            get
            {
                return _vehID;
            }
            set
            {
                _vehID = value;
            }
        }
    }
}

/*
 * Holds one supplier record: an int SupplierID, a name, five more strings and an optional
 * IsDefault flag. Each is exposed as a get/set property with no validation or parsing.
 */
namespace WorkOrders
{
    public class SECsuppliers
    {
        private int _SupplierID;
        private string _SupplierName;
        /// <summary>
        /// Credentials, ProviderRules, ProviderLists and SetupInfo are each a single string, so any
        /// structure inside them is built and read outside this class.
        /// </summary>
        private string _Credentials;
        private string _ProviderRules;
        private string _ProviderLists;
        private string _SetupInfo;
        /// <summary>
        /// IsDefault is bool?, so null is a third state, and nothing here stops several instances
        /// from being marked true.
        /// </summary>
        private bool? _IsDefault;
        private string _MclDir;

        public int SupplierID
        {
            get { return this._SupplierID; }
            set { this._SupplierID = value; }
        }

        public string SupplierName
        {
            get { return this._SupplierName; }
            set { this._SupplierName = value; }
        }

        public string Credentials
        {
            get { return this._Credentials; }
            set { this._Credentials = value; }
        }

        public string ProviderRules
        {
            get { return this._ProviderRules; }
            set { this._ProviderRules = value; }
        }

        public string ProviderLists
        {
            get { return this._ProviderLists; }
            set { this._ProviderLists = value; }
        }

        public string SetupInfo
        {
            get { return this._SetupInfo; }
            set { this._SetupInfo = value; }
        }

        public bool? IsDefault
        {
            get { return this._IsDefault; }
            set { this._IsDefault = value; }
        }

        public string MclDir
        {
            get { return this._MclDir; }
            set { this._MclDir = value; }
        }
    }
}

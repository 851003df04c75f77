using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace SMSTransferV4
{
    /// <summary>
    /// Keyed collection of presets. Only the dictionary field is serialised, because it is the only
    /// member marked DataMember.
    /// </summary>
    [ProgId("SMSTransferV4.ICatPresetCol")]
    [Guid("AE5FD40F-7D94-4889-BBFD-42ADF0BA72FF")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    public class ICatPresetCol : IICatPresetCol
    {
        [DataMember]
        private Dictionary<string, ICatPreset> moCol3;

        public ICatPresetCol()
        {
            this.moCol3 = new Dictionary<string, ICatPreset>();
        }

        /// <summary>
        /// xsKey must not be null, because Trim is called on it. A blank or whitespace key gets a
        /// generated key of "K" plus the current count; for example, with 2 items the new key is
        /// "K2", moved on past keys still in use after a Remove. Dictionary.Add throws
        /// ArgumentException when a given key already exists.
        /// </summary>
        public ICatPreset Add(string xsCategory, string xsGroup, string xsDescription, string xsKey = "")
        {
            ICatPreset catPreset = new ICatPreset();
            catPreset.Category = xsCategory;
            catPreset.Group = xsGroup;
            catPreset.Description = xsDescription;
            if (xsKey.Trim().Length != 0)
                this.moCol3.Add(xsKey, catPreset);
            else
                this.moCol3.Add(ColKeys.NewKey(this.moCol3), catPreset);
            return catPreset;
        }

        /// <summary>
        /// Stores the caller's instance itself, with no copy, so later changes through either
        /// reference affect the stored preset. Keys follow the same rules as Add.
        /// </summary>
        public ICatPreset AddObject(ref ICatPreset xoBaggage, string xsKey = "")
        {
            if (xsKey.Trim().Length != 0)
                this.moCol3.Add(xsKey, xoBaggage);
            else
                this.moCol3.Add(ColKeys.NewKey(this.moCol3), xoBaggage);
            return xoBaggage;
        }

        /// <summary>
        /// Returns null when the collection is empty or the key is not found. A string that parses
        /// as an integer is always treated as a one-based position, as in Remove and Exists, so an
        /// entry stored under a numeric key cannot be fetched by that key. A position outside the
        /// range throws from ElementAt.
        /// </summary>
        public ICatPreset Item(string IndexKey)
        {
            if (this.moCol3 == null || this.moCol3.Count == 0)
                return null;
            int result;
            string index;
            // Dictionary does not guarantee enumeration order, so a position may not match
            // insertion order once entries have been removed.
            if (int.TryParse(IndexKey, out result))
                index = this.moCol3.Keys.ElementAt<string>(result - 1);
            else if (this.moCol3.ContainsKey(IndexKey))
                index = IndexKey;
            else
                return null;
            return this.moCol3[index];
        }

        /// <summary>
        /// A real key is checked first. After that, an integer from 1 to Count counts as present.
        /// </summary>
        public bool Exists(string IndexKey)
        {
            int result;
            if (this.moCol3 == null || this.moCol3.Count == 0)
                return false;
            if (this.moCol3.ContainsKey(IndexKey))
                return true;
            if (int.TryParse(IndexKey, out result) && result >= 1 && this.moCol3.Count >= result)
                return true;
            return false;
        }

        public int Count()
        {
            return this.moCol3.Count;
        }

        /// <summary>
        /// A numeric string is treated as a one-based position here; for example, "1" removes the
        /// first key in enumeration order. An unknown non-numeric key is ignored, while a numeric
        /// position outside the range throws from ElementAt.
        /// </summary>
        public void Remove(string IndexKey)
        {
            int result;
            string index;
            if (int.TryParse(IndexKey, out result))
                index = this.moCol3.Keys.ElementAt<string>(result - 1);
            else if (this.moCol3.ContainsKey(IndexKey))
                index = IndexKey;
            else
                return;
            this.moCol3.Remove(index);
        }

        /// <summary>
        /// Ends with a fresh, empty dictionary, so calls made after Clear never find a null
        /// collection.
        /// </summary>
        public void Clear()
        {
            this.moCol3.Clear();
            this.moCol3 = null;
            this.moCol3 = new Dictionary<string, ICatPreset>();
        }
    }
}

/*
 * Holds one preset as three text values (category, group and description), each read and written
 * straight through a property with no checks. The constructor sets all three to an empty string,
 * so a new instance never returns null until a caller assigns null. The COM attributes give it a
 * fixed registration identity.
 */
using System.Runtime.InteropServices;

namespace SMSTransferV4
{
    [ProgId("SMSTransferV4.ICatPreset")]
    [Guid("EA9ABD15-8577-4788-83CE-6B4331095E6B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ICatPreset : IICatPreset
    {
        private string msCategory;
        private string msGroup;
        private string msDescription;

        public ICatPreset()
        {
            this.msCategory = "";
            this.msGroup = "";
            this.msDescription = "";
        }

        public string Category
        {
            get
            {
                return this.msCategory;
            }
            set
            {
                this.msCategory = value;
            }
        }

        public string Group
        {
            get
            {
                return this.msGroup;
            }
            set
            {
                this.msGroup = value;
            }
        }

        public string Description
        {
            get
            {
                return this.msDescription;
            }
            set
            {
                this.msDescription = value;
            }
        }
    }
}

namespace ElvoZa
{
    using System;
    using Microsoft.VisualBasic;

    // Exists for the five position-keyed collections: true when xoIndex is a position in the
    // collection (0 to Count-1), as their indexers read them.
    public partial class clsPartAvailabilityCol
    {
        public bool Exists(object xoIndex) { return basMain.PositionExists(xoIndex, Count); }
    }

    public partial class clsPartAvailabilityInCol
    {
        public bool Exists(object xoIndex) { return basMain.PositionExists(xoIndex, Count); }
    }

    public partial class clsPartOrderInCol
    {
        public bool Exists(object xoIndex) { return basMain.PositionExists(xoIndex, Count); }
    }

    public partial class clsPartOrderOutCol
    {
        public bool Exists(object xoIndex) { return basMain.PositionExists(xoIndex, Count); }
    }

    public partial class clsMclStoreXrefCol
    {
        public bool Exists(object xoIndex) { return basMain.PositionExists(xoIndex, Count); }
    }

    static partial class basMain
    {
        internal static bool PositionExists(object xoIndex, object xoCount)
        {
            if (xoIndex == null || !Information.IsNumeric(xoIndex))
                return false;
            int index = Convert.ToInt32(Math.Round(Conversion.Val(xoIndex)));
            return index >= 0 && index < Convert.ToInt32(xoCount);
        }
    }
}

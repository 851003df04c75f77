using System.Collections.Generic;

namespace SMSTransferV4
{
    /// <summary>
    /// The key a collection gives an item added without one.
    /// </summary>
    internal static class ColKeys
    {
        /// <summary>
        /// "K" plus the item count, moved on past any key still in use, so an Add after a Remove
        /// does not take a key that another item holds.
        /// </summary>
        internal static string NewKey<T>(Dictionary<string, T> xoCol)
        {
            int n = xoCol.Count;
            while (xoCol.ContainsKey("K" + n))
            {
                n++;
            }
            return "K" + n;
        }
    }
}

/*
 * Keeps CoConfigPreference items indexed by their ID, so lookup by ID works and adding a second
 * item with an existing ID throws ArgumentException.
 */
using System.Data.SqlClient;
using WorkOrders.Model;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace WorkOrders
{
    [ClassInterface(ClassInterfaceType.None)]
    public class clsCoConfigPreferenceCol : KeyedCollection<int, CoConfigPreference>
    {
        protected override int GetKeyForItem(CoConfigPreference item)
        {
            return item.ID;
        }
    }
}

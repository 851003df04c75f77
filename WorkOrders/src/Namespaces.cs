// Namespaces and a type that files of this library name in `using` lines but never use. They are
// declared empty so those lines compile.
namespace WOLib { }
namespace WorkOrders.Entity { }
namespace WorkOrders.Model { }
namespace WorkOrders.Models { }
namespace WorkOrders.ExtensionMethods { }
namespace COMaddinRibbon { }
namespace Everest.Library.Globals { }
namespace DataAccessLayer { }
namespace BusinessObjects { }
namespace CoreBusLib { }
namespace AcesUtil { }
namespace DataUtils { }
namespace WorkOrders
{
    // Named by `using static WorkOrders.frmWO;` (clsDBcreate.Schema.DepartmentsVendorsAndCustomers.cs); no member is used.
    static class frmWO { }
}

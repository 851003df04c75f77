using System;
using System.IO;

namespace WorkOrders.Properties
{
    /// <summary>
    /// The SQL scripts bundled with the library (clsDBcreate runs them when it creates a database),
    /// read from the embedded files src\Properties\&lt;Name&gt;.sql.
    /// </summary>
    internal static class Resources
    {
        internal static string DatabaseCreateScript { get { return Script("DatabaseCreateScript"); } }
        internal static string BMLoginDBcreate { get { return Script("BMLoginDBcreate"); } }
        internal static string SecCatScript { get { return Script("SecCatScript"); } }
        internal static string SecCatDataScript { get { return Script("SecCatDataScript"); } }

        private static string Script(string xsName)
        {
            using (Stream loStream = typeof(Resources).Assembly.GetManifestResourceStream("WorkOrders.Properties." + xsName + ".sql"))
            {
                if (loStream == null)
                    throw new InvalidOperationException("The script " + xsName + ".sql is not bundled with WorkOrders.dll.");
                using (StreamReader loReader = new StreamReader(loStream))
                {
                    return loReader.ReadToEnd();
                }
            }
        }
    }
}

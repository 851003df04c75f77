namespace WorkOrders
{
    public static class StringExtensions
    {
        /// <summary>
        /// The string form of Nullable.GetValueOrDefault used by the wrappers' string getters: null
        /// reads as "" so a COM caller always gets a string.
        /// </summary>
        public static string GetValueOrDefault(this string value)
        {
            return value ?? "";
        }
    }
}

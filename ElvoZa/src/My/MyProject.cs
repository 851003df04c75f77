namespace ElvoZa.My
{
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.Devices;

    /// <summary>
    /// The VB My namespace members this library uses: the current user and the computer.
    /// </summary>
    [Microsoft.VisualBasic.HideModuleName]
    internal static class MyProject
    {
        private static User moUser;
        private static Computer moComputer;

        internal static User User
        {
            get { return moUser ?? (moUser = new User()); }
        }

        internal static Computer Computer
        {
            get { return moComputer ?? (moComputer = new Computer()); }
        }
    }
}

using System;
using Microsoft.Win32;

namespace SignalrClient
{
    /// <summary>The program that opens web links; its path gives the desktop shortcut its icon.</summary>
    public static class DefaultSystemBrowser
    {
        /// <summary>The browser's program, or "" when none is registered.</summary>
        public static string Path { get; private set; } = "";

        /// <summary>Reads the program registered for http links.</summary>
        public static void Determine()
        {
            Path = "";
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
                {
                    string command = key?.GetValue(null) as string;
                    if (string.IsNullOrWhiteSpace(command)) return;
                    command = command.Trim();
                    if (command.StartsWith("\""))
                        Path = command.Substring(1, command.IndexOf('"', 1) - 1);
                    else
                        Path = command.Split(' ')[0];
                }
            }
            catch (Exception)
            {
                Path = "";
            }
        }
    }
}

using System;
using System.Collections;

namespace CyvoNex
{
    /// <summary>
    /// Values the service keeps per device port while it runs, so that a device object made anew
    /// for the same port carries on from them.
    /// </summary>
    public static class AppUtilities
    {
        private static Hashtable _values = new Hashtable();

        public static string GetPersistedValue(string port, string key)
        {
            lock (_values)
            {
                return (string)_values[port + "|" + key];
            }
        }

        public static void SetPersistedValue(string port, string key, string value)
        {
            lock (_values)
            {
                _values[port + "|" + key] = value;
            }
        }
    }
}

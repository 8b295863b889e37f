/*
 * Marks a missing settings file; unlike the other exceptions here, constructing it writes no log
 * entry.
 */
using System;
using DorleMex.TelviVex.Core.Log;

namespace DorleMex.TelviVex.Core.Exceptions
{
    public class ConfigurationNotFoundException : Exception
    {       
        public ConfigurationNotFoundException()
        {
        }
    }
}

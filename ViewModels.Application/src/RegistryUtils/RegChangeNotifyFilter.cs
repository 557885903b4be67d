/*
 * Each member is a distinct bit, so filters combine with OR, e.g. Key|Value = 5.
 */
using System;

namespace RegistryUtils
{
    [Flags]
    public enum RegChangeNotifyFilter
    {
        Key = 1,
        Attribute = 2,
        Value = 4,
        Security = 8,
    }
}

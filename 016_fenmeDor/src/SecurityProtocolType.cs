/*
 * A [Flags] enum of protocol versions that can be combined; SystemDefault is zero, meaning no bits
 * set.
 */
using System;

namespace fenmeDor
{
    [Flags]
    public enum SecurityProtocolType
    {
        SystemDefault = 0,
        Ssl3 = 48,
        Tls = 192,
        Tls11 = 768,
        Tls12 = 3072,
        Tls13 = 12288,
    }
}

/*
 * Names three granularities for a date-time value: minute, second or millisecond.
 */
using System.Collections.Concurrent;

namespace fenmeDor
{
    public enum DateTimePrecision { Minute, Second, Millisecond }
}

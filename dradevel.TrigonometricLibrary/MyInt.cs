/*
 * Wraps 16-, 32- and 64-bit signed integers each in a one-field struct.
 */
using System;

namespace dradevel.TrigonometricLibrary
{
    public struct MyInt16
    {
        public Int16 val;
    }
    public struct MyInt32
    {
        public Int32 val;
    }
    public struct MyInt64
    {
        public Int64 val;
    }
}

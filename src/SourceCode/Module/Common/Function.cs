/*
 * Extension that drops a double's fraction toward zero, so -2.7 gives -2.
 */
using System;

namespace SelbeBex.Common
{
    public static class Function
    {
        public static double Integer(this double value)
        {
            return Math.Truncate(value);
        }
    }
}

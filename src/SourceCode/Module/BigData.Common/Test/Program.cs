/*
 * Deserializes root/Page.1, then waits for a key before exiting.
 */
using System;

namespace SelbeBex.BigData
{
    class Program
    {
        static void Main(string[] args)
        {
            Common.Serialize.Deserialize(@"root/Page.1");
            Console.ReadKey();
        }
    }
}

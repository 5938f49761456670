/*
 * Reads one object graph back from a file with BinaryFormatter; the using block closes the file
 * even when deserialization throws.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SelbeBex.BigData.Common
{
    public static class Serialize
    {
        public static object Deserialize(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}

/*
 * Serializes any object graph with BinaryFormatter into a byte array; each type in the graph must
 * be marked serializable.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObroRio.Serializer
{
    public static class Binary
    {
        public static byte[] SerializeToByteArray(object value)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, value);
                return stream.ToArray();
            }
        }
    }
}

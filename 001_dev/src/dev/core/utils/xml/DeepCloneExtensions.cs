/*
 * Copies an object graph by binary-serializing it into memory and reading it back, so every type
 * in the graph must be serializable.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace dev.core.utils.xml
{
    public static class DeepCloneExtensions
    {
        /// <summary>
        /// Deeps the clone.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public static T DeepClone<T>(this T obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // Rewinds the stream, since reading would otherwise start at its end.
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }
    }
}

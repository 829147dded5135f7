/*
 * Deep-copies an object graph by serializing it with BinaryFormatter into a memory stream and
 * deserializing a new graph back, so every object in it must be serializable.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace UtilityControl.LookAhead
{
    /// <summary>
    /// 通用类
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 深度拷贝（浅拷贝的是地址，深拷贝的是值本身）将List深度拷贝给另一个新List
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="List">对象的引用（地址）</param>
        /// <returns></returns>
        public static List<T> Clone<T>(object List)
        {
            using (Stream objStream = new MemoryStream())
            {
                IFormatter objFormatter = new BinaryFormatter();
                objFormatter.Serialize(objStream, List);
                // Rewinds the stream, as serializing leaves the position at the end, where
                // deserializing would find no data.
                objStream.Seek(0, SeekOrigin.Begin);
                // The as cast gives null instead of throwing when the copy is not a List<T>.
                return objFormatter.Deserialize(objStream) as List<T>;
            }
        }

        /// <summary>
        /// 深度拷贝
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="RealObject">对象的引用（地址）</param>
        /// <returns></returns>
        public static T Clone<T>(T RealObject)
        {
            using (Stream objStream = new MemoryStream())
            {
                IFormatter objFormatter = new BinaryFormatter();
                objFormatter.Serialize(objStream, RealObject);
                objStream.Seek(0, SeekOrigin.Begin);
                // This direct cast throws rather than returning null on a type mismatch.
                return (T)objFormatter.Deserialize(objStream);
            }
        }
    }
}

/*
 * Converts objects to and from XML or JSON text, with the format chosen by the SFormat value
 * passed to the public Serialize and Deserialize methods. XML goes through XmlSerializer and JSON
 * through DataContractJsonSerializer, both reading and writing UTF-8. A separate helper assembles
 * a flat JSON object from a string dictionary by hand.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Runtime.Serialization.Json;

namespace torvaLorApi
{
    /// <summary>
    /// 序列化与反序列化
    /// </summary>
    public class SerializationHelper
    {
        #region xml
        /// <summary>
        /// 将指定对象序列化为XML文档字符串
        /// </summary>
        /// <param name="o">对象实例</param>
        /// <returns>XML文档字符串</returns>
        private static string XmlSerialize(object o)
        {
            // The serializer is built from the runtime type, so a derived instance is written with
            // its own members.
            XmlSerializer serializer = new XmlSerializer(o.GetType());
            MemoryStream ms = new MemoryStream();
            // UTF8Encoding(false) writes no byte order mark, so the decoded string starts directly
            // with the XML declaration.
            XmlTextWriter writer = new XmlTextWriter (ms, new UTF8Encoding(false));
            XmlSerializerNamespaces myNamespaces = new XmlSerializerNamespaces();         
            // Mapping the empty prefix to the empty namespace keeps the default xsi and xsd
            // declarations off the root element.
            myNamespaces.Add("","");               
            serializer.Serialize(writer, o, myNamespaces);
            // Closing flushes the writer; reading ms before this could miss buffered output.
            writer.Close();
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        /// <summary>
        /// 反序列化XML文档字符串,为指定对象实例赋值
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="s">XML文档字符串</param>
        /// <returns>对象实例</returns>
        private static T XmlDeserialize<T>(string s)
        {
            // Any failure, such as malformed XML or a root that does not match T, returns
            // default(T) instead of throwing, which is null for reference types.
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the input are not
                // fetched.
                doc.XmlResolver = null;
                doc.LoadXml(s);     
          
                // Reading from the document element skips the declaration and any nodes before the
                // root.
                XmlNodeReader reader = new XmlNodeReader(doc.DocumentElement );

                XmlSerializer serializer = new XmlSerializer(typeof(T));
                object o = serializer.Deserialize(reader);
                return (T)o;
            }
            catch { return default(T); }
        }

        /// <summary>
        /// 序列化字典
        /// </summary>
        /// <param name="dic"></param>
        /// <returns></returns>
        public static string JsonSerializeDic(Dictionary<string ,string > dic)
        {
            StringBuilder sb = new StringBuilder("{");
            foreach (KeyValuePair<string, string> pair in dic)
            {
                sb.Append(string.Format("\"{0}\":\"{1}\",", pair.Key,pair.Value ));
            }  
            sb.Append("}");
            // Removes the comma left after the last pair: {"a":"1",} becomes {"a":"1"}; an empty
            // dictionary yields {} with nothing to replace.
            sb.Replace(",}", "}");
            return sb.ToString();
        }
        #endregion

        #region json
        /// <summary>
        /// 将指定对象序列化为JSON字符串
        /// </summary>
        /// <param name="o">对象实例</param>
        /// <returns>JSON字符串</returns>
        private static string JsonSerialize(object o)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(o.GetType());
                serializer.WriteObject(ms, o);
                // The bytes are decoded as UTF-8, the encoding DataContractJsonSerializer writes
                // by default.
                return Encoding.UTF8.GetString(ms.ToArray());
            } 
        }

        /// <summary>
        /// 反序列化JSON字符串,为指定对象实例赋值
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="s">JSON字符串</param>
        /// <returns>对象实例</returns>
        private static T JsonDeserialize<T>(string s)
        {
            using (MemoryStream ms =new MemoryStream ( Encoding.UTF8.GetBytes(s))) {

                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                // Unlike the XML path, errors here are not caught and reach the caller.
                return (T)serializer.ReadObject(ms);
            }            
        }
        #endregion

        #region 公开方法
        public static string Serialize(object o, SFormat format)
        {
            // Any format other than XML, including JSON, goes to the JSON serializer.
            if (format == SFormat.XML)
            {
                return XmlSerialize(o);
            }
            else
            {
                return JsonSerialize(o);
            }
        }

        public static T Deserialize<T>(string s, SFormat format)
        {
            if (format == SFormat.XML)
            {
                return XmlDeserialize<T>(s);
            }
            else
            {
                return JsonDeserialize<T>(s);
            }
        } 
        #endregion
    }

    public enum SFormat
    {
        /// <summary>
        /// These numeric values are what a caller passing the format as an integer must supply.
        /// </summary>
        JSON = 0,
        XML =1
    }
}

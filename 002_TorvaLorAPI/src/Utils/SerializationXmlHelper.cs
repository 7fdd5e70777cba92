using torvaLorApi;

namespace Utils
{
    /// <summary>
    /// XML（及JSON）反序列化，按格式交给 torvaLorApi.SerializationHelper
    /// </summary>
    public class SerializationXmlHelper
    {
        /// <summary>
        /// 反序列化字符串为对象（XML 无法解析时返回 default(T)）
        /// </summary>
        public static T Deserialize<T>(string s, SFormat format)
        {
            return SerializationHelper.Deserialize<T>(s, format);
        }
    }
}

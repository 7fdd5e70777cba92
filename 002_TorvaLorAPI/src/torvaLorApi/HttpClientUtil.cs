/*
 * Declares four HTTP request methods as plain enum members.
 */
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace torvaLorApi
{
    public enum HttpVerbNew
    {
        GET,
        POST,
        PUT,
        DELETE
    }
}

/*
 * String helpers built on Newtonsoft.Json and the .NET XML APIs: a structural JSON check,
 * conversion between JSON and XML in both directions, and indented XML formatting. Parse failures
 * in the conversion and formatting methods are not caught and reach the caller.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace PeltaRix
{
    public static class Text
    {
        public static bool IsJSON(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) { return false; }
            json = json.Trim();
            // Only objects and arrays pass this bracket test, so valid scalar JSON such as 42 or
            // "x" returns false without being parsed.
            if ((json.StartsWith("{") && json.EndsWith("}")) || //For object
                (json.StartsWith("[") && json.EndsWith("]"))) //For array
            {
                try
                {
                    JToken.Parse(json);
                    return true;
                }
                catch (JsonReaderException)
                {
                    //Exception in parsing json
                    return false;
                }
                catch (Exception) //some other exception
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public static string JsonToXml(string json, string root = null)
        {
            // Without a root name the JSON object needs exactly one property to become the XML
            // root; {"a":1,"b":2} needs root, which then wraps a and b as child elements.
            XmlDocument xmlDocument = root != null ? JsonConvert.DeserializeXmlNode(json, root) : JsonConvert.DeserializeXmlNode(json);
            return xmlDocument.OuterXml;
        }

        public static string XmlToJson(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return JsonConvert.SerializeXmlNode(doc);
        }

        public static string PrettyXml(string xml)
        {
            var sb = new StringBuilder();

            var element = XElement.Parse(xml);

            var settings = new XmlWriterSettings();
            // XElement.Parse drops any declaration, and a writer over a StringBuilder would
            // otherwise emit one naming UTF-16.
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;
            settings.NewLineOnAttributes = true;

            using (var writer = XmlWriter.Create(sb, settings))
            {
                element.Save(writer);
            }

            return sb.ToString();
        }

    }
}

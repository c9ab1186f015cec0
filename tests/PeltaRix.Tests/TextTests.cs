/*
 * Checks JSON detection and the JSON/XML conversions, including that a JSON-to-XML-to-JSON round
 * trip returns the exact input string.
 */
using System;
using Xunit;

namespace PeltaRix.Tests
{
    public class TextTests
    {
        [Fact]
        public void IsJSON_AcceptsObjectsAndArraysOnly()
        {
            Assert.True(Text.IsJSON(" {\"a\":1} "));
            Assert.True(Text.IsJSON("[1,2]"));
            Assert.False(Text.IsJSON("42"));
            // Truncated JSON must yield false rather than an exception.
            Assert.False(Text.IsJSON("{\"a\":"));
            Assert.False(Text.IsJSON("  "));
        }

        [Fact]
        public void JsonToXml_AndXmlToJson_RoundTrip()
        {
            // The "@id" key becomes an XML attribute named id, then turns back into "@id" on the
            // way back to JSON.
            string json = "{\"order\":{\"@id\":\"7\",\"item\":\"tea\"}}";
            string xml = Text.JsonToXml(json);
            Assert.Equal("<order id=\"7\"><item>tea</item></order>", xml);
            Assert.Equal(json, Text.XmlToJson(xml));
        }

        [Fact]
        public void JsonToXml_WrapsPropertiesInGivenRoot()
        {
            Assert.Equal("<r><a>1</a><b>2</b></r>", Text.JsonToXml("{\"a\":\"1\",\"b\":\"2\"}", "r"));
        }

        [Fact]
        public void PrettyXml_PutsAttributesOnOwnLinesAndIndentsChildren()
        {
            string expected = string.Join(Environment.NewLine, "<a", "  x=\"1\"", "  y=\"2\">", "  <b>t</b>", "</a>");
            // The declaration is dropped. Each attribute goes on its own line, indented two
            // spaces, and the tag closes on the last one. Children are indented two spaces.
            Assert.Equal(expected, Text.PrettyXml("<?xml version=\"1.0\"?><a x=\"1\" y=\"2\"><b>t</b></a>"));
        }
    }
}

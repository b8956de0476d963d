/*
 * Tests the helpers. The XML of a loaded configuration holds values from its lines, and a type the
 * serializer refuses makes GetXMLFromObject throw. GetDescription returns a Description
 * attribute's text, or the member's name when there is none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Butler2.Helper;
using Xunit;

namespace Butler2.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// First has a Description and Second has none, so both branches of GetDescription are
        /// used.
        /// </summary>
        public enum Sample
        {
            [Description("First value")]
            First,
            Second,
        }

        [Fact]
        public void XmlOfALoadedConfigurationHoldsItsValues()
        {
            var xml = ModelToXmlConverter.GetXMLFromObject(ConfigurationTests.Loaded("EXIN,1,3,0,12,1,2"));

            Assert.Contains("<SerialNo>12345</SerialNo>", xml);
            Assert.Contains("<SystemId>3</SystemId>", xml);
            Assert.Contains("<Identitifier>EXIN</Identitifier>", xml);
            Assert.Contains("<PagerMessage>Low battery</PagerMessage>", xml);
            Assert.Contains("<PagerVibeMode>VIBE3</PagerVibeMode>", xml);
        }

        [Fact]
        public void XmlOfATypeTheSerializerCannotTakeThrows()
        {
            // Assert.Throws matches the exact type, so GetXMLFromObject must throw Exception
            // itself rather than a subclass of it.
            Assert.Throws<Exception>(() => ModelToXmlConverter.GetXMLFromObject(new Dictionary<string, int>()));
        }

        [Fact]
        public void GetDescriptionGivesTheAttributeTextOrTheName()
        {
            Assert.Equal("First value", Sample.First.GetDescription());
            Assert.Equal("Second", Sample.Second.GetDescription());
            // An int is not an enum value, so ArgumentException is expected.
            Assert.Throws<ArgumentException>(() => 5.GetDescription());
        }
    }
}

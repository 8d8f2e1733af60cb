/*
 * Checks resource texts and the enum converter that turns TextPosition members into their display
 * texts and back. The first test reads resource properties directly; the second gets the converter
 * through TypeDescriptor, so it passes only when TypeDescriptor resolves ResourceEnumConverter for
 * TextPosition.
 */
using System.ComponentModel;
using NinjaTrader.Custom;
using NinjaTrader.NinjaScript.DrawingTools;
using Xunit;

namespace Tests
{
    public class ResourceTests
    {
        [Fact]
        public void PlainKeysGiveTheirTextsAndHiddenKeysNone()
        {
            Assert.Equal("Line", Resource.NinjaScriptDrawingToolLine);
            Assert.Equal("General", Resource.NinjaScriptGeneral);
            // A key whose name differs from its text still yields a text, here Shape.
            Assert.Equal("Shape", Resource.NinjaScriptDrawingToolAlertConditionScreenAnchor);
            // These two keys are expected to have no text, so the property returns null rather
            // than an empty string.
            Assert.Null(Resource.Acceleration);
            Assert.Null(Resource.PathToolCapMode_Arrow);
        }

        [Fact]
        public void EnumConverterShowsAndReadsTheMemberText()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(TextPosition));
            Assert.IsType<ResourceEnumConverter>(converter);
            Assert.Equal("Top left", converter.ConvertToString(TextPosition.TopLeft));
            Assert.Equal(TextPosition.BottomRight, converter.ConvertFromString("Bottom right"));
            // Center, whose text matches the member name, reads back the same way.
            Assert.Equal(TextPosition.Center, converter.ConvertFromString("Center"));
        }
    }
}

/*
 * Checks DUT's key/value store and its XML export. GetInfo must give a DUTInfo element whose
 * attributes list the seeded device keys first and then added keys. The indexer must match keys
 * exactly, a null value must export as an empty attribute, and a key with a space must make
 * GetInfo throw.
 */
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace Bots.TestBench.Device.Base.Tests
{
    public class DUTTests
    {
        [Fact]
        public void GetInfo_ExportsSeededKeysInOrderThenAddedKeys()
        {
            var dut = new DUT
            {
                DeviceName = "Calibrator",
                BatchCode = "B-17",
                DeviceCode = "DC01",
                DeviceMode = "M2",
                DeviceSalesType = "Retail",
                DeviceRange = "0-10 bar",
                DetailType = "Pressure",
                DeviceCategory1 = "Category",
            };
            // This is set along with DeviceCategory1, but the final assertion expects neither in
            // the XML, so these properties lie outside the exported keys.
            dut.DeviceOrderprecision.Add(0.05);
            dut["SerialNumber"] = "SN123";
            dut.AddInfo("Firmware", "1.2.0");
            // Reusing a seeded key overwrites it: DeviceMode reads M3 and keeps its fourth place
            // in the attribute order.
            dut.AddInfo("DeviceMode", "M3");

            Assert.Equal("M3", dut.DeviceMode);
            Assert.Equal("SN123", dut["SerialNumber"]);
            Assert.Equal("1.2.0", dut["Firmware"]);

            var root = XElement.Parse(dut.GetInfo());
            Assert.Equal("DUTInfo", root.Name.LocalName);
            Assert.Equal(
                new[]
                {
                    "DeviceName=Calibrator", "BatchCode=B-17", "DeviceCode=DC01", "DeviceMode=M3",
                    "DeviceSalesType=Retail", "DeviceRange=0-10 bar", "DetailType=Pressure",
                    "SerialNumber=SN123", "Firmware=1.2.0",
                },
                root.Attributes().Select(a => a.Name.LocalName + "=" + a.Value));
            Assert.DoesNotContain(root.Attributes(), a => a.Name.LocalName.StartsWith("DeviceCategory") || a.Name.LocalName == "DeviceOrderprecision");
        }

        [Fact]
        public void Indexer_GivesNullForUnknownOrWrongCaseKey()
        {
            var dut = new DUT { DeviceName = "Calibrator" };

            Assert.Null(dut["Unknown"]);
            // Key lookup is case-sensitive, so lowercase devicename does not find DeviceName.
            Assert.Null(dut["devicename"]);
        }

        [Fact]
        public void GetInfo_WritesNullValueAsEmptyAttribute()
        {
            var dut = new DUT();
            dut.AddInfo("Note", null);

            var root = XElement.Parse(dut.GetInfo());

            Assert.Equal("", (string)root.Attribute("Note"));
        }

        [Fact]
        public void GetInfo_ThrowsForKeyThatIsNotAnXmlName()
        {
            var dut = new DUT();
            // The space makes the key an invalid XML attribute name, which the export rejects.
            dut["Serial Number"] = "SN123";

            Assert.Throws<XmlException>(() => dut.GetInfo());
        }
    }
}

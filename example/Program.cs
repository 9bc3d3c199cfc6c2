/*
 * Builds a DUT with a name, batch code, range and one added key, prints its info string, then
 * prints one display string from Resources.
 */
using System;
using Bots.TestBench.Device.Base;
using Bots.TestBench.Device.Base.Properties;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var dut = new DUT { DeviceName = "Calibrator", BatchCode = "B-17", DeviceRange = "0-10 bar" };
            dut.AddInfo("SerialNumber", "SN123");
            Console.WriteLine(dut.GetInfo());
            Console.WriteLine(Resources.UpgradeComplete);
        }
    }
}

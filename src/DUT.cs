/*
 * Stores a device under test's text attributes in a dictionary and renders them as one XML
 * element. The dictionary starts with seven keys. The named properties, the string indexer and
 * AddInfo all read or write that same dictionary. The indexer and AddInfo can also add new keys,
 * and GetInfo writes these out along with the seeded ones.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Bots.TestBench.MVVM.Core.Extensions;

namespace Bots.TestBench.Device.Base
{
    public class DUT
    {
        /// <summary>
        /// Each seeded key starts as an empty string, so the named getters below always find their
        /// key.
        /// </summary>
        private Dictionary<String, String> Info = new Dictionary<string,string>
        {
            {"DeviceName", "" },
            {"BatchCode", "" },
            {"DeviceCode", "" },
            {"DeviceMode", ""},
            {"DeviceSalesType", "" },
            {"DeviceRange", "" },
            {"DetailType", "" },

        };
        public List<double> DeviceOrderprecision = new List<double>();
        public String this[String index]
        {
            // An unknown key returns null instead of throwing.
            get
            {
                if (Info.ContainsKey(index))
                {
                    return Info[index];
                }
                else return null;
            }
            set
            {
                if (Info.ContainsKey(index))
                {
                    Info[index] = value;
                }
                else
                {
                    Info.Add(index, value);
                }
            }
        }
        public String DeviceName { get { return Info["DeviceName"]; } set { Info["DeviceName"] = value; } }
        public String BatchCode { get { return Info["BatchCode"]; } set { Info["BatchCode"] = value; } }
        public String DeviceCode { get { return Info["DeviceCode"]; } set { Info["DeviceCode"] = value; } }
        public String DeviceMode { get { return Info["DeviceMode"]; } set { Info["DeviceMode"] = value; } }
        public String DeviceSalesType { get { return Info["DeviceSalesType"]; } set { Info["DeviceSalesType"] = value; } }
        public String DeviceRange { get { return Info["DeviceRange"]; } set { Info["DeviceRange"] = value; } }
        public String DetailType { get { return Info["DetailType"]; } set { Info["DetailType"] = value; } }
        /// <summary>
        /// These category values sit outside Info, so GetInfo never writes them.
        /// </summary>
        public String DeviceCategory1 { get; set; }
        public String DeviceCategory2 { get; set; }
        public String DeviceCategory3 { get; set; }
        public String DeviceCategory4 { get; set; }
        public String DeviceCategory5 { get; set; }

        public void AddInfo(String name, String value)
        {
            if (Info.ContainsKey(name))
            {
                Info[name] = value;
            }
            else
            {
                Info.Add(name, value);
            }
        }
        public String GetInfo()
        {
            var dut = new XElement("DUTInfo");
            Info.ForEach(item =>
            {
                // XAttribute rejects a null value, so null and empty values are both written as
                // "". For example, a null DeviceName gives DeviceName="".
                if (!String.IsNullOrEmpty(item.Value))
                    dut.Add(new XAttribute(item.Key, item.Value));
                else
                    dut.Add(new XAttribute(item.Key, ""));
            });
            // Each key becomes an attribute name, so an added key that is not a valid XML name
            // makes XAttribute throw.
            return dut.ToString();
        }
    }
}

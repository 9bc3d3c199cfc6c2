/*
 * Uses reflection to visit every public static string property of Resources, and fails with that
 * property's name if any returns null or an empty string.
 */
using System.Reflection;
using Bots.TestBench.Device.Base.Properties;
using Xunit;

namespace Bots.TestBench.Device.Base.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryDisplayStringHasText()
        {
            foreach (var property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                if (property.PropertyType == typeof(string))
                {
                    Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
                }
            }
        }
    }
}

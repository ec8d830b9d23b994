using SELLELOR.Data.Configuration;
using Xunit;

namespace SELLELOR.Tests
{
    /// <summary>
    /// Job L2: the OEM and OSS flags come from the program's config file.
    /// </summary>
    public class ConfigurationTests
    {
        [Fact]
        public void L2_FlagsAreReadFromTheConfigFile()
        {
            Assert.True(Configuration.Oem);
            Assert.False(Configuration.OSS);
        }
    }
}

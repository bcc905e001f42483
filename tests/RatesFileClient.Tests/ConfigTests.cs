/*
 * Checks Config's path helpers and its fallback for a missing settings file: names resolve against
 * the program folder, backslashes become the platform separator, and one separator ends each
 * directory path.
 */
using System;
using System.IO;
using Xunit;

namespace RatesFileClient.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void DirectoryPathsAreAbsoluteAndEndInOneSeparator()
        {
            string programFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string sep = Path.DirectorySeparatorChar.ToString();

            Assert.Equal(programFolder + sep + "input" + sep, Config.GetFullDirectoryPath("input"));
            Assert.Equal(programFolder + sep + "in" + sep + "sub" + sep, Config.GetFullDirectoryPath("in\\sub"));
            // A rooted name makes Path.Combine drop the program folder, and the trailing separator
            // is trimmed before one is added back.
            Assert.Equal("/tmp/rates" + sep, Config.GetFullDirectoryPath("/tmp/rates/"));
            Assert.Equal(programFolder + sep, Config.GetFullDirectoryPath(""));

            string once = Config.GetFullDirectoryPath("input");
            Assert.Equal(once, Config.GetFullDirectoryPath(once));
        }

        [Fact]
        public void MissingConfigGivesDefaultsThatCountAsNotLoaded()
        {
            ParametersStruct parameters = Config.GetConfigFromFile(Path.Combine(Helpers.TempFolder(), "config.xml"));

            Assert.Equal(0, parameters.TimerInterval);
        }
    }
}

/*
 * Checks how ConfigurationManager builds its settings from three JSON documents held in the
 * CENTRAL_CONFIG, GENERAL_CONFIG and SECRET_CONFIG environment variables, which are reloaded by
 * InitialConfiguration. Central settings win, and the other two only fill keys that are still
 * missing. Lookups of absent keys and failed conversions throw, and bad JSON comes back wrapped as
 * a fatal DallaNixException.
 */
using Core.Util;
using Dallanix;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ConfigurationErrorsException = System.Configuration.ConfigurationErrorsException;
using Xunit;

namespace Core.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void CentralConfigIsRead()
        {
            TestSettings.Load(new Dictionary<string, string> { { "MediaFolder", "/tmp/media" } });

            Assert.Equal("/tmp/media", ConfigurationManager.GetAppSetting("MediaFolder"));
        }

        [Fact]
        public void GeneralAndSecretOnlyAddKeysStillAbsent()
        {
            // B is in both general and secret and resolves to general, so the order is central,
            // then general, then secret.
            TestSettings.Load(new Dictionary<string, string> { { "A", "central" } },
                general: "{\"A\":\"general\",\"B\":\"general\"}",
                secret: "{\"B\":\"secret\",\"C\":\"secret\"}");

            Assert.Equal("central", ConfigurationManager.GetAppSetting("A"));
            Assert.Equal("general", ConfigurationManager.GetAppSetting("B"));
            Assert.Equal("secret", ConfigurationManager.GetAppSetting("C"));
        }

        [Fact]
        public void UnknownKeysAndUnconvertibleValuesThrow()
        {
            // "20.5" is not a whole number and "yes" is not a boolean, so both reads below throw,
            // while "TRUE" is accepted regardless of case.
            TestSettings.Load(new Dictionary<string, string> { { "Count", "20.5" }, { "Flag", "yes" }, { "Whole", "20" }, { "On", "TRUE" } });

            Assert.Throws<ConfigurationErrorsException>(() => ConfigurationManager.GetAppSetting("Missing"));
            Assert.Throws<ConfigurationErrorsException>(() => ConfigurationManager.GetIntegerAppSetting("Count"));
            Assert.Throws<ConfigurationErrorsException>(() => ConfigurationManager.GetBoolAppSetting("Flag"));
            Assert.Equal(20, ConfigurationManager.GetIntegerAppSetting("Whole"));
            Assert.True(ConfigurationManager.GetBoolAppSetting("On"));
        }

        [Fact]
        public void MalformedJsonIsWrappedAsFatal()
        {
            // The variable is set directly, without Load, so GENERAL_CONFIG and SECRET_CONFIG keep
            // whatever an earlier test left in the process.
            System.Environment.SetEnvironmentVariable("CENTRAL_CONFIG", "{not json");

            var ex = Assert.Throws<DallaNixException>(() => ConfigurationManager.InitialConfiguration(false, Amazon.RegionEndpoint.USEast1));

            Assert.StartsWith("APP_FATAL:", ex.Message);
            // The message names GlobalAsax and InitialConfiguration as the place of failure, and
            // the parser's own exception is kept as the inner exception.
            Assert.Contains(":GlobalAsax:InitialConfiguration:", ex.Message);
            Assert.IsAssignableFrom<JsonException>(ex.InnerException);
        }

        [Fact]
        public void VatRateComesFromSettings()
        {
            TestSettings.Load(new Dictionary<string, string> { { "VATRate", "7" } });

            Assert.Equal(7, ReadVatRate());
        }

        // Mono runs Constants' initializer when a method that reads it is compiled, so the read
        // sits in a method of its own that is compiled after the settings are loaded.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int ReadVatRate()
        {
            return Constants.VATRate;
        }
    }
}

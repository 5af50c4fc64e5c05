/*
 * Checks rules that need no host: which phone numbers pass validation, when a 2FA field counts as
 * empty, the calling code used for an unknown country, and how a customer name splits into a name
 * and a domain. The assembly attribute below turns off parallel runs for the whole assembly, which
 * the host-based test classes depend on because they share one host and its settings.
 */
using LanraRen;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanraRen.Tests
{
    public class PhonenumberValidatorTests
    {
        /// <summary>
        /// Each calling code has one accepted and one rejected row, and 00 works as a prefix just
        /// like +. A number with no international prefix fails, as do +3 and 003, while +99123 is
        /// expected to pass.
        /// </summary>
        [Theory]
        [InlineData("+31612345678", true)]
        [InlineData("+31512345678", false)]
        [InlineData("+32470123456", true)]
        [InlineData("+32412345678", false)]
        [InlineData("+33612345678", true)]
        [InlineData("+33512345678", false)]
        [InlineData("+34612345678", true)]
        [InlineData("+34812345678", false)]
        [InlineData("+447712345678", true)]
        [InlineData("+447612345678", false)]
        [InlineData("+4915123456789", true)]
        [InlineData("+4914123456789", false)]
        [InlineData("0031612345678", true)]
        [InlineData("0031512345678", false)]
        [InlineData("+3", false)]
        [InlineData("003", false)]
        [InlineData("0612345678", false)]
        [InlineData("+99123", true)]
        public void ValidatesMobileNumbersPerCallingCode(string number, bool valid)
        {
            Assert.Equal(valid, PhonenumberValidator.validatePhonenumber(number));
        }

        /// <summary>
        /// A bare calling code counts as prefilled content, just like an empty string, which is why
        /// a 2FA field holding only +32 is not rejected in SendTests.
        /// </summary>
        [Theory]
        [InlineData("", true)]
        [InlineData("+31", true)]
        [InlineData("+44", true)]
        [InlineData("+31612345678", false)]
        public void BareCallingCodeCountsAsEmpty(string number, bool empty)
        {
            Assert.Equal(empty, PhonenumberValidator.isEmptyOrContainsPrefilledContent(number));
        }

        [Fact]
        public void UnknownCountryFallsBackToDutchCallingCode()
        {
            Assert.Equal("+31", CountryCallingCode.GetCallingCodeOfCountry("XX"));
            Assert.Equal("+32", CountryCallingCode.GetCallingCodeOfCountry("BE"));
        }
    }

    public class CustomerNameTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a fresh settings
        /// object.
        /// </summary>
        private readonly GarnoZo settings = new GarnoZo();

        [Fact]
        public void NameWithDotSplitsAtFirstDot()
        {
            settings.CustomerName = "acme.example.com";
            Assert.Equal("acme", settings.CustomerName);
            Assert.Equal(".example.com", settings.Domain);
            Assert.True(settings.SetupCompleted);
        }

        [Fact]
        public void NameWithoutDotGetsServiceDomain()
        {
            settings.CustomerName = "acme";
            Assert.Equal("acme", settings.CustomerName);
            Assert.Equal(Properties.Resources.DomainNL, settings.Domain);
            Assert.StartsWith(".", settings.Domain);
        }

        [Fact]
        public void BlankNameLeavesSetupIncomplete()
        {
            settings.CustomerName = "acme";
            // A blank name after a valid one clears the domain to empty instead of keeping the
            // earlier one.
            settings.CustomerName = "  ";
            Assert.Equal("", settings.Domain);
            Assert.False(settings.SetupCompleted);
        }
    }
}

using System;
using Xunit;

namespace RaldaTec.Tests
{
    public class LicenseTests
    {
        private readonly LicenseChecker checker = new LicenseChecker();

        private string ProductKey(DateTime installDate)
        {
            return checker.GenerateProductKey("WriterCola", "1.2", "Acme", "alice", "0A1B2C3D4E5F", installDate);
        }

        [Fact]
        public void ProductKeyIsReadBackFieldByField()
        {
            ProductInfo info = checker.ExtractProductKey(ProductKey(new DateTime(2026, 3, 9)));

            Assert.Equal("WriterCola", info.Application);
            Assert.Equal("1.2", info.Version);
            Assert.Equal("Acme", info.Company);
            Assert.Equal("alice", info.Username);
            Assert.Equal("0A1B2C3D4E5F", info.Machine);
            Assert.Equal(new DateTime(2026, 3, 9), info.InstallDate);
        }

        [Fact]
        public void TrialRunsSevenDaysFromTheInstallDate()
        {
            Assert.True(checker.IsTrialRemain(ProductKey(DateTime.Today)));
            Assert.False(checker.IsTrialRemain(ProductKey(DateTime.Today.AddDays(-8))));
        }

        [Fact]
        public void KeysThatAreNotLicenceKeysAreRefused()
        {
            string productKey = ProductKey(DateTime.Today);
            string notAKey = LicenseEncryption.ConvertStringToHex("WriterCola#1.2#Acme#alice#0A1B2C3D4E5F#01-01-2099");

            Assert.False(checker.IsLicenseValid(productKey, notAKey));
            Assert.False(checker.IsLicenseValid(productKey, productKey));
            Assert.False(checker.IsLicenseActive(notAKey));
            Assert.False(checker.IsLicenseActive(""));
        }
    }
}

using NUnit.Framework;
using MyAzureDashboard.Configuration;

namespace MyAzureDashboard.Tests
{
    [TestFixture]
    public class Encryption
    {
        [Test]
        public void WhenIPassInAStringToEncryptIGetAKnownValueBack()
        {
            string encrypted = EncryptionHelper.Encrypt("Lorum Ipsum");
            // A fixed expected ciphertext only holds if EncryptionHelper is deterministic for the
            // same input, so any key, IV or padding change breaks this.
            Assert.That(encrypted, Is.EqualTo("i3CDQ2X+EdoRam5LWA+UvA=="));
        }

        [Test]
        public void WhenIPassInAStringToDecryptIGetAKnownValueBack()
        {
            // Uses the same literal as the encrypt test, so the pair checks round-trip agreement.
            string decrypted = EncryptionHelper.Decrypt("i3CDQ2X+EdoRam5LWA+UvA==");

            Assert.That(decrypted, Is.EqualTo("Lorum Ipsum"));
        }
    }
}

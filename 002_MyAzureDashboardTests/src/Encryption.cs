/*
 * NUnit tests that pin EncryptionHelper to one fixed plaintext and ciphertext pair in both
 * directions, so Encrypt must give the same output on every call.
 */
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
            Assert.That(encrypted, Is.EqualTo("LscSh9KFO/5S31mEWrpLxQ=="));
        }

        [Test]
        public void WhenIPassInAStringToDecryptIGetAKnownValueBack()
        {
            // This is the same ciphertext literal as the encrypt test, so editing either test's
            // pair means editing both.
            string decrypted = EncryptionHelper.Decrypt("LscSh9KFO/5S31mEWrpLxQ==");

            Assert.That(decrypted, Is.EqualTo("Lorum Ipsum"));
        }
    }
}

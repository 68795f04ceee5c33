/*
 * Checks that Functions.Encrypt output starts with "!!", differs from the plain text with "!!" put
 * in front, and decrypts back to what was typed. Decrypt returns unmarked text unchanged and gives
 * an empty string for damaged or null input.
 */
using veldeLio;
using Xunit;

namespace symeTra.Tests
{
    public class FunctionsTests
    {
        [Fact]
        public void StoredPasswordDecryptsToWhatWasTyped()
        {
            string stored = Functions.Encrypt("s3cret pa55");
            Assert.StartsWith("!!", stored);
            Assert.NotEqual("!!s3cret pa55", stored);
            Assert.Equal("s3cret pa55", Functions.Decrypt(stored));
        }

        [Fact]
        public void PlainOrDamagedPasswordIsNotDecrypted()
        {
            Assert.Equal("plain", Functions.Decrypt("plain"));
            Assert.Equal("", Functions.Decrypt("!!not base64"));
            Assert.Equal("", Functions.Decrypt(null));
        }
    }
}

/*
 * Checks AESForm's private Encrypt, Decrypt and CheckParam through reflection on real files, and
 * checks Class_AES directly against one fixed block. Encrypt and Decrypt take an input path, an
 * output path and a password, and each is expected to return true when it writes its output. The
 * round-trip test checks the ciphertext length and that it differs from the plain bytes. It also
 * checks that a password differing in one letter's case gives different bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SuperCryptEX.Tests
{
    public class AesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty folder and
        /// form, and names like x.txt can't collide between tests.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly AESForm form = new AESForm();

        private bool Run(string method, string input, string output, string password)
        {
            return (bool)Reach.Call(form, method, input, output, password);
        }

        [Fact]
        public void EncryptThenDecryptGivesTheFileBack()
        {
            // A short last block, then whole blocks, which take one more block of padding
            foreach (int length in new[] { 37, 32 })
            {
                // Byte values 1, 8, 15 and so on, up to 253 at index 36, so the cast never wraps.
                byte[] plain = Enumerable.Range(0, length).Select(i => (byte)(i * 7 + 1)).ToArray();
                string input = Path.Combine(folder, length + ".txt");
                File.WriteAllBytes(input, plain);

                Assert.True(Run("Encrypt", input, input + ".aes", "secret"));
                byte[] encrypted = File.ReadAllBytes(input + ".aes");
                // Worked sizes: 37 gives (2 + 1) * 16 = 48, and 32 gives (2 + 1) * 16 = 48 too,
                // because a whole final block still gets a full block of padding.
                Assert.Equal((length / 16 + 1) * 16, encrypted.Length);
                // Only the first length bytes are compared, since the encrypted file is longer
                // than the plain one.
                Assert.NotEqual(plain, encrypted.Take(length));

                Assert.True(Run("Decrypt", input + ".aes", input + ".back", "secret"));
                Assert.Equal(plain, File.ReadAllBytes(input + ".back"));

                // The wrong password must still make Decrypt return true but give other bytes; the
                // output length isn't asserted, so only the first length bytes are compared.
                Assert.True(Run("Decrypt", input + ".aes", input + ".wrong", "secreT"));
                Assert.NotEqual(plain, File.ReadAllBytes(input + ".wrong").Take(length));
            }
        }

        [Fact]
        public void EncryptBesideAnExistingOutputLeavesItAlone()
        {
            string input = Path.Combine(folder, "x.txt");
            File.WriteAllText(input, "plain");
            File.WriteAllText(input + ".aes", "kept");

            // The output name is already taken both times, so the first result is expected in
            // x.txt (1).aes and the second in x.txt (2).aes.
            Assert.True(Run("Encrypt", input, input + ".aes", "pw"));
            Assert.True(Run("Encrypt", input, input + ".aes", "pw"));

            Assert.Equal("kept", File.ReadAllText(input + ".aes"));
            // The five bytes of "plain" pad up to one 16-byte block.
            Assert.Equal(16, new FileInfo(Path.Combine(folder, "x.txt (1).aes")).Length);
            Assert.Equal(16, new FileInfo(Path.Combine(folder, "x.txt (2).aes")).Length);
        }

        [Fact]
        public void RefusesANameWithoutAesAndAnEmptyPassword()
        {
            string input = Path.Combine(folder, "x.txt");
            File.WriteAllText(input, "plain");
            // The input doesn't end in .aes, so Decrypt is expected to return false and create no
            // output.
            Assert.False(Run("Decrypt", input, input + ".out", "pw"));
            Assert.False(File.Exists(input + ".out"));

            Reach.Get<TextBox>(form, "text_aestest_input").Text = input;
            Reach.Get<TextBox>(form, "text_aestest_output").Text = input + ".aes";
            // Both paths are filled and the password box is left empty, and CheckParam's result is
            // compared by its string form.
            Assert.Equal("NullPWD", Reach.Call(form, "CheckParam").ToString());
        }

        [Fact]
        public void Aes256MatchesTheFips197Example()
        {
            byte[] key = Enumerable.Range(0, 32).Select(i => (byte)i).ToArray();
            byte[] plain = Enumerable.Range(0, 16).Select(i => (byte)(i * 0x11)).ToArray();
            byte[] encrypted = new byte[16];
            byte[] decrypted = new byte[16];
            // The key is exactly 32 bytes, so the constructor copies it whole, with no zero fill
            // and no cut.
            Class_AES aes = new Class_AES(BlockSize.Bit_256, key, BlockSize.Bit_128);

            aes.Go_Encrypt(plain, encrypted);
            aes.Go_Decrypt(encrypted, decrypted);

            Assert.Equal("8ea2b7ca516745bfeafc49904b496089", BitConverter.ToString(encrypted).Replace("-", "").ToLower());
            Assert.Equal(plain, decrypted);
        }
    }
}

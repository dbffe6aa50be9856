/*
 * Drives ElGamalForm through its click handlers by reflection, checks the key files
 * GenerateKeyForm writes, and calls Class_ElGamal directly. In the window test a generated key is
 * read back from the six boxes and validated. The same form then encrypts a string, copies it and
 * decrypts it back. Reach.ClosingBoxes closes the message boxes shown along the way, and the tests
 * compare their captions.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SuperCryptEX.Tests
{
    public class ElGamalTests
    {
        /// <summary>
        /// Used only for its key check and decrypt; xUnit gives each test a fresh one.
        /// </summary>
        private readonly Class_ElGamal eg = new Class_ElGamal();

        private static int Box(ElGamalForm form, string name)
        {
            // A box that doesn't hold an integer throws FormatException here, which fails the
            // test.
            return int.Parse(Reach.Get<TextBox>(form, name).Text);
        }

        [Fact]
        public void TheWindowGeneratesAKeyThenEncryptsAndDecryptsText()
        {
            ElGamalForm form = new ElGamalForm();
            TextBox input = Reach.Get<TextBox>(form, "text_egtest_input");
            TextBox output = Reach.Get<TextBox>(form, "text_egtest_output");

            Reach.Click(form, "button_egtest_generate_keypair_Click");
            Assert.True(eg.General_CheckKeyValidity(Box(form, "text_egtest_p1"), Box(form, "text_egtest_x"), Box(form, "text_egtest_g"),
                Box(form, "text_egtest_y"), Box(form, "text_egtest_k"), Box(form, "text_egtest_a")));

            input.Text = "Hello, World!";
            Reach.Click(form, "button_egtest_start_Click");
            // The thirteen chars of "Hello, World!" give thirteen decimal numbers separated by
            // single spaces.
            Assert.Matches(@"^\d+( \d+){12}$", output.Text);
            Assert.Equal(new[] { "Success" }, Reach.ClosingBoxes(() => Reach.Click(form, "button_egtest_copy_Click")));
            Assert.Equal(output.Text, Clipboard.GetText());

            // Decrypt mode reads the ciphertext from the input box, with the generated key still
            // in the key boxes.
            input.Text = output.Text;
            Reach.Get<RadioButton>(form, "radio_egtest_decrypt").Checked = true;
            Reach.Click(form, "button_egtest_start_Click");
            Assert.Equal("Hello, World!", output.Text);

            // A key that isn't a number shows an error box in either mode
            Reach.Get<TextBox>(form, "text_egtest_p1").Text = "p";
            Assert.Single(Reach.ClosingBoxes(() => Reach.Click(form, "button_egtest_start_Click")));
            Reach.Get<RadioButton>(form, "radio_egtest_encrypt").Checked = true;
            // p1 still holds "p", and y is now past int.MaxValue, so exactly one error box is
            // expected.
            Reach.Get<TextBox>(form, "text_egtest_y").Text = "99999999999";
            Assert.Single(Reach.ClosingBoxes(() => Reach.Click(form, "button_egtest_start_Click")));
        }

        // A key file holds the Base64 of the UTF-16 fields, written in the mode's encoding
        private static string[] ReadKey(string path, Encoding encoding)
        {
            // Undoes the writing in layers: the file bytes are read in the mode's encoding as
            // Base64 text, decoded to bytes, read as UTF-16, then split on '|'.
            return Encoding.Unicode.GetString(Convert.FromBase64String(encoding.GetString(File.ReadAllBytes(path)))).Split('|');
        }

        [Fact]
        public void GenerateWritesBothKeyFilesOnceInEachMode()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            GenerateKeyForm form = new GenerateKeyForm();
            // The encoding picked below expects host key files in UTF-16 and client key files in
            // ASCII.
            foreach (string mode in new[] { "host", "client" })
            {
                Reach.Get<RadioButton>(form, "radio_genkey_" + mode).Checked = true;
                Reach.Get<TextBox>(form, "text_genkey_name").Text = mode;
                Reach.Click(form, "button_genkey_name_Click");
                string privatePath = Path.Combine(folder, mode + ".priv");
                string publicPath = Path.Combine(folder, mode + ".pub");
                // The private path fields are set directly, so both key files land in the
                // temporary folder.
                Reach.Set(form, "privateFolderPath", privatePath);
                Reach.Set(form, "publicFolderPath", publicPath);

                Assert.Equal(new[] { "Success" }, Reach.ClosingBoxes(() => Reach.Click(form, "button_genkey_start_Click")));
                Encoding encoding = mode == "host" ? Encoding.Unicode : Encoding.ASCII;
                string[] privateKey = ReadKey(privatePath, encoding);
                string[] publicKey = ReadKey(publicPath, encoding);
                // The private key splits into p, x, a and the public key into p, g, y, k, so both
                // begin with the same p.
                Assert.Equal(3, privateKey.Length);
                Assert.Equal(4, publicKey.Length);
                Assert.Equal(privateKey[0], publicKey[0]);

                byte[] written = File.ReadAllBytes(privatePath);
                // A second start with the same paths is expected to warn and leave the private
                // file unchanged, byte for byte.
                Assert.Equal(new[] { "Warning" }, Reach.ClosingBoxes(() => Reach.Click(form, "button_genkey_start_Click")));
                Assert.Equal(written, File.ReadAllBytes(privatePath));
            }
        }

        [Fact]
        public void GenerateRefusesAnEmptyOrSpacedName()
        {
            GenerateKeyForm form = new GenerateKeyForm();
            foreach (string name in new[] { "", "a b" })
            {
                Reach.Get<TextBox>(form, "text_genkey_name").Text = name;
                // The empty name and the name with a space are each expected to warn and leave
                // nameLock false.
                Assert.Equal(new[] { "Warning" }, Reach.ClosingBoxes(() => Reach.Click(form, "button_genkey_name_Click")));
                Assert.False(Reach.Get<bool>(form, "nameLock"));
            }
        }

        [Fact]
        public void KeyCheckAndDecryptRefuseBadInput()
        {
            eg.Go_GenerateRandomKey();
            Assert.True(eg.General_CheckKeyValidity(eg.var_p, eg.var_x, eg.var_g, eg.var_y, eg.var_k, eg.var_a));
            // 65537 * 3 = 196611 isn't prime, and the prime test comes first, so the check fails
            // before the other values are looked at.
            Assert.False(eg.General_CheckKeyValidity(65537 * 3, 5, 2, 32, 3, 8));
            // y % (p - 1) + 1 always differs from y: y below p - 1 becomes y + 1, and y equal to p
            // - 1 becomes 1, so y no longer equals g^x.
            Assert.False(eg.General_CheckKeyValidity(eg.var_p, eg.var_x, eg.var_g, eg.var_y % (eg.var_p - 1) + 1, eg.var_k, eg.var_a));
            // "hello" splits into one entry that long.Parse rejects, and ThrowsAny also accepts
            // subclasses of FormatException.
            Assert.ThrowsAny<FormatException>(() => eg.Go_Decrypt("hello", eg.var_p, eg.var_x, eg.var_a));
        }
    }
}

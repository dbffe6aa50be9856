/*
 * Drives SHA3Form's private fields and click handlers by reflection. One test hashes a temporary
 * file holding "abc" and expects a fixed hex string in the result box. The other resets the form,
 * then expects the hash button to warn and both boxes to be empty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SuperCryptEX.Tests
{
    public class Sha3Tests
    {
        private readonly SHA3Form form = new SHA3Form();

        [Fact]
        public void GetHashShowsTheSha3_512OfTheFile()
        {
            string input = Path.GetTempFileName();
            File.WriteAllText(input, "abc");
            // The path goes straight into the private field, and the text box is left untouched.
            Reach.Set(form, "inputPath", input);

            Reach.Click(form, "button_get_hash_Click");

            Assert.Equal("b751850b1a57168a5693cd924b6b096e08f621827444f70d884f5d0240d2712e10e116e9192af3c91a7ec57647e3934057340b4cf408d5a56592f8274eec53f0", Reach.Get<TextBox>(form, "text_shatest_hash_result").Text);
        }

        [Fact]
        public void ResetForgetsTheFileSoGetHashRefuses()
        {
            string input = Path.GetTempFileName();
            Reach.Set(form, "inputPath", input);
            Reach.Get<TextBox>(form, "text_shatest_input").Text = input;
            Reach.Get<TextBox>(form, "text_shatest_hash_result").Text = "old";

            // Reset must clear inputPath as well as both boxes, or the hash click would still find
            // the file and not show the warning.
            Reach.Click(form, "button_shatest_reset_Click");
            var captions = Reach.ClosingBoxes(() => Reach.Click(form, "button_get_hash_Click"));

            Assert.Equal(new[] { "Warning" }, captions);
            Assert.Equal("", Reach.Get<TextBox>(form, "text_shatest_input").Text);
            Assert.Equal("", Reach.Get<TextBox>(form, "text_shatest_hash_result").Text);
        }
    }
}

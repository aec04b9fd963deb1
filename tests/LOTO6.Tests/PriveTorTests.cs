using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using PriveTor;
using Xunit;

namespace LOTO6.Tests
{
    public class PriveTorTests
    {
        const string KeyEmpty = "すべてのライセンスキーが入力されていません";

        // Runs a call that may show message boxes; a hidden form gives the catcher's timer its thread.
        static T WithBoxes<T>(Func<T> call, out string[] texts)
        {
            using (Form host = new Form())
            using (MessageBoxCatcher boxes = new MessageBoxCatcher())
            {
                T result = call();
                texts = boxes.Texts.ToArray();
                return result;
            }
        }

        [Fact]
        public void ConfiramText_AcceptsOnlyFiveFieldsOfFourCharacters()
        {
            string[] texts;

            Assert.True(WithBoxes(() => Pass.ConfiramText("AB12", "CD34", "EF56", "GH78", "IJ90"), out texts));
            Assert.Empty(texts);
            // Blanks around a field are trimmed before counting.
            Assert.True(WithBoxes(() => Pass.ConfiramText(" AB12 ", "CD34", "EF56", "GH78", "IJ90 "), out texts));
            Assert.Empty(texts);

            // An empty, a short or a long field in any place is refused with the same message.
            Assert.False(WithBoxes(() => Pass.ConfiramText("AB12", "", "EF56", "GH78", "IJ90"), out texts));
            Assert.Equal(new[] { KeyEmpty }, texts);
            Assert.False(WithBoxes(() => Pass.ConfiramText("AB1", "CD34", "EF56", "GH78", "IJ90"), out texts));
            Assert.Equal(new[] { KeyEmpty }, texts);
            Assert.False(WithBoxes(() => Pass.ConfiramText("AB12", "CD34", "EF56", "GH78", "IJ901"), out texts));
            Assert.Equal(new[] { KeyEmpty }, texts);
            Assert.False(WithBoxes(() => Pass.ConfiramText("AB12", "CD34", "    ", "GH78", "IJ90"), out texts));
            Assert.Equal(new[] { KeyEmpty }, texts);
        }

        [Fact]
        public void ConfiramKye_RefusesAWrongKey()
        {
            string[] texts;
            Assert.False(WithBoxes(() => Pass.ConfiramKye("AB12", "CD34", "EF56", "GH78", "IJ90"), out texts));
            Assert.Equal(new[] { "ライセンスキーが正しくありません" }, texts);
        }

        [Fact]
        public void WhatuserAndRemaindays_ThrowWithoutTheKeyFile()
        {
            // testnew.tan is not beside the test host, so both stop before reading the registry.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "testnew.tan")));
            Assert.Throws<FileNotFoundException>(() => Pass.whatuser());
            Assert.Throws<FileNotFoundException>(() => Pass.remaindays());
        }

        [Fact]
        public void EncryptDecryptString_RoundTrip()
        {
            string text = "20240101123000 サンプル";
            byte[] data = Pass.Encrypt(text, "example-key");

            Assert.NotEqual(System.Text.Encoding.Unicode.GetBytes(text), data);
            Assert.Equal(text, Pass.DecryptString(data, "example-key"));

            // Another key does not give the text back.
            string other = null;
            try { other = Pass.DecryptString(data, "another-key"); }
            catch (CryptographicException) { }
            Assert.NotEqual(text, other);
        }
    }
}

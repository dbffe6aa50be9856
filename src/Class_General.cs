using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SuperCryptEX
{
    // File and text helpers that the windows share
    public class Class_General
    {
        // True for an existing file only
        public bool fileIsExist(string path)
        {
            return File.Exists(path);
        }

        // a.txt gives a (1).txt, a (1).txt gives a (2).txt
        public string renameIfNameAlreadyExists(string path)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            int count = 1;
            Match numbered = Regex.Match(name, @"^(.*) \((\d+)\)$");
            if (numbered.Success)
            {
                name = numbered.Groups[1].Value;
                count = int.Parse(numbered.Groups[2].Value) + 1;
            }
            return Path.Combine(Path.GetDirectoryName(path), name + " (" + count + ")" + Path.GetExtension(path));
        }

        // The text's UTF-16 bytes
        public byte[] stringToByte(string text)
        {
            return Encoding.Unicode.GetBytes(text);
        }
    }
}

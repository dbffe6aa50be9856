using System;
using System.Security.Cryptography;

namespace SuperCryptEX
{
    // One Rijndael block at a time, ECB with no padding, through the framework's RijndaelManaged
    public class Class_AES
    {
        private RijndaelManaged rijndael = new RijndaelManaged();

        public Class_AES(BlockSize keySize, byte[] key, BlockSize blockSize)
        {
            rijndael.Mode = CipherMode.ECB;
            rijndael.Padding = PaddingMode.None;
            rijndael.BlockSize = General_Bits(blockSize);
            // The key is zero-filled, or cut, to the key size
            byte[] sizedKey = new byte[General_Bits(keySize) / 8];
            Array.Copy(key, sizedKey, Math.Min(key.Length, sizedKey.Length));
            rijndael.Key = sizedKey;
        }

        // Bit_256 gives 256
        public static int General_Bits(BlockSize size)
        {
            return int.Parse(size.ToString().Substring(4));
        }

        public void Go_Encrypt(byte[] input, byte[] output)
        {
            rijndael.CreateEncryptor().TransformBlock(input, 0, rijndael.BlockSize / 8, output, 0);
        }

        public void Go_Decrypt(byte[] input, byte[] output)
        {
            rijndael.CreateDecryptor().TransformBlock(input, 0, rijndael.BlockSize / 8, output, 0);
        }
    }
}

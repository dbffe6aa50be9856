using System.IO;
using Org.BouncyCastle.Crypto.Digests;

namespace SuperCryptEX
{
    // SHA-3 of a whole stream, through BouncyCastle's Sha3Digest
    public class Class_SHA3
    {
        // Only 224, 256, 384 and 512 bits exist: another size throws
        public static HEX SHA3(Stream stream, BlockSize size)
        {
            Sha3Digest digest = new Sha3Digest(Class_AES.General_Bits(size));
            byte[] buffer = new byte[4096];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                digest.BlockUpdate(buffer, 0, read);
            }
            byte[] hash = new byte[digest.GetDigestSize()];
            digest.DoFinal(hash, 0);
            return new HEX(hash);
        }
    }
}

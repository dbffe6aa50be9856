using Org.BouncyCastle.Utilities.Encoders;

namespace SuperCryptEX
{
    // Digest bytes, cast to string as lowercase hex
    public class HEX
    {
        private byte[] bytes;

        public HEX(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public static explicit operator string(HEX hex)
        {
            return Hex.ToHexString(hex.bytes);
        }
    }
}

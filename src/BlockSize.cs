/*
 * Names the bit sizes, from 128 to 512, a caller can pick.
 */
namespace SuperCryptEX
{
    public enum BlockSize
    {
        Bit_128,
        Bit_192,
        Bit_224,
        Bit_256,
        Bit_384,
        Bit_512
    }
}

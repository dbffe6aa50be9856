using System;
using System.Linq;
using System.Numerics;

namespace SuperCryptEX
{
    // ElGamal over a prime p: y = g^x, a = g^k (mod p); the private key is p|x|a, the public key p|g|y|k
    public class Class_ElGamal
    {
        public int var_p, var_x, var_g, var_y, var_k, var_a;
        private Random random = new Random();

        public void General_ClearVariables()
        {
            var_p = var_x = var_g = var_y = var_k = var_a = 0;
        }

        public void Go_GenerateRandomKey()
        {
            // p above 65535, so every char of a text is below p
            do
            {
                var_p = random.Next(65536, int.MaxValue);
            } while (!General_IsPrime(var_p));
            var_g = random.Next(2, var_p);
            var_x = random.Next(1, var_p - 1);
            var_y = General_ModPow(var_g, var_x, var_p);
            var_k = random.Next(1, var_p - 1);
            var_a = General_ModPow(var_g, var_k, var_p);
        }

        public bool General_CheckKeyValidity(int p, int x, int g, int y, int k, int a)
        {
            return General_IsPrime(p) && 1 < g && g < p
                && 1 <= x && x <= p - 2 && 1 <= k && k <= p - 2
                && y == General_ModPow(g, x, p) && a == General_ModPow(g, k, p);
        }

        // Each char m becomes m * y^k (mod p), in decimal, joined by spaces
        public string Go_Encrypt(string text, int p, int g, int y, int k)
        {
            long mask = General_ModPow(y, k, p);
            return string.Join(" ", text.Select(m => m * mask % p));
        }

        // Each number b becomes b * (a^x)^(p-2) (mod p), the inverse of a^x as p is prime
        public string Go_Decrypt(string text, int p, int x, int a)
        {
            long inverse = General_ModPow(General_ModPow(a, x, p), p - 2, p);
            return string.Concat(text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(b => (char)(long.Parse(b) * inverse % p)));
        }

        private static int General_ModPow(int value, int exponent, int modulus)
        {
            return (int)BigInteger.ModPow(value, exponent, modulus);
        }

        private static bool General_IsPrime(int n)
        {
            if (n < 2)
                return false;
            for (long d = 2; d * d <= n; d++)
            {
                if (n % d == 0)
                    return false;
            }
            return true;
        }
    }
}

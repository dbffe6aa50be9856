/*
 * Starts the app on one window chosen by the first command-line argument, matched
 * case-sensitively; any other value, or no argument, opens GenerateKeyForm.
 */
using System;
using System.Windows.Forms;

namespace SuperCryptEX
{
    static class Program
    {
        // Runs the window that the first argument names
        [STAThread]
        static void Main(string[] args)
        {
            Form form;
            // With no arguments the switch runs on the empty string, which reaches the default
            // case instead of reading past the array's end.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "aes":
                    form = new AESForm();
                    break;
                case "sha3":
                    form = new SHA3Form();
                    break;
                case "elgamal":
                    form = new ElGamalForm();
                    break;
                default:
                    form = new GenerateKeyForm();
                    break;
            }
            Application.Run(form);
        }
    }
}

/*
 * Command-line tool that prints, one per line, the encrypted or decrypted form of each argument
 * after the first, which picks the mode.
 */
using MyAzureDashboard.Configuration;

namespace MyAzureDashboard.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Index starts at 1 because args[0] holds the mode; any other mode, or no arguments,
            // prints nothing.
            for (int i = 1; i < args.Length; i++)
            {
                if (args[0] == "encrypt")
                {
                    System.Console.WriteLine(EncryptionHelper.Encrypt(args[i]));
                }
                else if (args[0] == "decrypt")
                {
                    System.Console.WriteLine(EncryptionHelper.Decrypt(args[i]));
                }
            }
        }
    }
}

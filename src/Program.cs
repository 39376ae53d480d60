/*
 * Checks a serial, typed in or passed as the first argument, and prints either a flag line or
 * "Nope !". Typed input passes if it starts with "uitm". An argument is Base64-decoded and
 * reversed, then a copy of it is halved byte by byte; the halved copy must start with "uitm" and
 * the reversed bytes must re-encode to a fixed Base64 string.
 */
using System;
using System.Linq;
using System.Text;

namespace bin100
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            string serial;

            if (args.Length == 0)
            {
                Console.Write("Enter serial : ");
                serial = Console.ReadLine();
                // ReadLine returns null at end of input, and the length test keeps indices 0 to 3
                // in range.
                if (serial != null && serial.Length >= 4 &&
                    serial[0] == 'u' && serial[1] == 'i' && serial[2] == 't' && serial[3] == 'm')
                {
                    Console.WriteLine("Flag : " + serial + " ? ");
                    return;
                }

                Console.WriteLine("Nope !");
                return;
            }

            // Invalid Base64 throws FormatException, which nothing here catches.
            var bytes = Convert.FromBase64String(args[0]);
            bytes = bytes.Reverse().ToArray();
            // The shift below works on this copy, which leaves bytes reversed but unshifted for the
            // Base64 comparison.
            var decoded = new byte[bytes.Length];
            bytes.CopyTo(decoded, 0);
            var i = 0;
            while (i < decoded.Length)
            {
                // Shifting right halves the byte and drops its low bit, so 0xC3 becomes 0x61.
                decoded[i] >>= 1;
                i++;
            }

            // The length test must run first so that indices 0 to 3 exist.
            if (decoded.Length >= 4 &&
                decoded[0] == 'u' && decoded[1] == 'i' && decoded[2] == 't' && decoded[3] == 'm' &&
                Convert.ToBase64String(bytes)
                    .Equals("6tLo2vauZpjGYJpmvuievo7c0qTKZpxijtyK+g=="))
            {
                Console.WriteLine("Flag : " + Encoding.UTF8.GetString(decoded, 0, decoded.Length) + " ! ");
                return;
            }

            Console.WriteLine("Nope !");
        }
    }
}

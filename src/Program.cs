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
                // ReadLine returns null at end of input, so the null test must come first.
                if (serial != null && serial.Length >= 4 &&
                    serial[0] == 'u' && serial[1] == 'i' && serial[2] == 't' && serial[3] == 'm')
                {
                    Console.WriteLine("Flag : " + serial + " ? ");
                    return;
                }

                Console.WriteLine("Nope !");
                return;
            }

            // Throws FormatException when the argument is not valid Base64, so malformed input
            // ends the program rather than printing "Nope !".
            var text = Convert.FromBase64String(args[0]);
            text = text.Reverse().ToArray();
            // The shift below works on this copy, which leaves text reversed but unshifted for the
            // Base64 comparison.
            var array = new byte[text.Length];
            text.CopyTo(array, 0);
            var i = 0;
            while (i < array.Length)
            {
                // Halves each byte, so a value of 0xEA becomes 0x75, which is 'u'.
                array[i] >>= 1;
                i++;
            }

            if (array.Length >= 4 &&
                array[0] == 'u' && array[1] == 'i' && array[2] == 't' && array[3] == 'm' &&
                Convert.ToBase64String(text)
                    .Equals("6tLo2vauZpjGYJpmvuievo7c0qTKZpxijtyK+g=="))
            {
                Console.WriteLine("Flag : " + Encoding.UTF8.GetString(array, 0, array.Length) + " ! ");
                return;
            }

            Console.WriteLine("Nope !");
        }
    }
}

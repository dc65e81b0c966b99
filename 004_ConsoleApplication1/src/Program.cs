/*
 * Calls three static ping methods on MT4.Test.Mt4Export and prints each result under its own
 * label.
 */
using System;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("InternalPing: {0}", MT4.Test.Mt4Export.InternalPing());
            Console.WriteLine("ExternalPing: {0}", MT4.Test.Mt4Export.ExternalPing());
            Console.WriteLine("ExternalPing2: {0}", MT4.Test.Mt4Export.ExternalPing2());
            // Waits for a line of input so the printed results stay visible before the program
            // exits.
            Console.ReadLine();
        }
    }
}

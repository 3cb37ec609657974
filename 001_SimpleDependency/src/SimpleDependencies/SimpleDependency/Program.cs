/*
 * Constructs a MessagePrinterService, then blocks until a key press before the program exits.
 */
using System;

namespace SimpleDependency
{
    class Program
    {
        static void Main(string[] args)
        {
            MessagePrinter.MessagePrinterService messagePrinterService = new MessagePrinter.MessagePrinterService();
            Console.ReadKey();
        }
    }
}

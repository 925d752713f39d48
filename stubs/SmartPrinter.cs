// Stand-in for the SmartDLL printer library: a printer is a device, so this plain replacement puts
// the page, header first, on standard output.
using System;

namespace SmartDLL
{
    public class SmartPrinter
    {
        public void PrintDocument(string text, string header)
        {
            Console.WriteLine(header);
            Console.WriteLine(text);
        }
    }
}

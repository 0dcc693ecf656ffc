// Stand-in for the vendor's updater, which can't be had here. Configurator writes these bytes
// to a temp .exe when a newer version is published and starts it with its working folder; this
// stand-in only tells which folder it was given and exits 0.
using System;

namespace Updater
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("Updater: " + string.Join(" ", args));
            return 0;
        }
    }
}

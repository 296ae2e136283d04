// Stand-in for the Windows installers (.exe) that VelneTix unpacks and runs: Windows installers
// cannot run here. It prints what it was started as and exits 0.
using System;
using System.Reflection;

namespace Installer
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("Stand-in installer started as " + Assembly.GetEntryAssembly().Location + " " + string.Join(" ", args));
            return 0;
        }
    }
}

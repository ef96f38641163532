using System;

namespace BranoLix_v2_Pro_Utility
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            new SingleInstanceController().Run(args);
        }
    }
}

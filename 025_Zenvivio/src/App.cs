using System;
using System.Windows;

namespace Zenvivio
{
    /// <summary>
    /// The program's entry: reads the command line, then runs the WPF application.
    /// </summary>
    public sealed class App : Application
    {
        private readonly CommandLineArgumentParser arguments = new CommandLineArgumentParser();

        [STAThread]
        public static void Main(string[] args)
        {
            var app = new App();
            app.arguments.Parse(args);
            app.Run();
        }
    }
}

using System;
using RaldaTec;

namespace Example
{
    /// <summary>
    /// Shows RaldaTec's login dialog for a product: Example.exe [application] [version].
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string application = args.Length > 0 ? args[0] : "WriterCola";
            string version = args.Length > 1 ? args[1] : "1.0";

            var login = new LoginForm(application, version);
            Console.WriteLine(login.ExecuteAutoLogin() ? "Login succeeded" : "Login failed");
        }
    }
}

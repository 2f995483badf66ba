using dev.core.utils.crypto;
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
namespace dev.core.utils
{
    public static class MutexProgram
    {
        static Mutex _mutex = null;
        public static string GetMutexUniqueName(string[] args)
        {
            // Hash of the program's assembly name (the caller's, where there is no entry assembly),
            // the connection strings ordered by name, and the arguments. The same program with
            // other settings or arguments can run alongside.
            string parameters = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).FullName;
            try
            {
                parameters += string.Join("|",
                ConfigurationManager.ConnectionStrings
                .OfType<ConnectionStringSettings>().OrderBy(p => p.Name).Select(p => p.ConnectionString));
            }
            catch { }
            if (args != null)
            {
                parameters += string.Join("|", args);
            }
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                // ASCII turns non-ASCII characters into '?', so inputs differing only there share
                // a name.
                return Cryptography.ToHex(sha.ComputeHash(Encoding.ASCII.GetBytes(parameters)));
            }
        }

        [STAThread]
        public static void ExitIfAlreadyRunning(string[] args)
        {
            string mutexName = GetMutexUniqueName(args);
            bool createdNew;
            // The static field keeps the owned mutex alive for the process. Without a Global\
            // prefix, the name is per session.
            _mutex = new Mutex(true, mutexName, out createdNew);
            if (!createdNew)
            {
                Environment.Exit(0);
            }
        }
    }
}

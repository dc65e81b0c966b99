/*
 * Exposes three static ping entry points that each return an int: one runs a local class, one
 * calls the referenced library directly, and one loads the library file at runtime and invokes it
 * through reflection.
 */
namespace MT4.Test
{
    using System;
    using System.IO;
    using System.Reflection;

    public class Mt4Export
    {
        /// <summary>
        /// Resolved against the directory of the executing assembly, not the process's working
        /// directory.
        /// </summary>
        private static string DLLfileName = "MT4.Utils.dll";

        //  internal ping

        public static int InternalPing()
        {
            return new InternalPing().Execute();
        }

        //  external ping, via the referenced library

        public static int ExternalPing()
        {
            return new MT4.Utils.ExternalPing().Execute();
        }

        // dynamically load DLL

        public static int ExternalPing2()
        {
            // Codes: -2 when the file is absent, -3 for any exception, otherwise whatever Execute
            // returns.
            int result = -1;
            try
            {
                string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string fname = Path.Combine(path, DLLfileName);
                FileInfo fi = new FileInfo(fname);
                if (fi.Exists)
                {
                    Assembly a = Assembly.LoadFile(fname);
                    // If the type is not found this yields null, and CreateInstance then throws,
                    // so the call returns -3.
                    Type t = a.GetType("MT4.Utils.ExternalPing");
                    object o = Activator.CreateInstance(t);
                    // Passing null arguments calls the parameterless public instance Execute, and
                    // a non-int result fails the unboxing cast, giving -3.
                    result = (int)t.InvokeMember("Execute",
                                             BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod,
                                             null,
                                             o,
                                             null);
                }
                else
                {
                    result = -2;
                }
            }
            catch
            {
                result = -3;
            }
            return result;
        }
    }

    public class InternalPing
    {
        public int Execute()
        {
            return 1;
        }
    }
}

/*
 * Loads six assemblies embedded in the executable's own resources into the current application
 * domain, registers a resolver that answers later load requests from what is already loaded, and
 * only then starts the updater. Main calls the loading step before Run, so the handler is in place
 * before control reaches Program.
 */
using System;
using System.Reflection;
using System.IO;

namespace Privobex.BuildMaster.Data.DatabaseUpdater
{
    internal sealed class Startup
    {
        /// <summary>
        /// Answers resolve requests only from assemblies already loaded, matching by simple name;
        /// if none matches, returns null so the runtime's own lookup failure follows.
        /// </summary>
        public static Assembly ResolveAssembly(object sender, ResolveEventArgs e)
        {
            Int32 i = -1;
            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            do { i++; } while (i < asms.Length && !String.Equals(asms[i].GetName().Name, new AssemblyName(e.Name).Name));

            return i < asms.Length ? asms[i] : null;
        }

        private static void LoadAssemblies()
        {
            byte[] buffer;
            Stream s;

            // Each block reads one resource into a buffer sized from the stream length and loads
            // it from memory.
            s = Assembly.GetExecutingAssembly().GetManifestResourceStream("asm_0000");
            buffer = new byte[(int)s.Length];
            s.Read(buffer, 0, buffer.Length);
            s.Dispose();
            Assembly.Load(buffer);

            s = Assembly.GetExecutingAssembly().GetManifestResourceStream("asm_0001");
            buffer = new byte[(int)s.Length];
            s.Read(buffer, 0, buffer.Length);
            s.Dispose();
            Assembly.Load(buffer);

            s = Assembly.GetExecutingAssembly().GetManifestResourceStream("asm_0002");
            buffer = new byte[(int)s.Length];
            s.Read(buffer, 0, buffer.Length);
            s.Dispose();
            Assembly.Load(buffer);

            s = Assembly.GetExecutingAssembly().GetManifestResourceStream("asm_0003");
            buffer = new byte[(int)s.Length];
            s.Read(buffer, 0, buffer.Length);
            s.Dispose();
            Assembly.Load(buffer);

            s = Assembly.GetExecutingAssembly().GetManifestResourceStream("asm_0004");
            buffer = new byte[(int)s.Length];
            s.Read(buffer, 0, buffer.Length);
            s.Dispose();
            Assembly.Load(buffer);

            s = Assembly.GetExecutingAssembly().GetManifestResourceStream("asm_0005");
            buffer = new byte[(int)s.Length];
            s.Read(buffer, 0, buffer.Length);
            s.Dispose();
            Assembly.Load(buffer);

            // Registered after all six loads, so requests raised during those loads are not
            // answered by this handler.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
        }

        public static int Run(string[] args)
        {
            return Program.Run(args);
        }
        
        /// <summary>
        /// Main does not reference Program itself; Program is reached only through Run.
        /// </summary>
        public static int Main(string[] args)
        {
            LoadAssemblies();
            return Run(args);
        }
    }
}

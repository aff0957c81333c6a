using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;

namespace Tests
{
    /// <summary>
    /// Under the xunit runner the tests' AppDomain has no entry assembly, while
    /// Common.Cache.UserLoginCache reads Assembly.GetEntryAssembly().Location when it starts.
    /// Running an empty program in this AppDomain makes it the entry assembly, as the program's
    /// exe is when it runs.
    /// </summary>
    public static class EntryAssembly
    {
        public static void Ensure()
        {
            if (Assembly.GetEntryAssembly() != null)
                return;
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("TestsEntry"), AssemblyBuilderAccess.Save, folder);
            var type = builder.DefineDynamicModule("TestsEntry", "TestsEntry.exe").DefineType("Program", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
            var main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), new[] { typeof(string[]) });
            main.GetILGenerator().Emit(OpCodes.Ret);
            type.CreateType();
            builder.SetEntryPoint(main, PEFileKinds.ConsoleApplication);
            builder.Save("TestsEntry.exe");
            AppDomain.CurrentDomain.ExecuteAssembly(Path.Combine(folder, "TestsEntry.exe"));
        }
    }
}

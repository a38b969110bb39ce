using System;
using System.Reflection;
namespace c
{
internal static class Program
{
    // Usage: Example.exe FOLDER NAME... ; loads each NAME with the resolver pointed at FOLDER.
    static void Main( string[] args )
    {
        CInterfaceAssemblyResolver.Path = args[0];
        AppDomain.CurrentDomain.AssemblyResolve += CInterfaceAssemblyResolver.Resolver;
        for (int i = 1; i < args.Length; i++)
        {
            try
            {
                Assembly a = Assembly.Load(args[i]);
                Console.WriteLine(a.FullName + " " + a.Location);
            }
            catch( Exception e )
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
}

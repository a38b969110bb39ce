/*
 * Resolves assembly requests whose name starts with the LabVIEW 180 interop name by loading that
 * DLL from the folder assigned through Path, which must be set before any such request arrives.
 */
using System;
using System.Globalization;
using System.Reflection;
namespace c
{
internal sealed class CInterfaceAssemblyResolver
{
    private static string m_path = null;
    private static AssemblyName m_assemblyName = null;
    public static string Path
    {
        get
        {
            return m_path;
        }
        set
        {
            // The setter appends the file name, so the getter returns the full DLL path rather
            // than the folder that was assigned.
            m_path = value + "\\NationalInstruments.LabVIEW180.dll";
        }
    }


    static public Assembly Resolver( object sender , ResolveEventArgs args )
    {
        Assembly r = null;
        try
        {
			String requestedAssemblyName = args.Name;
			
			if (requestedAssemblyName != null && requestedAssemblyName.Length > 0) {
				requestedAssemblyName = requestedAssemblyName.Trim();
				string requestLower = requestedAssemblyName.ToLower(CultureInfo.InvariantCulture);
				string nameStart = "nationalinstruments.labview180";
				// This is a case-insensitive prefix match, so a full name such as
				// "NationalInstruments.LabVIEW180, Version=..." matches, while any other name
				// leaves r null.
				if (0 == string.Compare(requestLower, 0, nameStart, 0, nameStart.Length, true, CultureInfo.InvariantCulture))
				{
					// Quick hack: to support locating NI LabVIEW assemblies while it is not installed into GAC.
					r = Assembly.LoadFrom(m_path); 
				}
			}
        }
        catch( Exception )
        {
            // Any load failure yields null, so the request is reported as unresolved rather than
            // throwing from the handler.
            r = null;
        }
        return r;
            
    }

}
}

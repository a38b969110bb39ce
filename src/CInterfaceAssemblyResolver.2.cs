namespace c
{
   
    /// <summary>
    /// Handler for AppDomain.AssemblyResolve that loads the runtime library from a chosen folder;
    /// returning null leaves the request unresolved.
    /// </summary>
    internal sealed class CInterfaceAssemblyResolver
    {
        /// <summary>
        /// The setter appends the file name to the folder, so assign only the folder, without a
        /// trailing backslash. The getter returns the full file path.
        /// </summary>
        public static string Path { get { return m_path; } set { m_path = value + @"\NationalInstruments.LabVIEW180.dll"; } }

        public static System.Reflection.Assembly Resolver(object __unnamed000, System.ResolveEventArgs args)
        {
            string m_assemblyFullName;
            System.Reflection.Assembly m_assembly;
            
            m_assembly = null;
            try
            {
                m_assemblyFullName = args.Name;
                if (m_assemblyFullName != ((string)null) && m_assemblyFullName.Length != 0)
                {
                    m_assemblyFullName = m_assemblyFullName.Trim();
                    string m_tempString1 = m_assemblyFullName.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                    string m_tempString2 = ("nationalinstruments.labview180" + "").ToLower(System.Globalization.CultureInfo.InvariantCulture);
                    // Prefix match on the full name, ignoring case, so any version, culture or key
                    // suffix still matches.
                    if ((string.Compare(m_tempString1, 0, m_tempString2, 0, m_tempString2.Length, true, System.Globalization.CultureInfo.InvariantCulture) == 0))
                    {
                        // Quick hack: to support locating NI LabVIEW assemblies while it is not installed into GAC.
                        m_assembly = System.Reflection.Assembly.LoadFrom(m_path);
                    }
                }
            }
            catch (System.Exception m_exception)
            {
                // Any load failure yields null, so the runtime reports the usual load error.
                m_assembly = null;
            }

            return m_assembly;
        }

        private static string m_path = null;
        private static System.Reflection.AssemblyName m_assemblyName = null;
    }
}

/*
 * Calls the static resolver directly rather than through the AppDomain event: each test sets
 * CInterfaceAssemblyResolver.Path, then passes a ResolveEventArgs with the requested name and a
 * null sender, expecting the LabVIEW180 assembly back or null.
 */
using System;
using System.Reflection;
using Xunit;
namespace c
{
// Path is static, so every test stays in this one class.
public class CInterfaceAssemblyResolverTests
{
    // The output folder, where the project reference puts the stand-in NationalInstruments.LabVIEW180.dll.
    private static readonly string m_folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

    [Theory]
    [InlineData("NationalInstruments.LabVIEW180, Version=18.0.0.0, Culture=neutral, PublicKeyToken=null")]
    [InlineData("  nationalinstruments.LABVIEW180, Version=18.0.0.0, Culture=neutral, PublicKeyToken=null  ")]
    public void ResolvesTheRuntimeAssemblyFromPath( string name )
    {
        // Set in every test because Path is static and an earlier test may have left the missing
        // folder.
        CInterfaceAssemblyResolver.Path = m_folder;
        Assembly a = CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs(name));
        Assert.Equal("NationalInstruments.LabVIEW180", a.GetName().Name);
    }

    [Theory]
    [InlineData("System.Foo, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null")]
    [InlineData("")]
    public void PassesOnOtherNames( string name )
    {
        CInterfaceAssemblyResolver.Path = m_folder;
        Assert.Null(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs(name)));
    }

    [Fact]
    public void PassesOnWhenTheFileIsMissing()
    {
        // The name matches here, so the expected null must come from the absent file, not from an
        // exception.
        CInterfaceAssemblyResolver.Path = m_folder + "/missing";
        Assert.Null(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs("NationalInstruments.LabVIEW180")));
    }
}
}

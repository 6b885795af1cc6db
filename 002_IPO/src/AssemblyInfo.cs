using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// General Information
[assembly: AssemblyTitle("ConfigBaseServices")]
[assembly: AssemblyDescription("config services for unified configuration")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Galdevia Inc.")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyCopyright("Copyright © 2009-2010")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
// This sets the default COM visibility of types in the assembly to invisible.
// If you need to expose a type to COM, use [ComVisible(true)] on that type.
[assembly: ComVisible(false)]
// The assembly version has following format :
// Major.Minor.Build.Revision
[assembly: AssemblyVersion("1.0.0.1")]

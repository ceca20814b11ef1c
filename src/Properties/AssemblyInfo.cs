using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("bribeRen")]
[assembly: AssemblyProduct("bribeRen")]
[assembly: AssemblyCompany("bribeRen")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("BribeRen.Tests")]

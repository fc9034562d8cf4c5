using System.Runtime.CompilerServices;

// native tables that Module1 holds by value (ISO8859Tab, graphWStr); nothing reads them
[NativeCppClass]
internal struct ISO8859TabCl
{
}

[NativeCppClass]
internal struct GraphWStrCl
{
}

using System.Runtime.CompilerServices;

// native tables that Module1 holds by value (ISO8859Tab, graphWStr); nothing reads them yet
namespace a
{
    [NativeCppClass]
    internal struct pt
    {
    }

    [NativeCppClass]
    internal struct xd
    {
    }
}

using System.Runtime.CompilerServices;

// the server chat's state (Module1.chatInfo); nothing reads it yet
[NativeCppClass]
internal struct chatInfoCl
{
}

using System.Runtime.CompilerServices;

// the server chat's state (Module1.chatInfo); nothing reads it
[NativeCppClass]
internal struct chatInfoCl
{
}

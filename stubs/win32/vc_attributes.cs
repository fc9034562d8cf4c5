// Stand-in for the vc_attributes enums of Visual C++'s source annotations (SAL), whose values
// the decompiled static initialisers assign to fields that nothing reads.
namespace vc_attributes
{
    internal enum YesNoMaybe { Unspecified, Yes, No, Maybe }

    internal enum AccessType { NoAccess, Read, Write, ReadWrite }
}

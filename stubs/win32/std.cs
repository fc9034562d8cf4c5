// Stand-in for the C++ standard library types of msvcp90/msvcm90 (locale, iostream objects)
// that the program's DllImport signatures name. Nothing reads a member of them.
namespace std
{
    internal struct _Locinfo { }

    internal struct locale
    {
        internal struct _Locimp { }
        internal struct facet { }
        internal struct id { }
    }

    /// <summary>
    /// Empty here, unlike the native ios_base, which has members.
    /// </summary>
    internal struct ios_base { }

    // basic_istream<char>, basic_istream<wchar_t>, basic_ostream<char>, basic_ostream<wchar_t>
    internal struct istream { }
    internal struct wistream { }
    internal struct ostream { }
    internal struct wostream { }
}

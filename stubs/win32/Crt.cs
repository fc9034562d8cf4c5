// Stand-in for Microsoft C runtime types (MSVCR90) that the program's DllImport signatures name.
// Nothing reads a member of them.
internal struct tm { }
internal struct lconv { }
internal struct localeinfo_struct { }
internal struct _tiddata { }
internal struct FrameInfo { }
internal struct PMD { }
internal struct _s__ThrowInfo { }
internal struct _Cvtvec { }

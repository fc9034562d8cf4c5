// Stand-in for Windows SDK types (windows.h) that the program's DllImport signatures name.
// They only appear behind pointers in imports that Linux does not have; nothing reads a member.
internal struct HWND__ { }
internal struct HDC__ { }
internal struct HINSTANCE__ { }
internal struct HBITMAP__ { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _STARTUPINFOW { }
internal struct _PROCESS_INFORMATION { }
internal struct _OVERLAPPED { }
internal struct _devicemodeW { }
internal struct _GUID { }
internal struct _EXCEPTION_POINTERS { }
internal struct tagPOINT { }
internal struct tagRECT { }
internal struct tagACTCTXW { }

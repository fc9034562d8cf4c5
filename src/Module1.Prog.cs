using System;
// Engine and server programs (Prog2Cl) and the mouse track (MouseTrackCl).
internal unsafe partial class Module1
{
    /// <summary>
    /// the block comes back as allocated; unlike NewMouseTrack, nothing here sets its fields.
    /// </summary>
    internal static Prog2Cl* NewProg2()
    {
        return (Prog2Cl*)@new((uint)sizeof(Prog2Cl));
    }

    // Prog2Cl destructor: the program ends
    internal static void ReleaseProg2(Prog2Cl* b)
    {
        // the program is stopped before its strings are destroyed.
        b->Quit();
        StringDestroy(&b->nextGameIndex);
        StringDestroy(&b->iniFile);
        StringDestroy(&b->iniSection);
    }

    // the developer's machine (UserID 1) skips the working mode's settings
    internal static bool TestDevelopper(Prog2Cl* b)
    {
        return UserID == 1;
    }

    // the working mode's settings from the program's section: the times (ms), the safety margin
    // (s), the priority, whether games have an index and need a computer rating
    internal static void WMReadIni(Prog2Cl* b)
    {
        string file = ToMSStr(&b->iniFile), section = ToMSStr(&b->iniSection);
        b->timeForRound = IniFileCl.ReadInt(file, section, "TimeForRound", 0);
        b->timeForMove = IniFileCl.ReadInt(file, section, "TimeForMove", 0);
        b->safetyMargin = IniFileCl.ReadInt(file, section, "SafetyMargin", 0);
        // priority 2 when the key is missing.
        WMSetPriority(b, IniFileCl.ReadInt(file, section, "Priority", 2));
        b->haveIndexB = IniFileCl.Read(file, section, "HaveIndex", "0") == "1";
        b->needComputerRatingB = IniFileCl.Read(file, section, "NeedComputerRating", "0") == "1";
        // stays empty when the section has no NextGameIndex.
        FromMSStr(&b->nextGameIndex, IniFileCl.Read(file, section, "NextGameIndex", ""));
        // state 1 when a process exists, else 2; IsProg2StateRunning tests for 1.
        b->state = b->process != IntPtr.Zero ? 1 : 2;
    }

    // the index of the program's next game, kept in its section
    internal static void WMSetNextGameIndex(Prog2Cl* b, sbyte* index)
    {
        string indexMStr = ToMSStr(index);
        FromMSStr(&b->nextGameIndex, indexMStr);
        // kept in memory and written to the ini file, so the next WMReadIni gets the same index.
        IniFileCl.Write(ToMSStr(&b->iniFile), ToMSStr(&b->iniSection), "NextGameIndex", indexMStr);
    }

    // a hint needs the engine running, or its state in order
    internal static bool IsProg2Running(Prog2Cl* b)
    {
        return b->process != IntPtr.Zero;
    }

    internal static bool IsProg2StateRunning(Prog2Cl* b)
    {
        return b->state == 1;
    }

    internal static MouseTrackCl* NewMouseTrack()
    {
        MouseTrackCl* b = (MouseTrackCl*)@new((uint)sizeof(MouseTrackCl));
        InitMouseTrack(b);
        return b;
    }

    // MouseTrackCl destructor: it holds nothing to free
    internal static void ReleaseMouseTrack(MouseTrackCl* b)
    {
    }
}

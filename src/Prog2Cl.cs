using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// An engine or server program (native). Raw offsets read by Module1: +64 the time for the
// round, +72 the time per move (ms), +252 working mode on, +392 the safety margin (s),
// +400 the protocol, +404 the state (1 or 2 ok, 3 ended), +408 the working mode,
// +412 the priority, +422 has an index, +452 needs a computer rating, +628 the next-game index.
[StructLayout(LayoutKind.Explicit, Size = 680)]
[NativeCppClass]
public unsafe partial struct Prog2Cl
{
    // the engine's level (1 the lowest), the moves of the game it knows, the searches stopped
    // whose bestmove is still to come
    [FieldOffset(0)]
    public int level;
    [FieldOffset(4)]
    public int countMoves;
    [FieldOffset(8)]
    public int ignoreBestmoves;
    // the working mode's settings (WMReadIni): the time for the round and per move (ms), the
    // safety margin (s)
    [FieldOffset(64)]
    public int timeForRound;
    [FieldOffset(72)]
    public int timeForMove;
    // the settings file and section of the program
    [FieldOffset(76)]
    public std.@string iniFile;
    [FieldOffset(104)]
    public std.@string iniSection;
    [FieldOffset(392)]
    public int safetyMargin;
    // the state: 1 running, 2 not running, 3 ended
    [FieldOffset(404)]
    public int state;
    // games have an index, and need a computer rating; the index of the next game
    [FieldOffset(422)]
    public bool haveIndexB;
    [FieldOffset(452)]
    public bool needComputerRatingB;
    [FieldOffset(628)]
    public std.@string nextGameIndex;
    // the program's process: a GCHandle of its Prog2Process, none while it doesn't run
    [FieldOffset(664)]
    public System.IntPtr process;
    // the engine is searching
    [FieldOffset(672)]
    public bool searchingB;
    // the lines of the last search may be cleared
    [FieldOffset(673)]
    public bool infoClearB;

    public void allowInfoClear()
    {
        infoClearB = true;
    }

    // the program waits for a command: it doesn't run, or doesn't search
    public bool AwaitCommand()
    {
        return process == System.IntPtr.Zero || !searchingB;
    }

    [FieldOffset(676)]
    public EngineMoveCl LastEngineMove;

    // the program's process, its lines as they come, the last search's info lines (the newest
    // first) and best move
    class Prog2Process
    {
        public Process process;
        public ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
        public List<string> info = new List<string>();
        public string bestMove = "";
    }

    Prog2Process Link
    {
        get { return (Prog2Process)GCHandle.FromIntPtr(process).Target; }
    }

    /// <summary>
    /// Indexed by the priority 0..5, the range Start clamps to.
    /// </summary>
    static readonly ProcessPriorityClass[] Priorities = { ProcessPriorityClass.Idle, ProcessPriorityClass.BelowNormal, ProcessPriorityClass.Normal, ProcessPriorityClass.AboveNormal, ProcessPriorityClass.High, ProcessPriorityClass.RealTime };

    // start the program in its folder; the priority 0..5 (idle to real time) where the system
    // allows it. False when it can't be started
    public bool Start(string file, string arguments, string folder, int priority)
    {
        Prog2Process link = new Prog2Process();
        ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, CreateNoWindow = true, WorkingDirectory = folder };
        try
        {
            link.process = Process.Start(info);
        }
        catch (Win32Exception)
        {
            return false;
        }
        // Lines are queued on the reader's thread and taken by ReadLine on the caller's; the null
        // that marks the end of output is not queued.
        link.process.OutputDataReceived += (sender, e) => { if (e.Data != null) link.lines.Enqueue(e.Data); };
        link.process.BeginOutputReadLine();
        try
        {
            // Clamped: -1 gives Idle, 9 gives RealTime; a class the system refuses leaves the
            // process at its default.
            link.process.PriorityClass = Priorities[System.Math.Max(0, System.Math.Min(5, priority))];
        }
        catch (Win32Exception)
        {
        }
        // The handle keeps link alive while only this IntPtr refers to it; Quit frees it.
        process = GCHandle.ToIntPtr(GCHandle.Alloc(link));
        // The struct is pinned so its address stays valid while Module1 uses it.
        fixed (Prog2Cl* b = &this)
        {
            Module1.WMSetPriority(b, priority);
        }
        state = 1;
        return true;
    }

    public void Send(string line)
    {
        Link.process.StandardInput.WriteLine(line);
        Link.process.StandardInput.Flush();
    }

    // the next line of the program, if one came
    public bool ReadLine(out string line)
    {
        line = null;
        return process != System.IntPtr.Zero && Link.lines.TryDequeue(out line);
    }

    // a search of the position ("position sfen ... moves ..."); a running one is stopped first
    public void Go(string position, string go)
    {
        if (searchingB)
        {
            Send("stop");
            // The stopped search still answers with a bestmove; counting it lets receiveString
            // drop that answer instead of taking it for the new search.
            ignoreBestmoves++;
        }
        // Without allowInfoClear the last search's lines stay and the new ones go before them; the
        // flag is spent by one Go.
        if (infoClearB)
            Link.info.Clear();
        infoClearB = false;
        Link.bestMove = "";
        Send(position);
        Send(go);
        searchingB = true;
    }

    // the search ends with its best move
    public void Stop()
    {
        if (searchingB)
            Send("stop");
    }

    // one line of the engine: an info with a principal variation is kept, bestmove ends the search
    public void receiveString(std.@string* line)
    {
        string text = Module1.ToMSStr(line);
        int depth;
        string score;
        string[] pv;
        // Bestmoves come in the order of the searches, so the first ones answer stopped searches;
        // their info lines are dropped too.
        if (text.StartsWith("bestmove"))
        {
            if (ignoreBestmoves > 0)
                ignoreBestmoves--;
            else
            {
                searchingB = false;
                // The second word is the move: "bestmove 7g7f ponder 3c3d" gives "7g7f".
                Link.bestMove = text.Split(' ')[1];
            }
        }
        else if (ignoreBestmoves == 0 && ParseInfo(text, out depth, out score, out pv))
            Link.info.Insert(0, text);
    }

    // an info line's depth, score ("cp 35", "mate -3") and principal variation; false for another line
    public static bool ParseInfo(string line, out int depth, out string score, out string[] pv)
    {
        depth = 0;
        score = "";
        pv = null;
        // Empty entries are removed so that double spaces don't shift the words.
        string[] words = line.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0] != "info")
            return false;
        // "info depth 12 score cp 35 pv 7g7f 3c3d" gives depth 12, score "cp 35" and pv {"7g7f",
        // "3c3d"}; pv takes the rest of the line.
        for (int i = 1; i < words.Length; i++)
            if (words[i] == "depth" && i + 1 < words.Length)
                int.TryParse(words[i + 1], out depth);
            else if (words[i] == "score" && i + 2 < words.Length)
                score = words[i + 1] + " " + words[i + 2];
            else if (words[i] == "pv")
            {
                pv = new string[words.Length - i - 1];
                System.Array.Copy(words, i + 1, pv, 0, pv.Length);
                break;
            }
        // Only a line with both a score and a non-empty pv counts.
        return pv != null && pv.Length > 0 && score != "";
    }

    // the info lines of the search, the newest first, and its best move ("" while it searches)
    public List<string> InfoLines()
    {
        // The live list, not a copy: the next Go after allowInfoClear empties it.
        return process == System.IntPtr.Zero ? new List<string>() : Link.info;
    }

    public string BestMove()
    {
        return process == System.IntPtr.Zero ? "" : Link.bestMove;
    }

    // the program ends: asked to quit, else ended
    public void Quit()
    {
        if (process == System.IntPtr.Zero)
            return;
        Process p = Link.process;
        if (!p.HasExited)
        {
            Send("quit");
            // The program gets 1 second to end by itself before it is killed.
            if (!p.WaitForExit(1000))
                p.Kill();
        }
        // Freed only after the process has ended; from then on ReadLine, InfoLines and BestMove
        // return nothing.
        GCHandle.FromIntPtr(process).Free();
        process = System.IntPtr.Zero;
        searchingB = false;
        ignoreBestmoves = 0;
    }

    public int GetWorkingMode()
    {
        fixed (Prog2Cl* b = &this)
        {
            return Module1.WMGetMode(b);
        }
    }

    public bool isHintMode()
    {
        fixed (Prog2Cl* b = &this)
        {
            return Module1.WMIsHintMode(b);
        }
    }

    public bool isAnalyzingPos()
    {
        fixed (Prog2Cl* b = &this)
        {
            return Module1.WMIsAnalyzeMode(b);
        }
    }

    public bool isLevelEqual1()
    {
        // Levels below 1 count as 1.
        return level <= 1;
    }

    // the engine's last move is taken back: its search and best move are forgotten
    public void takebackMove()
    {
        // Counted before Stop and cleared after it, since Stop sends "stop" only while searchingB
        // is set; the late bestmove is then dropped.
        if (searchingB)
            ignoreBestmoves++;
        Stop();
        searchingB = false;
        if (process != System.IntPtr.Zero)
            Link.bestMove = "";
    }

    public void setCountMoves(int count)
    {
        countMoves = count;
    }

    // stop the search so that the engine plays its best move now; false when it doesn't search
    public bool stopAndLevelMovetime()
    {
        // Stop leaves searchingB set; the search ends when the engine's bestmove arrives in
        // receiveString.
        bool searchedB = searchingB;
        Stop();
        return searchedB;
    }

    public void Dispose(int c)
    {
        fixed (Prog2Cl* b = &this)
        {
            Module1.DeleteProg2Cl(b, (uint)c);
        }
    }
}

// the protocol an engine program speaks (Prog2Cl +400)
public enum ProtocolEnum
{
    USI
}

// the engine's last move, as a move of the game: one that a takeback can undo
[StructLayout(LayoutKind.Explicit, Size = 4)]
public unsafe struct EngineMoveCl
{
    public bool SetMove(MoveCl* move)
    {
        // Only a move with a move before it, and not a special move, is one a takeback can undo.
        return move != null && move->Prevmove != null && !Module1.IsSpecialMove(Module1.ToMSStr(&move->move));
    }
}

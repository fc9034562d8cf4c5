using System;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Threading;

// The sounds of moves and events: the sound INI names a file for each tag ([Sounds]), the
// settings say whether piece sounds are on. Played through System.Media.SoundPlayer; with the
// option SoundSpeech each move is also spoken by espeak-ng.
public class SoundCl : IDisposable
{
    string SoundINIFileStr;
    string INIFileStr;
    bool SoundPieceB;
    bool SoundSpeechB;
    // the sound file last chosen and the text last spoken, also where no sound device plays them
    internal string LastSoundFileStr;
    internal string LastSpokenTextStr;

    public SoundCl(string soundINIFile, string iniFile)
    {
        SoundINIFileStr = soundINIFile;
        INIFileStr = iniFile;
        ReadINI();
    }

    public void ReadINI()
    {
        SoundPieceB = IniFileCl.Read(INIFileStr, "Options", "SoundPiece", "1") == "1";
        SoundSpeechB = IniFileCl.Read(INIFileStr, "Options", "SoundSpeech", "0") == "1";
    }

    // on Linux a sound needs a sound device: without one ALSA blocks the player for good
    static bool HasSoundDevice()
    {
        return Environment.OSVersion.Platform != PlatformID.Unix || Directory.Exists("/dev/snd");
    }

    void Play(string tag)
    {
        string file = IniFileCl.Read(SoundINIFileStr, "Sounds", tag, "");
        LastSoundFileStr = file;
        if (file == "")
            return;
        file = Path.Combine(Path.GetDirectoryName(SoundINIFileStr), file);
        if (!File.Exists(file) || !HasSoundDevice())
            return;
        SoundPlayer player = new SoundPlayer(file);
        Thread thread = new Thread(() => player.PlaySync());
        thread.IsBackground = true;
        thread.Start();
    }

    public unsafe void PlayFromINITag(sbyte* TagNameCStr)
    {
        Play(Module1.ToMSStr(TagNameCStr));
    }

    public unsafe void PlayFromINITagIfPiecesEnabled(sbyte* TagNameCStr)
    {
        if (SoundPieceB)
            PlayFromINITag(TagNameCStr);
    }

    // the sound of a move: a drop, a capture, a promotion, a move, or the end of the game
    public unsafe void SoundThisMove(MoveCl* move, bool EditModeB)
    {
        if (SoundSpeechB && !EditModeB && move->Prevmove != null)
            Speak(Module1.ToMSStr(&move->move));
        if (!SoundPieceB || EditModeB || move->Prevmove == null)
            return;
        string text = Module1.ToMSStr(&move->move);
        if (Module1.IsSpecialMove(text))
        {
            if (text != Module1.ToMSStr(Module1.GameDummyMove) && text != Module1.ToMSStr(Module1.GameSilentMove))
                Play("GameEnd");
            return;
        }
        string before = Module1.ToMSStr(&move->Prevmove->sfen), after = Module1.ToMSStr(&move->sfen);
        if (text[1] == '*')
            Play("Drop");
        else if (HandCount(after) > HandCount(before))
            Play("Capture");
        else if (text.EndsWith("+"))
            Play("Promote");
        else
            Play("Move");
    }

    // the pieces in the hands of an SFEN
    static int HandCount(string sfen)
    {
        string[] parts = sfen.Split(' ');
        int count = 0, number = 0;
        if (parts.Length > 2)
            foreach (char c in parts[2])
                if (char.IsDigit(c))
                    number = number * 10 + c - '0';
                else if (c != '-')
                {
                    count += number == 0 ? 1 : number;
                    number = 0;
                }
        return count;
    }

    // the text read out in the background
    void Speak(string text)
    {
        LastSpokenTextStr = text;
        if (HasSoundDevice())
            Process.Start(new ProcessStartInfo("espeak-ng", "\"" + text + "\"") { UseShellExecute = false, CreateNoWindow = true }).Dispose();
    }

    public unsafe void SoundReverseMove(MoveCl* move, bool EditModeB)
    {
        if (SoundPieceB && !EditModeB && move != null)
            Play("Reverse");
    }

    // the sounds play in background threads that end with them
    public void Dispose()
    {
    }
}

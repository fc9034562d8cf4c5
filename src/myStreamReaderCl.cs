/*
 * Gives one character-reading interface over either a file or a fixed string, so parsing code can
 * read both the same way. srMSStr is a lookahead buffer. In file mode, characters pulled from the
 * StreamReader by Peek collect there and are used up before the stream is read again. In text mode
 * it holds all the text not yet read. Peek(length) lets callers look several characters ahead
 * without consuming them.
 */
using System;
using System.IO;

class myStreamReaderCl : IDisposable
{
    private StreamReader sr;
    private string srMSStr;
    private bool ClipBoardUse;

    /////////////////////////////////////////////////////////////////////////////////
    // Constructors: a file, or a text (clipboard)
    /////////////////////////////////////////////////////////////////////////////////

    public myStreamReaderCl(string fileName, System.Text.Encoding encoding)
    {
        // With BOM detection on, a byte-order mark in the file overrides the encoding passed in.
        sr = new StreamReader(fileName, encoding, true);
        srMSStr = "";
    }

    /// <summary>
    /// In text mode sr stays null; every member tests ClipBoardUse before touching it.
    /// </summary>
    public myStreamReaderCl(string text)
    {
        ClipBoardUse = true;
        srMSStr = text;
    }

    /////////////////////////////////////////////////////////////////////////////////
    // Dispose
    /////////////////////////////////////////////////////////////////////////////////

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
            Close();
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);

    }

    /////////////////////////////////////////////////////////////////////////////////
    // GetEncodingBodyName
    /////////////////////////////////////////////////////////////////////////////////

    public string GetEncodingBodyName()
    {
        string s;

        if (!ClipBoardUse)
        {
            // StreamReader detects the BOM only on its first read, so one character is peeked into
            // the buffer first; otherwise CurrentEncoding could still report the encoding passed
            // to the constructor.
            Peek();
            s = sr.CurrentEncoding.BodyName;
        }
        else
        {
            s = "";
        }

        return s;
    }

    /////////////////////////////////////////////////////////////////////////////////
    // Peek
    /////////////////////////////////////////////////////////////////////////////////

    public string Peek(int length)
    {

        string MSStr;

        if (!ClipBoardUse)
        {
            // Tops the buffer up to length characters or until end of stream. Example: buffer
            // "ab", length 5, stream "cdefg": c, d and e are read and "abcde" is returned, with
            // nothing consumed.
            while (srMSStr.Length < length && sr.Peek() >= 0)
            {
                srMSStr += (char)sr.Read();
            }
        }
        // Near the end of input the result is shorter than length, possibly empty.
        if (srMSStr.Length < length)
        {
            MSStr = srMSStr;
        }
        else
        {
            MSStr = srMSStr.Substring(0, length);
        }

        return MSStr;
    }

    public int Peek()
    {
        int ch=-1;

        if (!ClipBoardUse)
        {
            // Pulls in at most one character, and only when the buffer is empty.
            while (srMSStr == "" && sr.Peek() >= 0)
            {
                srMSStr = ((char)sr.Read()).ToString();
            }
        }
        // -1 means the buffer is empty and, in file mode, the stream is exhausted.
        if (srMSStr != "")
        {
            ch = srMSStr[0];
        }

        return ch;
    }

    /////////////////////////////////////////////////////////////////////////////////
    // Read
    /////////////////////////////////////////////////////////////////////////////////

    public int Read()
    {
        int ch = Peek();

        if (ch != -1)
        {
            // Drops the first buffered character; each call copies the rest of the string.
            srMSStr = srMSStr.Substring(1);
        }

        return ch;
    }

    /////////////////////////////////////////////////////////////////////////////////
    // ReadToEnd
    /////////////////////////////////////////////////////////////////////////////////

    public string ReadToEnd()
    {
        string s = srMSStr;

        srMSStr = "";
        if (!ClipBoardUse)
        {
            // Buffered lookahead comes first, so characters already peeked are not lost.
            s = s + sr.ReadToEnd();
        }

        return s;
    }

    /////////////////////////////////////////////////////////////////////////////////
    // Close
    /////////////////////////////////////////////////////////////////////////////////

    public void Close()
    {

        if (!ClipBoardUse)
        {
            sr.Close();
            IDisposable d = sr;
            if (d != null) d.Dispose();
        }
    }

}

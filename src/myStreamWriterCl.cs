/*
 * Gives one writing interface over either a file or an in-memory string, so output code can write
 * to both the same way. The file constructor opens a StreamWriter that overwrites the file. The
 * parameterless one collects text in textMSStr, which ToString returns. In string mode, WriteLine
 * appends Module1.ToMSStr(Module1.NLStr) as the line end; in file mode it uses the StreamWriter's
 * own line terminator.
 */
using System;
using System.IO;

class myStreamWriterCl : IDisposable
{
    private StreamWriter sw;
    private string textMSStr;
    private bool ClipBoardUse;
    private bool DirectUse;

    /////////////////////////////////////////////////////////////////////////////////
    // Constructors: a file, or the clipboard (ToString gives the text)
    /////////////////////////////////////////////////////////////////////////////////

    public myStreamWriterCl(string fileName, System.Text.Encoding encoding)
    {
        // append is false, so an existing file is truncated.
        sw = new StreamWriter(fileName, false, encoding);
        textMSStr = "";
    }

    public myStreamWriterCl()
    {
        ClipBoardUse = true;
        textMSStr = "";
    }

    public override string ToString()
    {
        // In file mode this is empty, because text goes to the stream rather than into this
        // string.
        return textMSStr;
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
        Dispose(true);
        GC.SuppressFinalize(this);

    }

    /////////////////////////////////////////////////////////////////////////////////
    // WriteLine
    /////////////////////////////////////////////////////////////////////////////////

	unsafe public void WriteLine(string lineMSStr)
	{

        if (ClipBoardUse || DirectUse)
        {
			// Each call builds a new string, so the cost grows with the total text already
			// written.
			textMSStr = textMSStr + lineMSStr + Module1.ToMSStr(Module1.NLStr);
        }
        else
        {
            sw.WriteLine(lineMSStr);
        }
    }

    /////////////////////////////////////////////////////////////////////////////////
    // Write
    /////////////////////////////////////////////////////////////////////////////////

    public void Write(string lineMSStr)
    {

        if (ClipBoardUse || DirectUse)
        {
            textMSStr = textMSStr + lineMSStr;
        }
        else
        {
            sw.Write(lineMSStr);
        }
    }

    /////////////////////////////////////////////////////////////////////////////////
    // Close
    /////////////////////////////////////////////////////////////////////////////////

    public void Close()
    {
        // In file mode this must be called, directly or via Dispose, so buffered output is flushed
        // and the file is released; in string mode there is nothing to close.
        if (!ClipBoardUse && !DirectUse)
        {
            sw.Close();
        }
    }

}

using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

// Prog2Cl as the link to a shogi server: a TCP connection whose lines a background thread
// reads, taken without blocking.
public unsafe partial struct Prog2Cl
{
    // the server connection: a GCHandle of its Prog2Connection, none while not connected
    [FieldOffset(656)]
    public System.IntPtr connection;

    class Prog2Connection
    {
        public TcpClient client;
        public StreamWriter writer;
        public ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
        public bool lostB;
    }

    Prog2Connection Connection
    {
        // FromIntPtr throws on a zero handle, so every use is behind a check that connection is
        // set.
        get { return (Prog2Connection)GCHandle.FromIntPtr(connection).Target; }
    }

    // connect to the server at "host[:port]"; false when none answers within 5 seconds
    public bool Connect(string address, int defaultPort)
    {
        // A missing or non-numeric port falls back to defaultPort: "host" and "host:abc" both use
        // it.
        string[] parts = address.Trim().Split(':');
        int port;
        if (parts.Length < 2 || !int.TryParse(parts[1], out port))
            port = defaultPort;
        Prog2Connection link = new Prog2Connection { client = new TcpClient() };
        try
        {
            System.IAsyncResult result = link.client.BeginConnect(parts[0], port, null, null);
            // The wait bounds the connect to 5 seconds; on timeout the client is closed, which
            // ends the pending attempt.
            if (!result.AsyncWaitHandle.WaitOne(5000))
            {
                link.client.Close();
                return false;
            }
            link.client.EndConnect(result);
        }
        catch (System.Exception e) when (e is SocketException || e is System.ArgumentException)
        {
            link.client.Close();
            return false;
        }
        NetworkStream stream = link.client.GetStream();
        // No byte order mark is written; AutoFlush sends each line at once, ended by "\n" alone.
        link.writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
        StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
        new Thread(() =>
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    link.lines.Enqueue(line);
            }
            catch (System.Exception e) when (e is IOException || e is System.ObjectDisposedException)
            {
            }
            // Set when the reader ends, by the end of the stream or by Close; ConnectionLost still
            // waits until the queued lines are taken.
            link.lostB = true;
        }) { IsBackground = true }.Start();
        // The handle keeps link alive while only this IntPtr in the native struct refers to it;
        // Disconnect frees it.
        connection = GCHandle.ToIntPtr(GCHandle.Alloc(link));
        return true;
    }

    // a line to the server; false when the connection is gone
    public bool SendLine(string line)
    {
        if (connection == System.IntPtr.Zero)
            return false;
        try
        {
            Connection.writer.WriteLine(line);
            return true;
        }
        catch (System.Exception e) when (e is IOException || e is System.ObjectDisposedException)
        {
            return false;
        }
    }

    // the next line of the server, if one came
    public bool ReceiveLine(out string line)
    {
        line = null;
        return connection != System.IntPtr.Zero && Connection.lines.TryDequeue(out line);
    }

    // the server closed the connection and all its lines are taken
    public bool ConnectionLost()
    {
        return connection != System.IntPtr.Zero && Connection.lostB && Connection.lines.IsEmpty;
    }

    public void Disconnect()
    {
        if (connection == System.IntPtr.Zero)
            return;
        // Closing ends the reader thread's ReadLine; once the handle is zero, SendLine,
        // ReceiveLine and ConnectionLost all return false.
        Connection.client.Close();
        GCHandle.FromIntPtr(connection).Free();
        connection = System.IntPtr.Zero;
    }
}

internal unsafe partial class Module1
{
    // the server connection closes
    internal static void Prog2Disconnect(Prog2Cl* b)
    {
        b->Disconnect();
    }
}

// A stand-in for Microsoft SQL Server: TDS on loopback, data in SQLite.
// Usage: SqlServer <port> <dataFolder> <login> <password>
// Listens on 127.0.0.1:<port> only, prints "listening on 127.0.0.1:<port>" when ready, and serves
// each client on its own thread until the process is killed.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    public static string Login;
    public static string Password;

    static int Main(string[] args)
    {
        if (args.Length != 4 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <dataFolder> <login> <password>");
            return 2;
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Databases.Init(args[1]);
        Login = args[2];
        Password = args[3];

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port);
        Console.Out.Flush();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var thread = new Thread(() => new Session(client).Run()) { IsBackground = true };
            thread.Start();
        }
    }
}

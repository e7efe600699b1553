// Stand-in for a FlashAir Wi-Fi SD card's HTTP interface: serves a folder as the card.
//   GET /command.cgi?op=100&DIR=<path>  the card's listing of <path>: a WLANSD_FILELIST line, then
//                                        one "directory,name,size,attributes,date,time" line per
//                                        entry, with FAT attribute bits and packed FAT date and time
//   GET /<path>                          the file at <path>
//
//   dotnet run -- <folder> [prefix, default http://127.0.0.1:8086/]
using System.Net;
using System.Text;

string root = Path.GetFullPath(args[0]);
string prefix = args.Length > 1 ? args[1] : "http://127.0.0.1:8086/";
var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine($"FlashAir stand-in serving {root} on {prefix}");
while (true)
{
    HttpListenerContext context = await listener.GetContextAsync();
    HttpListenerResponse response = context.Response;
    try
    {
        string path = WebUtility.UrlDecode(context.Request.Url.AbsolutePath);
        if (path == "/command.cgi" && context.Request.QueryString["op"] == "100")
        {
            string dir = context.Request.QueryString["DIR"] ?? "/";
            string local = Local(dir);
            if (!Directory.Exists(local)) { response.StatusCode = 404; }
            else
            {
                var text = new StringBuilder("WLANSD_FILELIST\r\n");
                foreach (FileSystemInfo entry in new DirectoryInfo(local).EnumerateFileSystemInfos().OrderBy(e => e.Name))
                {
                    int attributes = (entry is DirectoryInfo ? 0x10 : 0x20)
                        | (entry.Name.StartsWith(".") ? 0x02 : 0)
                        | (entry.Attributes.HasFlag(FileAttributes.ReadOnly) ? 0x01 : 0);
                    DateTime t = entry.LastWriteTime;
                    int date = ((t.Year - 1980) << 9) | (t.Month << 5) | t.Day;
                    int time = (t.Hour << 11) | (t.Minute << 5) | (t.Second / 2);
                    long size = entry is FileInfo file ? file.Length : 0;
                    text.Append($"{dir},{entry.Name},{size},{attributes},{date},{time}\r\n");
                }
                byte[] body = Encoding.ASCII.GetBytes(text.ToString());
                response.ContentType = "text/plain";
                response.OutputStream.Write(body);
            }
        }
        else if (File.Exists(Local(path)))
        {
            using var file = File.OpenRead(Local(path));
            response.ContentType = "image/jpeg";
            file.CopyTo(response.OutputStream);
        }
        else response.StatusCode = 404;
    }
    catch (Exception ex) { Console.Error.WriteLine(ex); response.StatusCode = 500; }
    response.Close();
}

// a card path, with / or \ separators, inside the served folder
string Local(string cardPath)
{
    string relative = cardPath.Replace('\\', '/').Trim('/');
    string full = Path.GetFullPath(Path.Combine(root, relative));
    return full.StartsWith(root) ? full : root;
}

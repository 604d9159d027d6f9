// Stand-in for the game's resource server (the address StreamingAssets/build_config.info names,
// http://localhost:8080): a static HTTP file server. It answers each GET with the file of that
// path under its folder files/ (copied beside the program), as it is, or 404: the server info
// Servers/<id>.info, the resource lock res_lock.info and the resources under Data/ (the version
// file Data/VersionData/version.info, file lists and files). Each request is printed.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

static class Program
{
    static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
        string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "files")) + Path.DirectorySeparatorChar;

        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("Resource server on " + prefix + " serving " + root);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            Task.Run(() => Answer(context, root));
        }
    }

    static void Answer(HttpListenerContext context, string root)
    {
        HttpListenerResponse response = context.Response;
        try
        {
            string path = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
            if (context.Request.HttpMethod != "GET" && context.Request.HttpMethod != "HEAD") response.StatusCode = 405;
            else if (!path.StartsWith(root, StringComparison.Ordinal) || !File.Exists(path)) response.StatusCode = 404;
            else
            {
                byte[] data = File.ReadAllBytes(path);
                response.ContentType = "application/octet-stream";
                response.ContentLength64 = data.Length;
                if (context.Request.HttpMethod == "GET") response.OutputStream.Write(data, 0, data.Length);
            }
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + response.StatusCode);
        }
        catch (Exception e)
        {
            Console.WriteLine(context.Request.Url.AbsolutePath + ": " + e.Message);
        }
        finally
        {
            response.Close();
        }
    }
}

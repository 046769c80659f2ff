// The start: does the host's part for one request (see README.md).
using System;
using System.Web;
using Sitecore.Pipelines.HttpRequest;

class Example
{
    static void Main(string[] argv)
    {
        string file = argv[0];
        int slash = file.LastIndexOf('/');
        // Mono ends the page at its first slash, so the app's folder is the file's.
        HttpContext.Current = new HttpContext(new System.Web.Hosting.SimpleWorkerRequest(slash > 0 ? file.Remove(slash) : "/",
            ".", file.Substring(slash + 1) + (argv.Length > 1 ? argv[1] : ""), "", Console.Out));
        var args = new HttpRequestArgs();
        args.Url.FilePath = HttpContext.Current.Request.FilePath;
        args.Url.ItemPath = HttpContext.Current.Request.Path;
        new Sitecore.Support.Pipelines.HttpRequest.SiteResolver().Process(
            args, new Sitecore.Sites.SiteContext { StartPath = "/content" });
        Console.WriteLine("{0} {1} {2}", args.Url.ItemPath, args.Url.FilePath, args.StartPath);
    }
}

// The start: does the host's part for one request, e.g. mono bin/Example.exe /home/page.aspx /extra
using System;
using System.Web;
using System.Web.Hosting;
using Sitecore.Pipelines.HttpRequest;
using Sitecore.Sites;

class Example
{
    static void Main(string[] argv)
    {
        string file = argv[0], pathInfo = argv.Length > 1 ? argv[1] : "";
        int slash = file.LastIndexOf('/');
        // Mono splits path info at the page's first slash, so the file's folder is the app's folder.
        string folder = slash > 0 ? file.Substring(0, slash) : "/";
        HttpContext.Current = new HttpContext(new SimpleWorkerRequest(
            folder, Environment.CurrentDirectory, file.Substring(slash + 1) + pathInfo, "", Console.Out));
        var args = new HttpRequestArgs();
        args.Url.FilePath = HttpContext.Current.Request.FilePath;
        args.Url.ItemPath = HttpContext.Current.Request.Path;
        var site = new SiteContext { StartPath = "/content" };
        new Sitecore.Support.Pipelines.HttpRequest.SiteResolver().Process(args, site);
        Console.WriteLine("item {0} file {1} start {2}", args.Url.ItemPath, args.Url.FilePath, args.StartPath);
    }
}

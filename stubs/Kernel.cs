// Plain stand-in for the host CMS's kernel: only the members that src/ calls.
namespace Sitecore.Diagnostics { public class Log { } }

namespace Sitecore.Sites
{
    public class SiteRequest { public string ItemPath, FilePath; }
    public class SiteContext { public string StartPath; public SiteRequest Request = new SiteRequest(); }
}

namespace Sitecore.Pipelines.HttpRequest
{
    using Sitecore.Sites;
    public class RequestUrl { public string FilePath, ItemPath; }
    public class HttpRequestArgs { public RequestUrl Url = new RequestUrl(); public string StartPath; }

    public class SiteResolver
    {
        public void Process(HttpRequestArgs args, SiteContext site) => UpdatePaths(args, site);
        /// <summary>
        /// Does nothing in this stub, unlike Sitecore, which updates request paths.
        /// </summary>
        protected virtual void UpdatePaths(HttpRequestArgs args, SiteContext site) { }
        protected string GetItemPath(HttpRequestArgs args, SiteContext site) => args.Url.ItemPath;
        protected string GetFilePath(HttpRequestArgs args, SiteContext site) => args.Url.FilePath;
    }
}

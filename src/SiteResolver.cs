/*
 * Derives an item path from the URL's file path when the request carries extra path info, then
 * sets the start path and the resolved item and file paths on both the pipeline arguments and the
 * site request.
 */
using Sitecore;
using Sitecore.Diagnostics;
using Sitecore.Sites;
using System.Web;
using Sitecore.Pipelines.HttpRequest;

namespace Sitecore.Support.Pipelines.HttpRequest
{
    public class SiteResolver : Sitecore.Pipelines.HttpRequest.SiteResolver
    {
        protected override void UpdatePaths(HttpRequestArgs args, SiteContext site)
        {
            if (!string.IsNullOrEmpty(HttpContext.Current.Request.PathInfo))
            {
                string filePath = args.Url.FilePath;
                // A dot after the last slash is treated as an extension: "/en/page.aspx" has its
                // dot at 8 and its slash at 3, giving "/en/page", while "/a.b/page" stays whole.
                int lastDotIndex = filePath.LastIndexOf('.');
                int lastSlashIndex = filePath.LastIndexOf('/');
                if (lastDotIndex < 0)
                {
                    args.Url.ItemPath = filePath;
                }
                else if (lastDotIndex < lastSlashIndex)
                {
                    args.Url.ItemPath = filePath;
                }
                else
                {
                    args.Url.ItemPath = filePath.Substring(0, lastDotIndex);
                }
            }
            args.StartPath = site.StartPath;
            args.Url.ItemPath = base.GetItemPath(args, site);
            // Each resolved path is copied to the site request right after it is set on args.Url,
            // so both hold the same values.
            site.Request.ItemPath = args.Url.ItemPath;
            args.Url.FilePath = base.GetFilePath(args, site);
            site.Request.FilePath = args.Url.FilePath;
        }
    }
}

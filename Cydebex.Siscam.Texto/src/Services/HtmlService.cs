/*
 * Returns the inner markup of the first body element HtmlAgilityPack finds, or the input unchanged
 * when there is none.
 */
using HtmlAgilityPack;

namespace Cydebex.Siscam.Texto.Services
{
    public static class HtmlService
    {
        public static string GetInnerBody(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            HtmlNode node = doc.DocumentNode.SelectSingleNode("//body");
            return node != null ? node.InnerHtml : html;
        }
    }
}

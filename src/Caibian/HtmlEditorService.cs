/*
 * Prepares HTML for an editor. One compiled regex strips script blocks, event-handler attributes
 * and "javascript:" text, and another unwraps links while keeping their text. It also builds a
 * starting document whose base address comes from the local web server. Lastly it holds script
 * functions the editor page can call for selection and search.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Miderel.Caibian
{
    class HtmlEditorService
    {
        /// <summary>
        /// Singleline lets the lazy match span line breaks, so each script block from its opening
        /// tag to its nearest "/script&gt;" is removed. Inside a tag, event-handler attributes are
        /// removed whole, and of a "javascript:" link only that text, with any opening quote, is
        /// removed. Outside tags only the quoted "javascript:" text is removed.
        /// </summary>
        private static readonly Regex CleanXssRegex = new Regex(@"<script.*?/script>|(?<=<[^<>]*[\s/])on\w+\s*=\s*(?:""[^""]*""|'[^']*'|[^\s>]+)|(?<=<[^<>]*)[""']?\s*javascript\s*:|""javascript:", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        public static string CleanXSS(string html)
        {
            // Null and empty input both give an empty string, never null, so callers can use the
            // result directly.
            if (html == null || html.Length == 0)
                return "";
            return CleanXssRegex.Replace(html, string.Empty);
        }

        private static readonly Regex CleanLinkRegex = new Regex("<a.*?>", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);

        public static string CleanLink(string html)
        {
            // The regex removes only opening tags, matching lazily up to the first ">". Closing
            // tags are removed by plain text replacement, and only in the exact forms "</a>" and
            // "</A>".
            return CleanLinkRegex.Replace(html, string.Empty).Replace("</a>", "").Replace("</A>", "");
        }

        private  const string mDefaultHtml = 
@"<html><head><meta http-equiv='Content-Type' content='text/html; charset=UTF-8' /><base href='http://$$$$/' target='_blank'><style type='text/css'>" +
@"html{margin:0px; padding:0px; font-size:12px;}div,span,p,table,tr,td,a,img{margin:0px;}" +
@"body{margin:0px;font-size:12px;color:#000000;line-height:21px;background:#FFFFFF;}" +
@"table{width:100%;} td{vertical-align:top;} img{border:0;cursor:hand;} a{text-decoration:none;} a:link{color:#336699;} a:visited{color:#336699;} a:hover{color:#669900;}" +
            "</style></head><body></body></html>"; 

        public static string DefaultHtml
        { get
        {
            // The "$$$$" token in the base href is replaced on every read, so relative links
            // resolve against whatever authority GetMyAuthority returns at that moment.
            return mDefaultHtml.Replace("$$$$",Miderel.Web.RemotingWebServer.GetMyAuthority());
        }}

        /// <summary>
        /// getSelectionStart extends a copy of the selection back to the document start and
        /// subtracts the selected length, so 3 selected characters after 10 others give 13 - 3 =
        /// 10. findRange persists between findString calls, so each search resumes after the last
        /// hit; a miss resets it to null, and the next search starts from the top of the body.
        /// </summary>
        public const string JSFunctions =
"<script>\r\n" +
"var findRange;\r\n" +
"function getCommandValue(commandId){ return document.queryCommandValue(commandId);}\r\n" +
"function getSelectionStart(){\r\n" +
" var range=document.selection.createRange().duplicate();\r\n" +
" var length=range.text.length;\r\n" +
" range.moveStart('character', -0x7FFFFFFF); \r\n" +
" return range.text.length-length;\r\n" +
"}\r\n" +
"function setSelection(start,length){\r\n" +
" var range=document.selection.createRange();\r\n" +
" range.collapse(true);\r\n" +
" range.moveStart('character', -0x7FFFFFFF);\r\n" +
" range.moveStart('character', start);\r\n" +
" range.moveEnd('character', length);\r\n" +
" range.select();\r\n" +
"}\r\n" +
"function setSelectedHtml(html){ document.selection.createRange().pasteHTML(html); }\r\n" +
"function setSelectedText(text){ document.selection.createRange().text=text; }\r\n" +
"function findString(text,settings){\r\n" +
" if (findRange!=null) {findRange.collapse(false);}else {findRange=document.body.createTextRange();}\r\n" +
" var strFound=findRange.findText(text);\r\n" +
" if (strFound){ findRange.select();} else {findRange=null;}\r\n" +
" return strFound;\r\n" +
"}\r\n" +
"</script>";
    }
}

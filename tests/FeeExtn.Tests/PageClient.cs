/*
 * Acts as a browser against the running site for the test classes. One HttpClient with a cookie
 * container keeps the sign-in session, and each Get or Post stores the reply body in Html and its
 * final URI in at. Post builds its form from Fields, which scrapes the current Html, so a post
 * needs a page already loaded by an earlier request. Element, Value, Text, Options and Has all
 * read that same Html with regular expressions. Db runs SQL through the psql command line, and
 * parallel test runs are switched off for the assembly, so tests sharing one database run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FeeExtn.Tests
{
    // Drives the site started by scripts/start.sh as a browser does: signs in through the sign-in
    // stand-in (cookie session), then GETs the page and POSTs its form back with the inputs a browser
    // would send. Controls with Visible=false are not in the HTML, so they are not posted either.
    public class PageClient
    {
        public const string Site = "http://127.0.0.1:8089/";
        public const string PagePath = "FinanceMod/Student_FeeExtn.aspx";
        public const string Prefix = "ctl00$ContentPlaceHolder1$";
        /// <summary>
        /// The cookie container carries the session cookie from the sign-in to later requests. Each
        /// PageClient has its own container, so each SignIn is a separate session.
        /// </summary>
        readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Site) };
        /// <summary>
        /// The URI of the last response after any redirects; Post resolves the form's action
        /// against it.
        /// </summary>
        Uri at;
        public string Html { get; private set; }

        /// <summary>
        /// Posts college and user to Login.aspx. Html then holds the sign-in reply as it came back
        /// after any redirects.
        /// </summary>
        public static PageClient SignIn(string college = "13", string user = "30")
        {
            var c = new PageClient();
            c.Send(new HttpRequestMessage(HttpMethod.Post, "Login.aspx")
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string> { { "college", college }, { "user", user } })
            });
            return c;
        }

        public string Get() { return Send(new HttpRequestMessage(HttpMethod.Get, PagePath)); }

        // Posts the form back. changes: control id (or full name) -> value, null to leave it out
        // (an unticked box). eventTarget: an AutoPostBack control's id; button: a clicked button's id.
        public string Post(IDictionary<string, string> changes = null, string eventTarget = null, string button = null)
        {
            var form = Fields();
            // A null value removes the field, the way an unticked box posts nothing, and any other
            // value overwrites or adds it. Name turns bare ids into full form names.
            foreach (var kv in changes ?? new Dictionary<string, string>())
                if (kv.Value == null) form.Remove(Name(kv.Key)); else form[Name(kv.Key)] = kv.Value;
            // The full name in __EVENTTARGET tells the server which control's change event to
            // raise; a plain submit leaves it empty.
            form["__EVENTTARGET"] = eventTarget == null ? "" : Name(eventTarget);
            form["__EVENTARGUMENT"] = "";
            if (button != null)
            {
                // The button has to be an input in the current Html. Its name is regex-escaped
                // because form names contain '$'.
                var tag = Regex.Match(Html, "<input\\b[^>]*name=\"" + Regex.Escape(Name(button)) + "\"[^>]*>").Value;
                Assert.False(tag == "", "no button " + button);
                // An image button posts click coordinates as name.x and name.y instead of a name
                // and value pair, and any coordinates count as a click.
                if (Attr(tag, "type") == "image") { form[Name(button) + ".x"] = "1"; form[Name(button) + ".y"] = "1"; }
                else form[Name(button)] = Attr(tag, "value") ?? "";
            }
            // The action is resolved against the last response URI, so a relative action still
            // works after a redirect.
            var action = Attr(Regex.Match(Html, "<form\\b[^>]*>").Value, "action");
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(at, action)) { Content = new FormUrlEncodedContent(form) });
        }

        // What a browser would post now: hidden fields, text boxes, ticked boxes and radios, selected options.
        public Dictionary<string, string> Fields()
        {
            var form = new Dictionary<string, string>();
            // Singleline lets select and textarea bodies span several lines, and the lazy .*?
            // stops each match at the first closing tag.
            foreach (Match m in Regex.Matches(Html, "<input\\b[^>]*>|<select\\b[^>]*>.*?</select>|<textarea\\b[^>]*>.*?</textarea>", RegexOptions.Singleline))
            {
                // Only the opening tag is inspected, and an input with no type attribute counts as
                // a text box.
                string tag = Regex.Match(m.Value, "^<[^>]*>").Value, name = Attr(tag, "name"), type = Attr(tag, "type") ?? "text";
                // Controls without a name or with disabled are skipped, as a browser leaves them
                // out of a submission.
                if (name == null || Attr(tag, "disabled") != null) continue;
                if (tag.StartsWith("<select"))
                {
                    var options = Options(m.Value);
                    // A select posts its selected option, or its first option when none is marked,
                    // and posts nothing when it has no options.
                    var chosen = options.Where(o => o.Selected).Select(o => o.Value).DefaultIfEmpty(options.Select(o => o.Value).FirstOrDefault()).First();
                    if (chosen != null) form[name] = chosen;
                }
                else if (tag.StartsWith("<textarea")) form[name] = WebUtility.HtmlDecode(Regex.Replace(m.Value, "^<[^>]*>|</textarea>$", ""));
                else if (type == "checkbox" || type == "radio") { if (Attr(tag, "checked") != null) form[name] = Attr(tag, "value") ?? "on"; }
                else if (type != "submit" && type != "button" && type != "image" && type != "reset") form[name] = Attr(tag, "value") ?? "";
            }
            return form;
        }

        // The element whose id is the control's id (as rendered inside the content placeholder, or as given).
        public string Element(string id)
        {
            // The id can be given bare, since the optional ctl00_ and ContentPlaceHolder1_
            // prefixes match the rendered client ids. The first matching element is used.
            var open = Regex.Match(Html, "<(\\w+)\\b[^>]*\\bid=\"(?:ctl00_)?(?:ContentPlaceHolder1_)?" + Regex.Escape(id) + "\"[^>]*>");
            Assert.True(open.Success, "no element " + id);
            string tag = open.Groups[1].Value;
            // An input or a self-closed tag has no body, so its opening tag is the whole element.
            if (tag == "input" || open.Value.EndsWith("/>")) return open.Value;
            int depth = 0;
            // Scans tags of the same name from the opening tag onward. Each opening tag raises
            // depth and each closing tag lowers it, and the closing tag that brings depth back to
            // 0 ends the element. For a table holding one inner table, that is the second
            // </table>.
            foreach (Match t in new Regex("<(/?)" + tag + "\\b[^>]*>", RegexOptions.IgnoreCase).Matches(Html, open.Index))
                if (t.Groups[1].Value == "") depth++;
                else if (--depth == 0) return Html.Substring(open.Index, t.Index + t.Length - open.Index);
            // If no closing tag balances, only the opening tag is returned.
            return open.Value;
        }

        public bool Has(string id) { return Regex.IsMatch(Html, "\\bid=\"(?:ctl00_)?(?:ContentPlaceHolder1_)?" + Regex.Escape(id) + "\""); }

        // An input's value, a select's chosen value, or an element's text.
        public string Value(string id)
        {
            var e = Element(id);
            if (e.StartsWith("<input")) return Attr(e, "value") ?? "";
            // A select with no option marked selected gives null here, whereas Fields would post
            // its first option.
            if (e.StartsWith("<select")) return Options(e).Where(o => o.Selected).Select(o => o.Value).FirstOrDefault();
            return Text(id);
        }

        public string Text(string id)
        {
            var e = Element(id);
            if (e.StartsWith("<select")) return Options(e).Where(o => o.Selected).Select(o => o.Text).FirstOrDefault();
            // All tags are stripped, entities decoded and the result trimmed, so a label or span
            // gives its visible text.
            return WebUtility.HtmlDecode(Regex.Replace(e, "<[^>]*>", "")).Trim();
        }

        public List<(string Value, string Text, bool Selected)> Options(string idOrHtml)
        {
            // Input that already starts with '<' is treated as markup, which lets Fields pass a
            // select's HTML straight in.
            var html = idOrHtml.StartsWith("<") ? idOrHtml : Element(idOrHtml);
            return Regex.Matches(html, "(<option\\b[^>]*>)(.*?)</option>", RegexOptions.Singleline).Cast<Match>()
                .Select(m => (Attr(m.Groups[1].Value, "value") ?? WebUtility.HtmlDecode(m.Groups[2].Value),
                    WebUtility.HtmlDecode(m.Groups[2].Value).Trim(), Attr(m.Groups[1].Value, "selected") != null)).ToList();
        }

        /// <summary>
        /// A name that already contains '$', or that starts with "__" like the hidden ASP.NET
        /// fields, is kept as it is. A bare id gets the content placeholder prefix.
        /// </summary>
        static string Name(string id) { return id.Contains("$") || id.StartsWith("__") ? id : Prefix + id; }

        static string Attr(string tag, string name)
        {
            // The ="..." part is optional so that bare attributes such as checked, selected and
            // disabled are found. The lookahead keeps "value" from matching a longer name. A bare
            // attribute gives "" and a missing one gives null, which callers test for presence.
            var m = Regex.Match(tag, "\\s" + name + "(?:=\"([^\"]*)\")?(?=[\\s/>])");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        string Send(HttpRequestMessage request)
        {
            var response = http.Send(request);
            // Html and at are set before the asserts, so a failing status message can include the
            // body and the address.
            Html = response.Content.ReadAsStringAsync().Result;
            at = response.RequestMessage.RequestUri;
            Assert.True(response.IsSuccessStatusCode, (int)response.StatusCode + " " + at + "\n" + Html);
            // ASP.NET error pages contain "Server Error"; failing here stops tests from scraping
            // such a page as if it were the form.
            Assert.DoesNotContain("Server Error", Html);
            return Html;
        }
    }

    // Reads and writes the started site's database (psql, as scripts/start.sh loads it).
    public static class Db
    {
        public static string Scalar(string sql)
        {
            // psql must be on the PATH. Each argument is added on its own, so the SQL text needs
            // no shell quoting.
            var psi = new ProcessStartInfo("psql") { RedirectStandardOutput = true, RedirectStandardError = true };
            // -tAc prints bare unaligned rows for the single command. With ON_ERROR_STOP=1 a
            // failed statement gives a nonzero exit code, which the assert reports with the error
            // text. Several rows would come back one per line.
            foreach (var a in new[] { "-h", "127.0.0.1", "-p", "55432", "-U", "postgres", "-d", "feeextn", "-v", "ON_ERROR_STOP=1", "-tAc", sql })
                psi.ArgumentList.Add(a);
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd(), error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, error);
                // Trim drops the trailing newline, so a single value compares as a plain string.
                return output.Trim();
            }
        }
    }
}

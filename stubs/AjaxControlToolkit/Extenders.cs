// Stand-in for the AJAX extender controls the page uses (date picker, key filter, suggestion list,
// popup panel); not the vendor's code. Each extender writes a small script for its target text box.
using System;
using System.Reflection;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace AjaxControlToolkit
{
    [Flags]
    public enum FilterTypes { Custom = 1, Numbers = 2, UppercaseLetters = 4, LowercaseLetters = 8 }

    public enum PopupControlPopupPosition { Center, Top, Left, Bottom, Right }

    public abstract class ExtenderControlBase : Control
    {
        // Helpers shared by all extenders: place a box under the target, fire its change event.
        const string Shared = @"function acPlace(p,t){p.style.position='absolute';p.style.zIndex=10000;p.style.display='block';
var r=t.getBoundingClientRect(),o=p.offsetParent,q=o&&o!=document.body?o.getBoundingClientRect():{left:-window.pageXOffset,top:-window.pageYOffset};
p.style.left=(r.left-q.left)+'px';p.style.top=(r.bottom-q.top)+'px';}
function acBox(t,n,c){var p=t[n];if(!p){p=t[n]=document.createElement('div');p.className=c||'';
p.style.cssText='background:#fff;border:1px solid #888;padding:2px;cursor:default';t.parentNode.insertBefore(p,t.nextSibling);}return p;}
function acFire(t){t.dispatchEvent(new Event('change',{bubbles:true}));}
function acEsc(s){return String(s).replace(/&/g,'&amp;').replace(/</g,'&lt;').replace(/""/g,'&quot;');}
";
        public string TargetControlID { get; set; }
        public bool Enabled { get; set; } = true;
        public string CssClass { get; set; }

        protected string ClientIDOf(string id)
        {
            Control c = NamingContainer.FindControl(id);
            return c != null ? c.ClientID : id;
        }

        protected static string Js(string s) { return HttpUtility.JavaScriptStringEncode(s ?? "", true); }

        protected abstract string Script { get; }
        protected abstract string Startup();

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Enabled) return;
            ScriptManager.RegisterClientScriptBlock(this, typeof(ExtenderControlBase), "acShared", Shared, true);
            ScriptManager.RegisterClientScriptBlock(this, typeof(ExtenderControlBase), GetType().Name, Script, true);
            ScriptManager.RegisterStartupScript(this, typeof(ExtenderControlBase), ClientID, Startup(), true);
        }
    }

    public class CalendarExtender : ExtenderControlBase
    {
        /// <summary>
        /// The default here is fixed at dd/MM/yyyy, while the toolkit's CalendarExtender defaults
        /// to "d", the current culture's short date pattern.
        /// </summary>
        public string Format { get; set; } = "dd/MM/yyyy";

        protected override string Script
        {
            get
            {
                return @"function acFmt(d,f){function z(n){return (n<10?'0':'')+n;}
return f.replace('yyyy',d.getFullYear()).replace('MM',z(d.getMonth()+1)).replace('dd',z(d.getDate()));}
function acParse(s,f){if(s.length!=f.length)return null;var d=new Date(+s.substr(f.indexOf('yyyy'),4),+s.substr(f.indexOf('MM'),2)-1,+s.substr(f.indexOf('dd'),2));return isNaN(d)?null:d;}
function acCal(id,f,c){var t=document.getElementById(id);if(!t||t._acc)return;t._acc=1;t.setAttribute('autocomplete','off');
var s=function(){acCalShow(t,f,c);};t.addEventListener('focus',s);t.addEventListener('click',s);
t.addEventListener('blur',function(){if(t._cal)t._cal.style.display='none';});}
function acCalShow(t,f,c,y,m){var p=t._cal;if(!p){p=acBox(t,'_cal',c);p.onmousedown=function(e){e.preventDefault();
var a=e.target,s=a.getAttribute('data-d');if(a.getAttribute('data-m'))acCalShow(t,f,c,p._y,p._m+ +a.getAttribute('data-m'));
else if(s){t.value=acFmt(new Date(p._y,p._m,+s),f);p.style.display='none';acFire(t);}};p.onclick=function(){return false;};}
if(y==null){var v=acParse(t.value,f)||new Date();y=v.getFullYear();m=v.getMonth();}
var d=new Date(y,m,1),w=d.getDay(),n=new Date(y,m+1,0).getDate();p._y=d.getFullYear();p._m=d.getMonth();
var h='<div style=""text-align:center""><a href=""#"" data-m=""-1"">&lt;</a> '+acFmt(d,'MM/yyyy')+' <a href=""#"" data-m=""1"">&gt;</a></div><table><tr><th>Su</th><th>Mo</th><th>Tu</th><th>We</th><th>Th</th><th>Fr</th><th>Sa</th></tr><tr>';
for(var i=0;i<w;i++)h+='<td></td>';for(var k=1;k<=n;k++)h+='<td><a href=""#"" data-d=""'+k+'"">'+k+'</a></td>'+((k+w)%7?'':'</tr><tr>');
p.innerHTML=h+'</tr></table>';acPlace(p,t);}
";
            }
        }

        protected override string Startup()
        {
            return "acCal(" + Js(ClientIDOf(TargetControlID)) + "," + Js(Format) + "," + Js(CssClass) + ");";
        }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }
        public string ValidChars { get; set; }

        protected override string Script
        {
            get
            {
                return @"function acFilter(id,f,v){var t=document.getElementById(id);if(!t||t._acf)return;t._acf=1;t.addEventListener('keypress',function(e){var c=e.key;
if(e.ctrlKey||e.altKey||e.metaKey||!c||c.length!=1)return;
if(!(f&2&&c>='0'&&c<='9'||f&4&&c>='A'&&c<='Z'||f&8&&c>='a'&&c<='z'||f&1&&v.indexOf(c)>=0))e.preventDefault();});}
";
            }
        }

        protected override string Startup()
        {
            return "acFilter(" + Js(ClientIDOf(TargetControlID)) + "," + (int)FilterType + "," + Js(ValidChars) + ");";
        }
    }

    // Suggestions come back through an ASP.NET client callback that calls the page's static ServiceMethod.
    public class AutoCompleteExtender : ExtenderControlBase, ICallbackEventHandler
    {
        string prefix;
        public string ServiceMethod { get; set; }
        /// <summary>
        /// ServicePath is ignored here: suggestions always come through a page callback to a static
        /// method of the page or one of its base classes. The toolkit calls the web service at
        /// ServicePath when one is given.
        /// </summary>
        public string ServicePath { get; set; }
        public int MinimumPrefixLength { get; set; } = 3;
        public int CompletionInterval { get; set; } = 1000;
        public int CompletionSetCount { get; set; } = 10;
        /// <summary>
        /// EnableCaching and DelimiterCharacters are stored but never read here, so results are not
        /// cached and the whole box text is the prefix. The toolkit honours both.
        /// </summary>
        public bool EnableCaching { get; set; } = true;
        public string DelimiterCharacters { get; set; }
        public string CompletionListCssClass { get; set; }
        public string CompletionListItemCssClass { get; set; }
        public string CompletionListHighlightedItemCssClass { get; set; }

        public void RaiseCallbackEvent(string eventArgument) { prefix = eventArgument; }

        public string GetCallbackResult()
        {
            for (Type t = Page.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(ServiceMethod, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (m != null) return new JavaScriptSerializer().Serialize(m.Invoke(null, new object[] { prefix, CompletionSetCount }));
            }
            return "[]";
        }

        protected override string Script
        {
            get
            {
                return @"function acAuto(id,ask,ms,min,c){var t=document.getElementById(id);if(!t||t._aca)return;t._aca=1;c.t=t;t.setAttribute('autocomplete','off');
t.addEventListener('keyup',function(e){if(e.key=='Enter'||e.key=='Tab')return;clearTimeout(t._at);
t._at=setTimeout(function(){if(t.value.length>=min)ask(t.value,c);},ms);});t.addEventListener('blur',function(){if(t._ac)t._ac.style.display='none';});}
function acShow(r,c){var t=c.t,p=acBox(t,'_ac',c.cls),l=JSON.parse(r),h='';
p.onmousedown=function(e){e.preventDefault();var s=e.target.getAttribute('data-v');if(s!=null){t.value=s;p.style.display='none';acFire(t);}};
for(var i=0;i<l.length;i++)h+='<div class=""'+c.item+'"" data-v=""'+acEsc(l[i])+'"" onmouseover=""this.className=\''+c.hi+'\'"" onmouseout=""this.className=\''+c.item+'\'"">'+acEsc(l[i])+'</div>';
p.innerHTML=h;if(l.length&&document.activeElement==t)acPlace(p,t);else p.style.display='none';}
";
            }
        }

        protected override string Startup()
        {
            return "acAuto(" + Js(ClientIDOf(TargetControlID)) + ",function(a,c){" + Page.ClientScript.GetCallbackEventReference(this, "a", "acShow", "c", "null", true)
                + "}," + CompletionInterval + "," + MinimumPrefixLength + ",{cls:" + Js(CompletionListCssClass) + ",item:" + Js(CompletionListItemCssClass)
                + ",hi:" + Js(CompletionListHighlightedItemCssClass) + "});";
        }
    }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        /// <summary>
        /// Position is never read here: the popup always opens under its target, while the toolkit
        /// places it by this value.
        /// </summary>
        public PopupControlPopupPosition Position { get; set; }

        protected override string Script
        {
            get
            {
                return @"function acPop(id,pid){var t=document.getElementById(id),p=document.getElementById(pid);if(!t||!p)return;p.style.display='none';
if(!t._acp){t._acp=1;var s=function(){acPlace(document.getElementById(pid),t);};t.addEventListener('focus',s);t.addEventListener('click',s);}
if(!window.acPops){window.acPops={};document.addEventListener('click',function(e){for(var k in acPops){var q=document.getElementById(k);
if(q&&e.target!=document.getElementById(acPops[k])&&!q.contains(e.target))q.style.display='none';}},true);}acPops[pid]=id;}
";
            }
        }

        protected override string Startup()
        {
            return "acPop(" + Js(ClientIDOf(TargetControlID)) + "," + Js(ClientIDOf(PopupControlID)) + ");";
        }
    }
}

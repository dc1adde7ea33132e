<%@ Page Language="C#" ContentType="text/xml" %><% Melsaren.XmlContent content = new Melsaren.XmlContent(Request.QueryString["id"]);
string title = Server.HtmlEncode(content.GetElementWithoutTags("headline"));
string link = new Uri(Request.Url, ResolveUrl("~/articles/" + Request.QueryString["id"] + ".html")).AbsoluteUri; %><?xml version="1.0" encoding="utf-8"?>
<rss version="2.0">
<channel>
<title><%= title %></title>
<link><%= link %></link>
<description><%= title %></description>
<item>
<title><%= title %></title>
<link><%= link %></link>
<description><%= Server.HtmlEncode(content.GetElement("body")) %></description>
</item>
</channel>
</rss>

<%@ Page Language="C#" %>
<% Melsaren.XmlContent content = new Melsaren.XmlContent(Request.QueryString["id"]); %>
<html>
<head><title><%= content.GetElementWithoutTags("headline") %></title></head>
<body onload="window.print()">
<h1><%= content.GetElement("headline") %></h1>
<%= content.GetElement("body") %>
</body>
</html>

<%@ Page Language="C#" %>
<% Melsaren.XmlContent content = new Melsaren.XmlContent(Request.QueryString["id"]); %>
<html>
<head><title><%= content.GetElementWithoutTags("headline") %></title>
<meta name="viewport" content="width=device-width, initial-scale=1"></head>
<body>
<h1><%= content.GetElement("headline") %></h1>
<%= content.GetElement("body") %>
</body>
</html>

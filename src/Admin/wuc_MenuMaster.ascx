<%@ Control Language="C#" %>
<a href="Default.aspx">Home</a>

<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<form method="post">
Email Id <input name="UserName">
Password <input name="Password" type="password">
<input type="submit">
</form>
<%: ViewData["vshow"] %>

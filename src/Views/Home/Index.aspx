<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<a href="/Home/Login">Login</a>

<%@ Application Language="C#" Inherits="MVCForWinForms.Global" %>

<%@ Page Language="C#" CodeBehind="WebForm1.aspx.cs" Inherits="ajaxoylama.WebForm1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Oylama</title>
</head>
<body>
    <form id="form1" runat="server">
        <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
        <ajaxToolkit:Rating ID="Rating1" runat="server" OnChanged="oyla" />
        <asp:Label ID="oydurumu" runat="server" />
    </form>
</body>
</html>

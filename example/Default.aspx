<%@ Page Language="C#" %>
<%@ Register TagPrefix="ev" Namespace="evvonex" Assembly="evvonex" %>
<script runat="server">
	void Check(object sender, EventArgs e)
	{
		try { code.Validate(answer.Text); result.Text = "ok"; }
		catch (Exception ex) { result.Text = ex.Message; }
	}
</script>
<html>
<head>
	<title>vcg</title>
	<script type="text/javascript">
		function showNew(path) { document.getElementById('<%= code.ClientID %>').src = path; }
	</script>
</head>
<body>
	<form runat="server">
		<ev:vcg id="code" runat="server" />
		<a id="refresh" href="javascript:<%= Page.ClientScript.GetCallbackEventReference(code, "''", "showNew", "null") %>">换一张</a>
		<asp:TextBox id="answer" runat="server" />
		<asp:Button id="check" runat="server" Text="验证" OnClick="Check" />
		<asp:Label id="result" runat="server" />
	</form>
</body>
</html>

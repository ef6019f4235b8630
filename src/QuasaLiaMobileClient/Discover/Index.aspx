<%@ Page CodeFile="Index.aspx.cs" Inherits="Discover_Index" %>
<%@ Register TagPrefix="q" TagName="P" Src="Project.ascx" %>
<%@ Register TagPrefix="q" TagName="U" Src="Update.ascx" %>
<head runat="server"/>
<asp:Label ID="lblProjectCount" runat="server"/>
<q:U ID="UCRecentUpdate1" runat="server"/><q:U ID="UCRecentUpdate2" runat="server"/><q:U ID="UCRecentUpdate3" runat="server"/>
<q:P ID="UCRecProject1" runat="server"/><q:P ID="UCRecProject2" runat="server"/><q:P ID="UCRecProject3" runat="server"/>
<q:P ID="UCHotProject1" runat="server"/><q:P ID="UCHotProject2" runat="server"/><q:P ID="UCHotProject3" runat="server"/>
<q:P ID="UCSucceedProject1" runat="server"/><q:P ID="UCSucceedProject2" runat="server"/><q:P ID="UCSucceedProject3" runat="server"/>

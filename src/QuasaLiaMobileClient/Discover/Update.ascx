<script runat="server">public QuasaLia.SyroTra.ViewModels.UpdateViewModel UpdateViewModel;</script>
<%: UpdateViewModel?.Content %>

<script runat="server">public QuasaLia.SyroTra.Projects.ProjectShowModel Project;</script>
<%: Project?.Name %>

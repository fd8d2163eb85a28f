<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" Inherits="DisableAccess" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
  <h3><asp:Label ID="LabelTitle" runat="server" SkinID="TitleLabel" Text="<%$ Resources:Resource, DisableUninstallations %>"></asp:Label></h3><br />
  <asp:Label ID="Label1" runat="server" ForeColor="Red" Text="Label" Visible="False"></asp:Label>

  <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="GetList" TypeName="GLOBAL"></asp:ObjectDataSource>
  <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="GROUP_ID" AllowPaging="True" AllowSorting="True" DataSourceID="ObjectDataSource1" PageSize="10000" OnRowCreated="GridView1_RowCreated">
    <Columns>
      <asp:TemplateField HeaderText="ID">
        <ItemTemplate>
          <asp:Label ID="ID" runat="server" Text='<%# Eval("ID") %>'></asp:Label>
  		  </ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="GROUP_ID">
        <ItemTemplate>
          <asp:Label ID="GroupID" runat="server" Text='<%# Eval("GROUP_ID") %>'></asp:Label>
  		  </ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, OrgUnit %>" SortExpression="Struktura">
        <ItemTemplate>
          <asp:Label ID="OJ" runat="server" Text='<%# Eval("OJ") %>'></asp:Label>
  		  </ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, Number %>" SortExpression="OJC">
        <ItemTemplate>
          <asp:Label ID="Number" runat="server" Text='<%# Eval("OJC") %>'></asp:Label>
  		  </ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, DisableUninstallations %>" SortExpression="DISABLE">
        <ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" Checked='<%# GLOBAL.GetObjectBool(Eval("DISABLE")) %>' /></ItemTemplate>
        <HeaderTemplate><asp:CheckBox ID="chkSelectAll" runat="server" Text="<%$ Resources:Resource, DisableUninstallations %>" /></HeaderTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, IncludeChildGroups %>">
        <ItemTemplate><asp:CheckBox ID="chkIncludeChild" runat="server" Checked='<%# GLOBAL.GetObjectBool(Eval("INCLUDECHILD")) %>' /></ItemTemplate>
      </asp:TemplateField>
    </Columns>
    <HeaderStyle ForeColor="Black" />
  </asp:GridView>
  <br />
  <asp:Button ID="Button_Save" runat="server" ToolTip="<%$ Resources:Resource, SaveChanges %>" Text="<%$ Resources:Resource, SaveChanges %>" OnClick="Button_Save_Click" />
</asp:Content>

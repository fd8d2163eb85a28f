<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" Inherits="LicenseShare" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
<div id=content>
  <h3><asp:Label ID="LabelTitle" runat="server" SkinID="TitleLabel"></asp:Label></h3><br />
  <asp:Label ID="Label1" runat="server"></asp:Label>
  <br /><br /><br />
  <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="GetList" TypeName="GLOBAL">
  </asp:ObjectDataSource>
  <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="ID1"
      AllowPaging="True" AllowSorting="True" DataSourceID="ObjectDataSource1" PageSize="10000"
      OnRowDataBound="GridView1_RowDataBound">
    <Columns>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, Product %>" SortExpression="NAME1">
        <ItemTemplate><%# Server.HtmlEncode(Convert.ToString(Eval("NAME1"))) %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, LicenseKey %>" SortExpression="LICENSE_INSTALLKEY">
        <ItemTemplate>
        <asp:Label ID="LICENSE_KEY" runat="server" EnableTheming="false" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("LICENSE_INSTALLKEY"))) %>'></asp:Label>
        </ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, InstallationPath %>" SortExpression="LICENSE_CATEGORY">
        <ItemTemplate>
        <asp:Label ID="INSTALLATION_PATH" runat="server" EnableTheming="false" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("LICENSE_CATEGORY"))) %>'></asp:Label>
        </ItemTemplate>
      </asp:TemplateField>
    </Columns>
  </asp:GridView>
</div>
</asp:Content>

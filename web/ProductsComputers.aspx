<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" Inherits="ProductsComputers" Title="" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
  <h3><asp:Label ID="LabelTitle" runat="server" SkinID="TitleLabel" Text="<%$ Resources:Resource, ReportByProducts %>"></asp:Label></h3><br />
  <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="GetList" TypeName="GLOBAL"></asp:ObjectDataSource>
  <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="PRODUCTINST_ID" AllowPaging="True" AllowSorting="True" DataSourceID="ObjectDataSource1" PageSize="500" OnRowDataBound="GridView1_RowDataBound"><Columns><asp:TemplateField SortExpression="COMPUTER_NAME" HeaderText="<%$ Resources:Resource, ComputerName %>"><ItemTemplate><%# Server.HtmlEncode(Convert.ToString(Eval("COMPUTER_NAME"))) %></ItemTemplate></asp:TemplateField><asp:TemplateField SortExpression="USER1" HeaderText="<%$ Resources:Resource, User %>"><ItemTemplate><%# Server.HtmlEncode(Convert.ToString(Eval("USER1"))) %></ItemTemplate></asp:TemplateField><asp:TemplateField SortExpression="GROUP_NAME" HeaderText="<%$ Resources:Resource, OrgUnit %>"><ItemTemplate><%# Server.HtmlEncode(Convert.ToString(Eval("GROUP_NAME"))) %></ItemTemplate></asp:TemplateField><asp:TemplateField SortExpression="PRODUCTCATEGORY_NAME" HeaderText="<%$ Resources:Resource, Category %>"><ItemTemplate><%# Server.HtmlEncode(Convert.ToString(Eval("PRODUCTCATEGORY_NAME"))) %></ItemTemplate></asp:TemplateField><asp:TemplateField HeaderText="" SortExpression="PRODUCT1"><ItemTemplate><%# Server.HtmlEncode(Convert.ToString(Eval("PRODUCT1"))) %></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
  <br />
  <asp:Button ID="Button_Export" runat="server" Text="<%$ Resources:Resource, Export %>" ToolTip="<%$ Resources:Resource, ExportToExcel %>" OnClick="Button_Export_Click" />
  <asp:Button ID="Button_Print" runat="server" Text="<%$ Resources:Resource, Print %>" ToolTip="<%$ Resources:Resource, Tooltip_Print %>" />
  <asp:HyperLink ID="HyperLink_Back" runat="server" NavigateUrl="~/Default.aspx" Text="<%$ Resources:Resource, Back %>"></asp:HyperLink>
  <div id="elnovo_bottom" runat="server"><br /></div>
</asp:Content>

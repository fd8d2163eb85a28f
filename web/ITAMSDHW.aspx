<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" Inherits="ITAMSDHW" Title="" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
  <h3><asp:Label ID="LabelTitle" runat="server" SkinID="TitleLabel" Text="ITAM SD HW"></asp:Label></h3>
  <br />
  <br />
  <asp:TextBox ID="LookupText" runat="server" EnableTheming="False" Width="200px" Visible="true"></asp:TextBox>
  <asp:Button ID="Button_LookupComputer" runat="server" Visible="true" Text="<%$ Resources:Resource, Lookup %>" ToolTip="<%$ Resources:Resource, Tooltip_LookupComputer %>" OnClick="Button_LookupComputer_Click" />
  <br />
  <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="GetList" TypeName="GLOBAL"></asp:ObjectDataSource>
  <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="COMPUTER_ID" AllowPaging="True" AllowSorting="True" DataSourceID="ObjectDataSource1" PageSize="100" OnRowDataBound="GridView1_RowDataBound">
    <Columns>
      <asp:TemplateField SortExpression="COMPUTER_NAME" HeaderText="<%$ Resources:Resource, ComputerName %>">
        <ItemTemplate><%# Eval("COMPUTER_NAME") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="Model" SortExpression="COMPUTER_MODEL">
        <ItemTemplate><%# Eval("COMPUTER_MODEL") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="Equi.Nr." SortExpression="COMPUTER_NUMBER">
        <ItemTemplate><%# Eval("COMPUTER_NUMBER") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="S/N" SortExpression="COMPUTER_PRODUCTNUMBER">
        <ItemTemplate><%# Eval("COMPUTER_PRODUCTNUMBER") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField SortExpression="USER_USERNAME" HeaderText="<%$ Resources:Resource, User %>">
        <ItemTemplate><%# Eval("USER_USERNAME") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="SD CPU" SortExpression="Procesor">
        <ItemTemplate><%# Eval("Procesor") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="ITAM CPU" SortExpression="CPU_PARAM">
        <ItemTemplate><%# Eval("CPU_PARAM") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="SD HDD" SortExpression="HDD">
        <ItemTemplate><%# Eval("HDD") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="ITAM HDD" SortExpression="HDD_PARAM">
        <ItemTemplate><%# Eval("HDD_PARAM") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="ITAM HDD %" SortExpression="DISKSPACEALLOCATEDPERCENTAGE">
        <ItemTemplate><%# Eval("DISKSPACEALLOCATEDPERCENTAGE") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="SD RAM" SortExpression="RAM">
        <ItemTemplate><%# Eval("RAM") %></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="ITAM RAM" SortExpression="RAM_PARAM">
        <ItemTemplate><%# Eval("RAM_PARAM") %></ItemTemplate>
      </asp:TemplateField>
    </Columns>
  </asp:GridView>
  <br />
  <asp:Button ID="Button_Export" runat="server" Text="<%$ Resources:Resource, Export %>" ToolTip="<%$ Resources:Resource, ExportToExcel %>" OnClick="Button_Export_Click" />
  <asp:Button ID="Button_Print" runat="server" Text="<%$ Resources:Resource, Print %>" ToolTip="<%$ Resources:Resource, Tooltip_Print %>" />
  <asp:HyperLink ID="HyperLink_Back" runat="server" NavigateUrl="~/Default.aspx" Text="<%$ Resources:Resource, Back %>"></asp:HyperLink>
  <div id="elnovo_bottom" runat="server"><br /></div>
</asp:Content>

<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" Inherits="Legalization" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
  <h3><asp:Label ID="LabelTitle" runat="server" SkinID="TitleLabel" Text="<%$ Resources:Resource, LegalizationPersons %>"></asp:Label></h3><br />
  <asp:Label ID="Label1" runat="server" ForeColor="Red" Text="Label" Visible="False"></asp:Label><br />

  <asp:Label ID="LabelOJ1" runat="server" Text="<%$ Resources:Resource, OrgUnit %>"></asp:Label>
  <asp:DropDownList ID="OJ1" runat="server" AppendDataBoundItems="True"></asp:DropDownList>
  <asp:Label ID="LabelOSC1" runat="server" Text="<%$ Resources:Resource, Approver_Number %>"></asp:Label>
  <asp:TextBox ID="OSC1" runat="server"></asp:TextBox>
  <asp:Button ID="Button_Insert" runat="server" Text="<%$ Resources:Resource, Insert %>" OnClick="Button_Insert_Click" />
  <br /><br />

  <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="GetList" TypeName="GLOBAL"></asp:ObjectDataSource>
  <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="GROUP_ID" AllowPaging="True" AllowSorting="True" DataSourceID="ObjectDataSource1" PageSize="10000" OnRowCreated="GridView1_RowCreated">
    <Columns>
      <asp:TemplateField HeaderText="ID">
        <ItemTemplate><asp:Label ID="ID" runat="server" Text='<%# Eval("ID") %>'></asp:Label></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="GROUP_ID">
        <ItemTemplate><asp:Label ID="GroupID" runat="server" Text='<%# Eval("GROUP_ID") %>'></asp:Label></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, OrgUnit %>" SortExpression="Struktura">
        <ItemTemplate><asp:Label ID="OJ" runat="server" Text='<%# Eval("OJ") %>'></asp:Label></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, Number %>" SortExpression="OJC">
        <ItemTemplate><asp:Label ID="Number" runat="server" Text='<%# Eval("OJC") %>'></asp:Label></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, Approver %>" SortExpression="Schvalovatel">
        <ItemTemplate><asp:Label ID="Schvalovatel" runat="server" Text='<%# Eval("Schvalovatel") %>'></asp:Label></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, Approver_Number %>" SortExpression="OSC">
        <ItemTemplate><asp:TextBox ID="OSC" runat="server" Text='<%# Eval("OSC") %>'></asp:TextBox></ItemTemplate>
      </asp:TemplateField>
      <asp:TemplateField HeaderText="<%$ Resources:Resource, Sel %>">
        <ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" /></ItemTemplate>
      </asp:TemplateField>
    </Columns>
    <HeaderStyle ForeColor="Black" />
  </asp:GridView>
  <br />
  <asp:Button ID="Button_Save" runat="server" Text="<%$ Resources:Resource, SaveChanges %>" ToolTip="<%$ Resources:Resource, SaveChanges %>" OnClick="Button_Save_Click" />
  <asp:Button ID="Button_Delete" runat="server" Text="<%$ Resources:Resource, DeleteSelected %>" OnClick="Button_Delete_Click" />
  <asp:Button ID="Button_Export" runat="server" Text="<%$ Resources:Resource, Export %>" ToolTip="<%$ Resources:Resource, ExportToExcel %>" OnClick="Button_Export_Click" />
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" Inherits="Delegation" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
  <asp:Label ID="LabelError" runat="server" SkinID="LongLabel" ForeColor="Red" Text="Error" Visible="False"></asp:Label>
  <h3><asp:Label ID="LabelTitle" runat="server" SkinID="TitleLabel" Text="<%$ Resources:Resource, Delegation %>"></asp:Label></h3><br />
  <%= Resources.Resource.User %>: <asp:TextBox ID="CurrentUser" runat="server" SkinID="ReadOnlyTextBox" ReadOnly="True"></asp:TextBox>
  <%= Resources.Resource.Role %>: <asp:TextBox ID="CurrentUserRole" runat="server" SkinID="ReadOnlyTextBox" ReadOnly="True"></asp:TextBox>
  <br /><br />
  <asp:Label ID="LabelDelegationEmpty" runat="server" Text="<%$ Resources:Resource, DelegationEmpty %>"></asp:Label>
  <asp:ObjectDataSource ID="ObjectDataSource1" runat="server" SelectMethod="GetList" TypeName="GLOBAL"></asp:ObjectDataSource>
  <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="ID" AllowPaging="True" AllowSorting="True" DataSourceID="ObjectDataSource1" PageSize="10000" OnRowDataBound="GridView1_RowDataBound">
    <Columns>
      <asp:TemplateField>
        <ItemTemplate><asp:CheckBox ID="chkSelect" runat="server" Visible='<%# GLOBAL.GetDelegationRoleVisible(Eval("ROLE")) %>' /></ItemTemplate>
      </asp:TemplateField>
      <asp:BoundField DataField="ID" HeaderText="ID" SortExpression="ID" />
      <asp:TemplateField HeaderText="<%$ Resources:Resource, Role %>" SortExpression="ROLE">
        <ItemTemplate><%# GLOBAL.GetDelegationRoleText(Eval("ROLE")) %></ItemTemplate>
      </asp:TemplateField>
      <asp:BoundField DataField="USER_NUMBER0" HeaderText="<%$ Resources:Resource, Delegate_Number %>" SortExpression="USER_NUMBER0" />
      <asp:BoundField DataField="FULLNAME0" HeaderText="<%$ Resources:Resource, Delegate_Fullname %>" SortExpression="FULLNAME0" />
      <asp:BoundField DataField="DATE_FROM" HeaderText="<%$ Resources:Resource, From %>" SortExpression="DATE_FROM" DataFormatString="{0:dd/MM/yyyy}" />
      <asp:BoundField DataField="DATE_TO" HeaderText="<%$ Resources:Resource, To %>" SortExpression="DATE_TO" DataFormatString="{0:dd/MM/yyyy}" />
      <asp:BoundField DataField="USER_NUMBER1" HeaderText="<%$ Resources:Resource, Delegator_Number %>" SortExpression="USER_NUMBER1" />
      <asp:BoundField DataField="FULLNAME1" HeaderText="<%$ Resources:Resource, Delegator_Fullname %>" SortExpression="FULLNAME1" />
      <asp:BoundField DataField="DATE" HeaderText="<%$ Resources:Resource, Date %>" SortExpression="DATE" DataFormatString="{0:dd/MM/yyyy}" />
    </Columns>
    <HeaderStyle ForeColor="Black" />
  </asp:GridView>
  <br />
  <asp:Button ID="Button_Remove" runat="server" Text="<%$ Resources:Resource, Remove %>" Visible="False" OnClick="Button_Remove_Click" />
  <br /><br />
  <asp:Panel ID="PanelAdd" runat="server">
    <asp:Label ID="LabelUser0" runat="server" Text="<%$ Resources:Resource, DelegationRoleVicarious %>"></asp:Label>
    <asp:TextBox ID="Lookup" runat="server" EnableTheming="False" Width="200px"></asp:TextBox>
    <asp:Button ID="Button_LookupUser" runat="server" Text="<%$ Resources:Resource, Lookup %>" OnClick="Button_LookupUser_Click" />
    <asp:DropDownList ID="ResultsList" runat="server" Visible="False"></asp:DropDownList>
    <asp:Button ID="Button_Add" runat="server" Text="<%$ Resources:Resource, Add %>" OnClick="Button_Add_Click" />
    <br />
    <table style="width: 400px">
      <tr>
        <td style="width: 200px"><asp:Label ID="Label1" runat="server" Text="<%$ Resources:Resource, From %>"></asp:Label></td>
        <td><asp:Label ID="Label2" runat="server" Text="<%$ Resources:Resource, To %>"></asp:Label></td>
      </tr>
      <tr>
        <td style="width: 200px"><asp:Calendar ID="CalendarFrom" runat="server"></asp:Calendar></td>
        <td><asp:Calendar ID="CalendarTo" runat="server"></asp:Calendar></td>
      </tr>
    </table>
  </asp:Panel>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" Inherits="Help" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<table id="TableCZ" runat="server" border="0" cellpadding="0" cellspacing="0" width="100%">
    <tr>
        <td><h3><asp:Label ID="LabelTitle" runat="server" Text="<%$ Resources:Resource, Help %>"></asp:Label></h3></td>
    </tr>
</table>
</asp:Content>

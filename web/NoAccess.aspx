<%@ Page Language="C#" AutoEventWireup="true" Inherits="NoAccess" EnableEventValidation="false" Theme="Basic" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
  <form id="form1" runat="server">
  <div id="type0" runat="server" style="text-align: left" visible="false">
  Nakoľko konsolidácia SW prebieha koordinovane po vybraných organizačných jednotkách, modul Softwarova karta je pre vás momentálne nedostupný.
  </div>
  <div id="type1" runat="server" style="text-align: left" visible="false">
  Nakoľko konsolidácia SW prebieha koordinovane po vybraných organizačných jednotkách, modul Softwarova karta je pre vás momentálne nedostupný.
  </div>
  </form>
</body>
</html>

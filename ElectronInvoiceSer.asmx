<%@ WebService Class="Mercury.LR.NETService.ElectronInvoiceSer" %>

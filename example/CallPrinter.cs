// Example: stands in for the tool that reads the call ElectronInvoiceSer records.
using System;
using System.Web.Services.Protocols;
using Mercury.LR.NETService;

/// <summary>
/// SOAP extension that prints each recorded argument of a call and any unknown headers to the
/// console.
/// </summary>
public class CallPrinter : SoapExtension {
    public override object GetInitializer(Type t) { return null; }

    public override object GetInitializer(LogicalMethodInfo m, SoapExtensionAttribute a) { return null; }

    public override void Initialize(object o) { }

    public override void ProcessMessage(SoapMessage message) {
        // On the server, BeforeSerialize comes after the web method has run, so the fields read
        // below are already filled in.
        if (message.Stage != SoapMessageStage.BeforeSerialize) return;
        // This cast throws unless the message is a server message for an ElectronInvoiceSer.
        ElectronInvoiceSer s = (ElectronInvoiceSer)((SoapServerMessage)message).Server;
        // Both arrays are indexed by the name array's length, and a null value prints as "(nil)".
        for (int i = 0; i < s.m_argNameArray.Length; i++)
            Console.WriteLine(s.m_sMethodName + " " + s.m_argNameArray[i] + "=" + (s.m_argValArray[i] ?? "(nil)"));
        if (s.m_unknownHeaders != null)
            foreach (SoapUnknownHeader h in s.m_unknownHeaders) Console.WriteLine(h.Element.OuterXml);
    }
}

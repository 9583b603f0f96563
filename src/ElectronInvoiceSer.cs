using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Mercury.LR.NETService {
    using System.Xml.Serialization;
    
    
    [System.Web.Services.WebServiceAttribute(Namespace="http://unientry.sn.tradeswitch.example")]
    [System.Web.Services.Protocols.SoapDocumentServiceAttribute(RoutingStyle=System.Web.Services.Protocols.SoapServiceRoutingStyle.RequestElement)]
    [WebServiceBinding(Name="ElectronInvoiceSerHttpBinding", Namespace="http://unientry.sn.tradeswitch.example")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public class ElectronInvoiceSer : System.Web.Services.WebService {
        public string m_sMethodName;
        
        public string[] m_argNameArray;
        
        public object[] m_argValArray;
        
        public string[] m_headerNameArray;
        
        public object[] m_headerValArray;
        
        public System.Web.Services.Protocols.SoapUnknownHeader[] m_unknownHeaders;
        
        public System.Reflection.ParameterInfo[] m_paramsMetadata;
        
        public System.Reflection.FieldInfo[] m_headersMetadata;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("m_unknownHeaders")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://unientry.sn.tradeswitch.example", ResponseNamespace="http://unientry.sn.tradeswitch.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("out", IsNullable=true)]
        [System.Web.Services.WebMethodAttribute()]
        public virtual string electronInvoice([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string xml) {
            this.m_argNameArray = new string[] {
                    "xml"};
            this.m_argValArray = new object[] {
                    xml};
            this.m_paramsMetadata = System.Reflection.MethodBase.GetCurrentMethod().GetParameters();
            this.m_sMethodName = "electronInvoice";
            throw new System.Exception();
        }
    }
}

// Client of the Endicia label web service (EwsLabelService, document/literal), holding only the operation and members clsWebservices uses.
namespace NetsuiteCarrierIntegrator.com.envmgr.www {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EwsLabelServiceSoap", Namespace="www.envmgr.com/LabelService")]
    public partial class EwsLabelService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public EwsLabelService() {
            this.Url = global::NetsuiteCarrierIntegrator.Properties.Settings.Default.NetsuiteCarrierIntegrator_com_envmgr_www_EwsLabelService;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("www.envmgr.com/LabelService/GetPostageLabelXML", RequestNamespace="www.envmgr.com/LabelService", ResponseNamespace="www.envmgr.com/LabelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LabelRequestResponse")]
        public LabelRequestResponse GetPostageLabelXML(string labelRequestXML) {
            object[] results = this.Invoke("GetPostageLabelXML", new object[] {
                        labelRequestXML});
            return ((LabelRequestResponse)(results[0]));
        }
    }

    [Serializable()] [XmlType(Namespace="www.envmgr.com/LabelService")]
    public partial class LabelRequest {
    }

    [Serializable()] [XmlType(Namespace="www.envmgr.com/LabelService")]
    public partial class LabelRequestResponse {
        public string ErrorMessage { get; set; }
        public string Base64LabelImage { get; set; }
        public ImageArray Label { get; set; }
        public string TrackingNumber { get; set; }
        public decimal FinalPostage { get; set; }
    }

    [Serializable()] [XmlType(Namespace="www.envmgr.com/LabelService")]
    public partial class ImageArray {
        [XmlElement("Image")]
        public ImageData[] Image { get; set; }
    }

    [Serializable()] [XmlType(Namespace="www.envmgr.com/LabelService")]
    public partial class ImageData {
        [XmlText()]
        public string Value { get; set; }
    }
}

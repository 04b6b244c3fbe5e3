// Client of the UPS Ship web service (XOLTWS Ship v1.0, document/literal, UPSSecurity header), holding only the operation and members clsWebservices uses.
namespace NetsuiteCarrierIntegrator.UPSWebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ShipBinding", Namespace="http://www.ups.com/WSDL/XOLTWS/Ship/v1.0")]
    public partial class ShipService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private UPSSecurity uPSSecurityValueField;

        /// <remarks/>
        public ShipService() {
            this.Url = global::NetsuiteCarrierIntegrator.Properties.Settings.Default.NetsuiteCarrierIntegrator_UPSWebReference_ShipService;
        }

        /// <remarks/>
        public UPSSecurity UPSSecurityValue {
            get {
                return this.uPSSecurityValueField;
            }
            set {
                this.uPSSecurityValueField = value;
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UPSSecurityValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://onlinetools.ups.com/webservices/ShipBinding/v1.0", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ShipmentResponse", Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
        public ShipmentResponse ProcessShipment([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")] ShipmentRequest ShipmentRequest) {
            object[] results = this.Invoke("ProcessShipment", new object[] {
                        ShipmentRequest});
            return ((ShipmentResponse)(results[0]));
        }
    }

    [Serializable()] [XmlType(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0")]
    [XmlRoot(Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0", IsNullable=false)]
    public partial class UPSSecurity : System.Web.Services.Protocols.SoapHeader {
        public UPSSecurityUsernameToken UsernameToken { get; set; }
        public UPSSecurityServiceAccessToken ServiceAccessToken { get; set; }
    }

    [Serializable()] [XmlType(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0")]
    public partial class UPSSecurityUsernameToken {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    [Serializable()] [XmlType(AnonymousType=true, Namespace="http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0")]
    public partial class UPSSecurityServiceAccessToken {
        public string AccessLicenseNumber { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
    public partial class RequestType {
        [XmlElement("RequestOption")]
        public string[] RequestOption { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentRequest {
        [XmlElement(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0")]
        public RequestType Request { get; set; }
        public ShipmentType Shipment { get; set; }
        public LabelSpecificationType LabelSpecification { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentType {
        public string Description { get; set; }
        public ShipperType Shipper { get; set; }
        public ShipToType ShipTo { get; set; }
        public ShipFromType ShipFrom { get; set; }
        public PaymentInfoType PaymentInformation { get; set; }
        public ServiceType Service { get; set; }
        [XmlElement("Package")]
        public PackageType[] Package { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipperType {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public string ShipperNumber { get; set; }
        public ShipPhoneType Phone { get; set; }
        public ShipAddressType Address { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipToType {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public ShipPhoneType Phone { get; set; }
        public ShipToAddressType Address { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipFromType {
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public ShipAddressType Address { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipPhoneType {
        public string Number { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipAddressType {
        [XmlElement("AddressLine")]
        public string[] AddressLine { get; set; }
        public string City { get; set; }
        public string StateProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipToAddressType : ShipAddressType {
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PaymentInfoType {
        [XmlElement("ShipmentCharge")]
        public ShipmentChargeType[] ShipmentCharge { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentChargeType {
        public string Type { get; set; }
        public BillShipperType BillShipper { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class BillShipperType {
        public string AccountNumber { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class CODType {
        public CurrencyMonetaryType CODAmount { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class CurrencyMonetaryType {
        public string MonetaryValue { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class DeliveryConfirmationType {
        public string DCISType { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentServiceOptionsType {
        public string SaturdayDeliveryIndicator { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ServiceType {
        public string Code { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageType {
        public PackagingType Packaging { get; set; }
        public PackageWeightType PackageWeight { get; set; }
        [XmlElement("ReferenceNumber")]
        public ReferenceNumberType[] ReferenceNumber { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackagingType {
        public string Code { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageWeightType {
        public ShipUnitOfMeasurementType UnitOfMeasurement { get; set; }
        public string Weight { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipUnitOfMeasurementType {
        public string Code { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ReferenceNumberType {
        public string Value { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelSpecificationType {
        public LabelImageFormatType LabelImageFormat { get; set; }
        public LabelStockSizeType LabelStockSize { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelImageFormatType {
        public string Code { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelStockSizeType {
        public string Height { get; set; }
        public string Width { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentResponse {
        public ShipmentResultsType ShipmentResults { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentResultsType {
        public ShipmentChargesType ShipmentCharges { get; set; }
        public BillingWeightType BillingWeight { get; set; }
        public string ShipmentIdentificationNumber { get; set; }
        [XmlElement("PackageResults")]
        public PackageResultsType[] PackageResults { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipmentChargesType {
        public ShipChargeType TotalCharges { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class ShipChargeType {
        public string MonetaryValue { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class BillingWeightType {
        public string Weight { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class PackageResultsType {
        public LabelType ShippingLabel { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
    public partial class LabelType {
        public string GraphicImage { get; set; }
    }
}

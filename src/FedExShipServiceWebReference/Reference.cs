// Client of the FedEx Ship web service (Ship v12, document/literal), holding only the operation and members clsWebservices uses.
namespace NetsuiteCarrierIntegrator.FedExShipServiceWebReference {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ShipServiceSoapBinding", Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ShipService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public ShipService() {
            this.Url = global::NetsuiteCarrierIntegrator.Properties.Settings.Default.NetsuiteCarrierIntegrator_FedExShipServiceWebReference_ShipService;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://fedex.com/ws/ship/v12/processShipment", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProcessShipmentReply", Namespace="http://fedex.com/ws/ship/v12")]
        public ProcessShipmentReply processShipment([System.Xml.Serialization.XmlElementAttribute(Namespace="http://fedex.com/ws/ship/v12")] ProcessShipmentRequest ProcessShipmentRequest) {
            object[] results = this.Invoke("processShipment", new object[] {
                        ProcessShipmentRequest});
            return ((ProcessShipmentReply)(results[0]));
        }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ProcessShipmentRequest {
        public WebAuthenticationDetail WebAuthenticationDetail { get; set; }
        public ClientDetail ClientDetail { get; set; }
        public TransactionDetail TransactionDetail { get; set; }
        public VersionId Version { get; set; }
        public RequestedShipment RequestedShipment { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class WebAuthenticationDetail {
        public WebAuthenticationCredential UserCredential { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class WebAuthenticationCredential {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ClientDetail {
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class TransactionDetail {
        public string CustomerTransactionId { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class VersionId {
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class RequestedShipment {
        public DateTime ShipTimestamp { get; set; }
        public DropoffType DropoffType { get; set; }
        public ServiceType ServiceType { get; set; }
        public PackagingType PackagingType { get; set; }
        public Weight TotalWeight { get; set; }
        public Party Shipper { get; set; }
        public Party Recipient { get; set; }
        public string RecipientLocationNumber { get; set; }
        public Payment ShippingChargesPayment { get; set; }
        public ShipmentSpecialServicesRequested SpecialServicesRequested { get; set; }
        public SmartPostShipmentDetail SmartPostDetail { get; set; }
        public CustomsClearanceDetail CustomsClearanceDetail { get; set; }
        public LabelSpecification LabelSpecification { get; set; }
        [XmlElement("RateRequestTypes")]
        public RateRequestType[] RateRequestTypes { get; set; }
        public TrackingId MasterTrackingId { get; set; }
        [XmlElement(DataType="nonNegativeInteger")]
        public string PackageCount { get; set; }
        [XmlElement("RequestedPackageLineItems")]
        public RequestedPackageLineItem[] RequestedPackageLineItems { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class SmartPostShipmentDetail {
        public SmartPostIndiciaType Indicia { get; set; }
        [XmlIgnore()]
        public bool IndiciaSpecified { get; set; }
        public SmartPostAncillaryEndorsementType AncillaryEndorsement { get; set; }
        [XmlIgnore()]
        public bool AncillaryEndorsementSpecified { get; set; }
        public string HubId { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ShipmentSpecialServicesRequested {
        [XmlElement("SpecialServiceTypes")]
        public ShipmentSpecialServiceType[] SpecialServiceTypes { get; set; }
        public EMailNotificationDetail EMailNotificationDetail { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class EMailNotificationDetail {
        public EMailNotificationAggregationType AggregationType { get; set; }
        [XmlIgnore()]
        public bool AggregationTypeSpecified { get; set; }
        public string PersonalMessage { get; set; }
        [XmlElement("Recipients")]
        public EMailNotificationRecipient[] Recipients { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class EMailNotificationRecipient {
        public EMailNotificationRecipientType EMailNotificationRecipientType { get; set; }
        public string EMailAddress { get; set; }
        [XmlElement("NotificationEventsRequested")]
        public EMailNotificationEventType[] NotificationEventsRequested { get; set; }
        public EMailNotificationFormatType Format { get; set; }
        public Localization Localization { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Localization {
        public string LanguageCode { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Party {
        public Contact Contact { get; set; }
        public Address Address { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Contact {
        public string CompanyName { get; set; }
        public string PhoneNumber { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Address {
        [XmlElement("StreetLines")]
        public string[] StreetLines { get; set; }
        public string City { get; set; }
        public string StateOrProvinceCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public bool Residential { get; set; }
        [XmlIgnore()]
        public bool ResidentialSpecified { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Payment {
        public PaymentType PaymentType { get; set; }
        public Payor Payor { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Payor {
        public string AccountNumber { get; set; }
        public string CountryCode { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class LabelSpecification {
        public LabelFormatType LabelFormatType { get; set; }
        public ShippingDocumentImageType ImageType { get; set; }
        [XmlIgnore()]
        public bool ImageTypeSpecified { get; set; }
        public LabelStockType LabelStockType { get; set; }
        [XmlIgnore()]
        public bool LabelStockTypeSpecified { get; set; }
        public LabelPrintingOrientationType LabelPrintingOrientation { get; set; }
        [XmlIgnore()]
        public bool LabelPrintingOrientationSpecified { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class RequestedPackageLineItem {
        [XmlElement(DataType="positiveInteger")]
        public string SequenceNumber { get; set; }
        public Money InsuredValue { get; set; }
        public Weight Weight { get; set; }
        public Dimensions Dimensions { get; set; }
        [XmlElement("CustomerReferences")]
        public CustomerReference[] CustomerReferences { get; set; }
        public PackageSpecialServicesRequested SpecialServicesRequested { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Money {
        public string Currency { get; set; }
        public decimal Amount { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Weight {
        public WeightUnits Units { get; set; }
        public decimal Value { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Dimensions {
        [XmlElement(DataType="nonNegativeInteger")]
        public string Length { get; set; }
        [XmlElement(DataType="nonNegativeInteger")]
        public string Width { get; set; }
        [XmlElement(DataType="nonNegativeInteger")]
        public string Height { get; set; }
        public LinearUnits Units { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class CustomerReference {
        public CustomerReferenceType CustomerReferenceType { get; set; }
        public string Value { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class PackageSpecialServicesRequested {
        [XmlElement("SpecialServiceTypes")]
        public PackageSpecialServiceType[] SpecialServiceTypes { get; set; }
        public CodDetail CodDetail { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class CodDetail {
        public Money CodCollectionAmount { get; set; }
        public CodCollectionType CollectionType { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class TrackingId {
        public string TrackingNumber { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class CustomsClearanceDetail {
        public Payment DutiesPayment { get; set; }
        public InternationalDocumentContentType DocumentContent { get; set; }
        public Money CustomsValue { get; set; }
        [XmlElement("Commodities")]
        public Commodity[] Commodities { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Commodity {
        [XmlElement(DataType="nonNegativeInteger")]
        public string NumberOfPieces { get; set; }
        public string Description { get; set; }
        public string CountryOfManufacture { get; set; }
        public Weight Weight { get; set; }
        public string Quantity { get; set; }
        public string QuantityUnits { get; set; }
        public Money UnitPrice { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ProcessShipmentReply {
        public NotificationSeverityType HighestSeverity { get; set; }
        [XmlElement("Notifications")]
        public Notification[] Notifications { get; set; }
        public CompletedShipmentDetail CompletedShipmentDetail { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Notification {
        public string Message { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class CompletedShipmentDetail {
        public ShipmentOperationalDetail OperationalDetail { get; set; }
        [XmlElement("CompletedPackageDetails")]
        public CompletedPackageDetail[] CompletedPackageDetails { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ShipmentOperationalDetail {
        public string UrsaPrefixCode { get; set; }
        public string UrsaSuffixCode { get; set; }
        public DayOfWeekType DeliveryDay { get; set; }
        [XmlElement(DataType="date")]
        public DateTime DeliveryDate { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class CompletedPackageDetail {
        [XmlElement("TrackingIds")]
        public TrackingId[] TrackingIds { get; set; }
        public PackageRating PackageRating { get; set; }
        public ShippingDocument Label { get; set; }
        public CodReturnPackageDetail CodReturnDetail { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class PackageRating {
        [XmlElement("PackageRateDetails")]
        public PackageRateDetail[] PackageRateDetails { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class PackageRateDetail {
        public Weight BillingWeight { get; set; }
        public Money BaseCharge { get; set; }
        public Money TotalSurcharges { get; set; }
        public Money NetCharge { get; set; }
        [XmlElement("Surcharges")]
        public Surcharge[] Surcharges { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class Surcharge {
        public SurchargeType SurchargeType { get; set; }
        public Money Amount { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class CodReturnPackageDetail {
        public ShippingDocument Label { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ShippingDocument {
        [XmlElement("Parts")]
        public ShippingDocumentPart[] Parts { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public partial class ShippingDocumentPart {
        [XmlElement(DataType="base64Binary")]
        public byte[] Image { get; set; }
    }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum ServiceType { FEDEX_1_DAY_FREIGHT, FEDEX_2_DAY, FEDEX_2_DAY_AM, FEDEX_EXPRESS_SAVER, FEDEX_GROUND, FIRST_OVERNIGHT, GROUND_HOME_DELIVERY, INTERNATIONAL_ECONOMY, INTERNATIONAL_FIRST, INTERNATIONAL_PRIORITY, PRIORITY_OVERNIGHT, SMART_POST, STANDARD_OVERNIGHT }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum DropoffType { REGULAR_PICKUP }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum PackagingType { YOUR_PACKAGING }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum SmartPostIndiciaType { PARCEL_SELECT }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum SmartPostAncillaryEndorsementType { ADDRESS_CORRECTION }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum ShipmentSpecialServiceType { EMAIL_NOTIFICATION, SATURDAY_DELIVERY }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum EMailNotificationAggregationType { PER_SHIPMENT }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum EMailNotificationEventType { ON_DELIVERY, ON_EXCEPTION, ON_SHIPMENT }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum EMailNotificationRecipientType { SHIPPER }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum EMailNotificationFormatType { HTML }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum PaymentType { COLLECT, RECIPIENT, SENDER, THIRD_PARTY }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum ShippingDocumentImageType { PDF, ZPLII }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum LabelFormatType { COMMON2D }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum LabelStockType { STOCK_4X6 }

    // clsWebservices sets only LabelPrintingOrientationSpecified, so the first value is what is sent.
    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum LabelPrintingOrientationType { BOTTOM_EDGE_OF_TEXT_FIRST }

    // clsWebservices sizes the array to one element and never fills it, so the first value is what is sent.
    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum RateRequestType { ACCOUNT }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum WeightUnits { LB }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum LinearUnits { IN }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum CustomerReferenceType { CUSTOMER_REFERENCE, INVOICE_NUMBER, P_O_NUMBER }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum PackageSpecialServiceType { COD }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum CodCollectionType { GUARANTEED_FUNDS }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum InternationalDocumentContentType { NON_DOCUMENTS }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum NotificationSeverityType { ERROR, FAILURE, NOTE, SUCCESS, WARNING }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum DayOfWeekType { FRI, MON, SAT, SUN, THU, TUE, WED }

    [Serializable()] [XmlType(Namespace="http://fedex.com/ws/ship/v12")]
    public enum SurchargeType { FUEL }
}

// SuiteTalk 2013_1 platform messages types (urn:messages_2013_1.platform.webservices.netsuite.com): SOAP headers and responses.
namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    [XmlRoot("preferences", Namespace="urn:messages_2013_1.platform.webservices.netsuite.com", IsNullable=false)]
    public partial class Preferences : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// Each bool is paired with a Specified flag. Its value goes into the preferences header
        /// only when the flag is true, so leaving the flag false omits the element instead of
        /// sending false.
        /// </summary>
        public bool warningAsError { get; set; }
        [XmlIgnore] public bool warningAsErrorSpecified { get; set; }
        public bool disableMandatoryCustomFieldValidation { get; set; }
        [XmlIgnore] public bool disableMandatoryCustomFieldValidationSpecified { get; set; }
        public bool disableSystemNotesForCustomFields { get; set; }
        [XmlIgnore] public bool disableSystemNotesForCustomFieldsSpecified { get; set; }
        public bool ignoreReadOnlyFields { get; set; }
        [XmlIgnore] public bool ignoreReadOnlyFieldsSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    [XmlRoot("searchPreferences", Namespace="urn:messages_2013_1.platform.webservices.netsuite.com", IsNullable=false)]
    public partial class SearchPreferences : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// bodyFieldsOnly starts true, and because of DefaultValue(true) the serializer omits it
        /// while it is true, so the element goes out only when a caller sets it to false.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)] public bool bodyFieldsOnly { get; set; } = true;
        public int pageSize { get; set; }
        /// <summary>
        /// Without pageSizeSpecified set true, pageSize is not written, so an unset 0 never reaches
        /// the header.
        /// </summary>
        [XmlIgnore] public bool pageSizeSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    [XmlRoot("applicationInfo", Namespace="urn:messages_2013_1.platform.webservices.netsuite.com", IsNullable=false)]
    public partial class ApplicationInfo : System.Web.Services.Protocols.SoapHeader { }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    [XmlRoot("partnerInfo", Namespace="urn:messages_2013_1.platform.webservices.netsuite.com", IsNullable=false)]
    public partial class PartnerInfo : System.Web.Services.Protocols.SoapHeader { }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    [XmlRoot("documentInfo", Namespace="urn:messages_2013_1.platform.webservices.netsuite.com", IsNullable=false)]
    public partial class DocumentInfo : System.Web.Services.Protocols.SoapHeader { }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    public partial class SessionResponse {
        /// <summary>
        /// status is in the core namespace although the response is a messages type; the element is
        /// matched only while this namespace stays as written.
        /// </summary>
        [XmlElement(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")] public Status status { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    public partial class WriteResponse {
        [XmlElement(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")] public Status status { get; set; }
        /// <summary>
        /// baseRef is declared as BaseRef but arrives as a RecordRef through xsi:type; cast it to
        /// read internalId.
        /// </summary>
        public BaseRef baseRef { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")]
    public partial class ReadResponse {
        [XmlElement(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")] public Status status { get; set; }
        /// <summary>
        /// record is read as CustomRecord or File according to xsi:type, and is null when the
        /// response has no record element.
        /// </summary>
        public Record record { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:messages_2013_1.platform.webservices.netsuite.com")] public abstract partial class AsyncResult { }
}

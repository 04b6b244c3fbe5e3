// SuiteTalk 2013_1 platform core types (urn:core_2013_1.platform.webservices.netsuite.com) used by the callers and the wire.
namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    [XmlRoot("passport", Namespace="urn:messages_2013_1.platform.webservices.netsuite.com", IsNullable=false)]
    public partial class Passport : System.Web.Services.Protocols.SoapHeader {
        /// <summary>
        /// The three strings and role travel in the passport SOAP header; role is written as a
        /// RecordRef element, whose internalId attribute carries the role's id.
        /// </summary>
        public string email { get; set; }
        public string password { get; set; }
        public string account { get; set; }
        public RecordRef role { get; set; }
    }

    /// <remarks/>
    [XmlInclude(typeof(RecordRef))]
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class BaseRef {
        /// <summary>
        /// name is shared by every reference subtype; XmlInclude(RecordRef) lets a BaseRef-typed
        /// member, such as WriteResponse.baseRef, be read back as a RecordRef through xsi:type.
        /// </summary>
        public string name { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class RecordRef : BaseRef {
        /// <summary>
        /// internalId, externalId and type go on the element as attributes, not as child elements.
        /// </summary>
        [XmlAttribute] public string internalId { get; set; }
        [XmlAttribute] public string externalId { get; set; }
        [XmlAttribute] public RecordType type { get; set; }
        /// <summary>
        /// typeSpecified must be true for type to be written: XmlSerializer pairs a bool named
        /// after a member plus Specified with that member and omits the member while it is false,
        /// because an enum has no null. On reading it is set true when the attribute is present.
        /// </summary>
        [XmlIgnore] public bool typeSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class ListOrRecordRef {
        /// <summary>
        /// Unlike RecordRef, this names its list by typeId, a plain string, instead of the
        /// RecordType enum; name stays a child element while the ids are attributes.
        /// </summary>
        public string name { get; set; }
        [XmlAttribute] public string internalId { get; set; }
        [XmlAttribute] public string externalId { get; set; }
        [XmlAttribute] public string typeId { get; set; }
    }

    /// <remarks/>
    [XmlInclude(typeof(CustomRecord))]
    [XmlInclude(typeof(File))]
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class Record {
    }

    /// <remarks/>
    [XmlInclude(typeof(StringCustomFieldRef))]
    [XmlInclude(typeof(LongCustomFieldRef))]
    [XmlInclude(typeof(DoubleCustomFieldRef))]
    [XmlInclude(typeof(BooleanCustomFieldRef))]
    [XmlInclude(typeof(DateCustomFieldRef))]
    [XmlInclude(typeof(SelectCustomFieldRef))]
    [XmlInclude(typeof(MultiSelectCustomFieldRef))]
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class CustomFieldRef {
        /// <summary>
        /// Each subtype adds a value of its own kind, and the serializer writes xsi:type from the
        /// runtime subtype. Only the seven subtypes in XmlInclude can go into a
        /// CustomFieldRef-typed slot; any other type makes serialization throw. internalId and
        /// scriptId are both attributes.
        /// </summary>
        [XmlAttribute] public string internalId { get; set; }
        [XmlAttribute] public string scriptId { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class StringCustomFieldRef : CustomFieldRef { public string value { get; set; } }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class LongCustomFieldRef : CustomFieldRef { public long value { get; set; } }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class DoubleCustomFieldRef : CustomFieldRef { public double value { get; set; } }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class BooleanCustomFieldRef : CustomFieldRef { public bool value { get; set; } }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class DateCustomFieldRef : CustomFieldRef { public System.DateTime value { get; set; } }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class SelectCustomFieldRef : CustomFieldRef { public ListOrRecordRef value { get; set; } }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class MultiSelectCustomFieldRef : CustomFieldRef { [XmlElement("value")] public ListOrRecordRef[] value { get; set; } }

    /// <remarks/>
    [XmlInclude(typeof(SearchStringCustomField))]
    [XmlInclude(typeof(SearchBooleanCustomField))]
    [XmlInclude(typeof(SearchMultiSelectCustomField))]
    [XmlInclude(typeof(SearchEnumMultiSelectCustomField))]
    [XmlInclude(typeof(SearchLongCustomField))]
    [XmlInclude(typeof(SearchDoubleCustomField))]
    [XmlInclude(typeof(SearchDateCustomField))]
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class SearchCustomField {
        /// <summary>
        /// Same pattern as CustomFieldRef: the subtype written as xsi:type must be one of the seven
        /// in XmlInclude.
        /// </summary>
        [XmlAttribute] public string internalId { get; set; }
        [XmlAttribute] public string scriptId { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class SearchStringCustomField : SearchCustomField {
        public string searchValue { get; set; }
        /// <summary>
        /// The @ escapes the C# keyword. operator is sent as an attribute only when
        /// operatorSpecified is true; otherwise only searchValue goes out.
        /// </summary>
        [XmlAttribute] public SearchStringFieldOperator @operator { get; set; }
        [XmlIgnore] public bool operatorSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class SearchBooleanCustomField : SearchCustomField {
        public bool searchValue { get; set; }
        /// <summary>
        /// searchValue is a bool, so false is a real value. Unless searchValueSpecified is true the
        /// element is left out entirely, even when searchValue is true.
        /// </summary>
        [XmlIgnore] public bool searchValueSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class SearchMultiSelectCustomField : SearchCustomField {
        /// <summary>
        /// Each ListOrRecordRef becomes its own searchValue element, with no wrapper element;
        /// operator follows the same Specified rule as the string field.
        /// </summary>
        [XmlElement("searchValue")] public ListOrRecordRef[] searchValue { get; set; }
        [XmlAttribute] public SearchMultiSelectFieldOperator @operator { get; set; }
        [XmlIgnore] public bool operatorSpecified { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")] public partial class SearchEnumMultiSelectCustomField : SearchCustomField { }
    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")] public partial class SearchLongCustomField : SearchCustomField { }
    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")] public partial class SearchDoubleCustomField : SearchCustomField { }
    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")] public partial class SearchDateCustomField : SearchCustomField { }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class SearchRecordBasic : SearchRecord {
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class SearchRow {
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class SearchRowBasic : SearchRow {
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class SearchResult {
        public Status status { get; set; }
        public int totalRecords { get; set; }
        public int pageSize { get; set; }
        /// <summary>
        /// totalPages and pageIndex describe paging: for example, totalRecords 250 with pageSize
        /// 100 gives 3 pages, and recordList holds only the page at pageIndex.
        /// </summary>
        public int totalPages { get; set; }
        public int pageIndex { get; set; }
        public string searchId { get; set; }
        /// <summary>
        /// The recordList element wraps one record child per item, each read as CustomRecord or
        /// File according to the XmlInclude list on Record.
        /// </summary>
        [XmlArrayItem("record", IsNullable=false)] public Record[] recordList { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class Status {
        /// <summary>
        /// statusDetail repeats directly under status, one element per code and message pair, and
        /// is null when none arrive.
        /// </summary>
        [XmlElement("statusDetail")] public StatusDetail[] statusDetail { get; set; }
        /// <summary>
        /// isSuccess is an attribute of the status element, not a child.
        /// </summary>
        [XmlAttribute] public bool isSuccess { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class StatusDetail {
        public string code { get; set; }
        public string message { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class GetDataCenterUrlsResult {
        public Status status { get; set; }
        /// <summary>
        /// Check status.isSuccess before using dataCenterUrls; when the element is absent, this
        /// property is null.
        /// </summary>
        public DataCenterUrls dataCenterUrls { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public partial class DataCenterUrls {
        public string restDomain { get; set; }
        public string webservicesDomain { get; set; }
        public string systemDomain { get; set; }
    }
}

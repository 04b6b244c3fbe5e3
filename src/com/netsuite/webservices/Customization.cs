// SuiteTalk 2013_1 custom record types (customization.setup, common search basics) and the file cabinet File.
namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    using System.Xml.Serialization;

    /// <remarks/>
    [XmlType(Namespace="urn:customization_2013_1.setup.webservices.netsuite.com")]
    public partial class CustomRecord : Record {
        /// <summary>
        /// CustomRecord declares name, internalId and externalId itself because Record has no
        /// members; recType tells which custom record type this instance belongs to.
        /// </summary>
        public string name { get; set; }
        public RecordRef recType { get; set; }
        /// <summary>
        /// The customFieldList wrapper holds customField children in the core namespace, each typed
        /// through xsi:type from the XmlInclude list on CustomFieldRef.
        /// </summary>
        [XmlArrayItem("customField", Namespace="urn:core_2013_1.platform.webservices.netsuite.com", IsNullable=false)] public CustomFieldRef[] customFieldList { get; set; }
        [XmlAttribute] public string internalId { get; set; }
        [XmlAttribute] public string externalId { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:customization_2013_1.setup.webservices.netsuite.com")]
    public partial class CustomRecordSearch : SearchRecord {
        /// <summary>
        /// The criteria live in basic, a type in the common namespace, while this wrapper is in the
        /// customization namespace.
        /// </summary>
        public CustomRecordSearchBasic basic { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:common_2013_1.platform.webservices.netsuite.com")]
    public partial class CustomRecordSearchBasic : SearchRecordBasic {
        public RecordRef recType { get; set; }
        /// <summary>
        /// recType limits the search to one custom record type; each SearchCustomField adds a
        /// condition on one field.
        /// </summary>
        [XmlArrayItem("customField", Namespace="urn:core_2013_1.platform.webservices.netsuite.com", IsNullable=false)] public SearchCustomField[] customFieldList { get; set; }
    }

    /// <remarks/>
    [XmlType(Namespace="urn:customization_2013_1.setup.webservices.netsuite.com")] public partial class CustomRecordSearchAdvanced : SearchRecord { }
    /// <remarks/>
    [XmlType(Namespace="urn:customization_2013_1.setup.webservices.netsuite.com")] public partial class CustomRecordSearchRow : SearchRow { }
    /// <remarks/>
    [XmlType(Namespace="urn:common_2013_1.platform.webservices.netsuite.com")] public partial class CustomRecordSearchRowBasic : SearchRowBasic { }

    /// <remarks/>
    [XmlType(Namespace="urn:filecabinet_2013_1.documents.webservices.netsuite.com")]
    public partial class File : Record {
        public string name { get; set; }
        /// <summary>
        /// content holds raw bytes; DataType base64Binary makes the serializer carry it as base64
        /// text, so callers never encode it themselves.
        /// </summary>
        [XmlElement(DataType="base64Binary")] public byte[] content { get; set; }
        [XmlAttribute] public string internalId { get; set; }
        [XmlAttribute] public string externalId { get; set; }
    }
}

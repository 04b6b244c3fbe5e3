using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.core_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum SearchStringFieldOperator {
        
        /// <remarks/>
        contains,
        
        /// <remarks/>
        doesNotContain,
        
        /// <remarks/>
        doesNotStartWith,
        
        /// <remarks/>
        empty,
        
        /// <remarks/>
        hasKeywords,
        
        /// <remarks/>
        @is,
        
        /// <remarks/>
        isNot,
        
        /// <remarks/>
        notEmpty,
        
        /// <remarks/>
        startsWith,
    }
}

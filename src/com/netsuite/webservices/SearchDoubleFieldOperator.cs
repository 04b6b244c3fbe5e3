using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.core_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum SearchDoubleFieldOperator {
        
        /// <remarks/>
        between,
        
        /// <remarks/>
        empty,
        
        /// <remarks/>
        equalTo,
        
        /// <remarks/>
        greaterThan,
        
        /// <remarks/>
        greaterThanOrEqualTo,
        
        /// <remarks/>
        lessThan,
        
        /// <remarks/>
        lessThanOrEqualTo,
        
        /// <remarks/>
        notBetween,
        
        /// <remarks/>
        notEmpty,
        
        /// <remarks/>
        notEqualTo,
        
        /// <remarks/>
        notGreaterThan,
        
        /// <remarks/>
        notGreaterThanOrEqualTo,
        
        /// <remarks/>
        notLessThan,
        
        /// <remarks/>
        notLessThanOrEqualTo,
    }
}

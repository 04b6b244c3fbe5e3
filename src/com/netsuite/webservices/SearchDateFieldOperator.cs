using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.core_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum SearchDateFieldOperator {
        
        /// <remarks/>
        after,
        
        /// <remarks/>
        before,
        
        /// <remarks/>
        empty,
        
        /// <remarks/>
        notAfter,
        
        /// <remarks/>
        notBefore,
        
        /// <remarks/>
        notEmpty,
        
        /// <remarks/>
        notOn,
        
        /// <remarks/>
        notOnOrAfter,
        
        /// <remarks/>
        notOnOrBefore,
        
        /// <remarks/>
        notWithin,
        
        /// <remarks/>
        on,
        
        /// <remarks/>
        onOrAfter,
        
        /// <remarks/>
        onOrBefore,
        
        /// <remarks/>
        within,
    }
}

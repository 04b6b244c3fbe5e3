using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.common_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum SitemapPriority {
        
        /// <remarks/>
        _00,
        
        /// <remarks/>
        _01,
        
        /// <remarks/>
        _02,
        
        /// <remarks/>
        _03,
        
        /// <remarks/>
        _04,
        
        /// <remarks/>
        _05,
        
        /// <remarks/>
        _06,
        
        /// <remarks/>
        _07,
        
        /// <remarks/>
        _08,
        
        /// <remarks/>
        _09,
        
        /// <remarks/>
        _10,
        
        /// <remarks/>
        _auto,
    }
}

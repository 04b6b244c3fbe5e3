using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.scheduling_2013_1.activities.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum ProjectTaskStatus {
        
        /// <remarks/>
        _completed,
        
        /// <remarks/>
        _inProgress,
        
        /// <remarks/>
        _notStarted,
    }
}

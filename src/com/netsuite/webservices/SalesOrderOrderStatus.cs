using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.sales_2013_1.transactions.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum SalesOrderOrderStatus {
        
        /// <remarks/>
        _pendingApproval,
        
        /// <remarks/>
        _pendingFulfillment,
        
        /// <remarks/>
        _cancelled,
        
        /// <remarks/>
        _partiallyFulfilled,
        
        /// <remarks/>
        _pendingBillingPartFulfilled,
        
        /// <remarks/>
        _pendingBilling,
        
        /// <remarks/>
        _fullyBilled,
        
        /// <remarks/>
        _closed,
        
        /// <remarks/>
        _undefined,
    }
}

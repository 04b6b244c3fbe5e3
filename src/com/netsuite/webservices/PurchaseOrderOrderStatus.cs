using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.purchases_2013_1.transactions.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum PurchaseOrderOrderStatus {
        
        /// <remarks/>
        _closed,
        
        /// <remarks/>
        _fullyBilled,
        
        /// <remarks/>
        _partiallyReceived,
        
        /// <remarks/>
        _pendingBillingPartiallyReceived,
        
        /// <remarks/>
        _pendingBilling,
        
        /// <remarks/>
        _pendingReceipt,
        
        /// <remarks/>
        _pendingSupervisorApproval,
        
        /// <remarks/>
        _rejectedBySupervisor,
    }
}

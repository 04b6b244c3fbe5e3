using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.core_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum SearchRecordType {
        
        /// <remarks/>
        account,
        
        /// <remarks/>
        accountingPeriod,
        
        /// <remarks/>
        appDefinition,
        
        /// <remarks/>
        appPackage,
        
        /// <remarks/>
        assemblyItem,
        
        /// <remarks/>
        bin,
        
        /// <remarks/>
        budget,
        
        /// <remarks/>
        calendarEvent,
        
        /// <remarks/>
        campaign,
        
        /// <remarks/>
        classification,
        
        /// <remarks/>
        contact,
        
        /// <remarks/>
        customer,
        
        /// <remarks/>
        customerMessage,
        
        /// <remarks/>
        customRecord,
        
        /// <remarks/>
        department,
        
        /// <remarks/>
        employee,
        
        /// <remarks/>
        entityGroup,
        
        /// <remarks/>
        file,
        
        /// <remarks/>
        folder,
        
        /// <remarks/>
        giftCertificate,
        
        /// <remarks/>
        groupMember,
        
        /// <remarks/>
        inventoryNumber,
        
        /// <remarks/>
        item,
        
        /// <remarks/>
        issue,
        
        /// <remarks/>
        job,
        
        /// <remarks/>
        location,
        
        /// <remarks/>
        lotNumberedAssemblyItem,
        
        /// <remarks/>
        manufacturingCostTemplate,
        
        /// <remarks/>
        manufacturingOperationTask,
        
        /// <remarks/>
        manufacturingRouting,
        
        /// <remarks/>
        message,
        
        /// <remarks/>
        nexus,
        
        /// <remarks/>
        note,
        
        /// <remarks/>
        opportunity,
        
        /// <remarks/>
        otherNameCategory,
        
        /// <remarks/>
        partner,
        
        /// <remarks/>
        phoneCall,
        
        /// <remarks/>
        priceLevel,
        
        /// <remarks/>
        pricingGroup,
        
        /// <remarks/>
        projectTask,
        
        /// <remarks/>
        promotionCode,
        
        /// <remarks/>
        revRecSchedule,
        
        /// <remarks/>
        revRecTemplate,
        
        /// <remarks/>
        salesRole,
        
        /// <remarks/>
        serializedAssemblyItem,
        
        /// <remarks/>
        solution,
        
        /// <remarks/>
        siteCategory,
        
        /// <remarks/>
        subsidiary,
        
        /// <remarks/>
        supportCase,
        
        /// <remarks/>
        task,
        
        /// <remarks/>
        timeBill,
        
        /// <remarks/>
        topic,
        
        /// <remarks/>
        transaction,
        
        /// <remarks/>
        vendor,
    }
}

using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.core_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum RecordType {
        
        /// <remarks/>
        account,
        
        /// <remarks/>
        accountingPeriod,
        
        /// <remarks/>
        appDefinition,
        
        /// <remarks/>
        appPackage,
        
        /// <remarks/>
        assemblyBuild,
        
        /// <remarks/>
        assemblyUnbuild,
        
        /// <remarks/>
        assemblyItem,
        
        /// <remarks/>
        bin,
        
        /// <remarks/>
        binTransfer,
        
        /// <remarks/>
        binWorksheet,
        
        /// <remarks/>
        budget,
        
        /// <remarks/>
        budgetCategory,
        
        /// <remarks/>
        calendarEvent,
        
        /// <remarks/>
        campaign,
        
        /// <remarks/>
        campaignAudience,
        
        /// <remarks/>
        campaignCategory,
        
        /// <remarks/>
        campaignChannel,
        
        /// <remarks/>
        campaignFamily,
        
        /// <remarks/>
        campaignOffer,
        
        /// <remarks/>
        campaignResponse,
        
        /// <remarks/>
        campaignSearchEngine,
        
        /// <remarks/>
        campaignSubscription,
        
        /// <remarks/>
        campaignVertical,
        
        /// <remarks/>
        cashRefund,
        
        /// <remarks/>
        cashSale,
        
        /// <remarks/>
        check,
        
        /// <remarks/>
        classification,
        
        /// <remarks/>
        contact,
        
        /// <remarks/>
        contactCategory,
        
        /// <remarks/>
        contactRole,
        
        /// <remarks/>
        costCategory,
        
        /// <remarks/>
        couponCode,
        
        /// <remarks/>
        creditMemo,
        
        /// <remarks/>
        crmCustomField,
        
        /// <remarks/>
        currency,
        
        /// <remarks/>
        currencyRate,
        
        /// <remarks/>
        customList,
        
        /// <remarks/>
        customRecord,
        
        /// <remarks/>
        customRecordCustomField,
        
        /// <remarks/>
        customRecordType,
        
        /// <remarks/>
        customer,
        
        /// <remarks/>
        customerCategory,
        
        /// <remarks/>
        customerDeposit,
        
        /// <remarks/>
        customerMessage,
        
        /// <remarks/>
        customerPayment,
        
        /// <remarks/>
        customerRefund,
        
        /// <remarks/>
        customerStatus,
        
        /// <remarks/>
        depositApplication,
        
        /// <remarks/>
        department,
        
        /// <remarks/>
        descriptionItem,
        
        /// <remarks/>
        discountItem,
        
        /// <remarks/>
        downloadItem,
        
        /// <remarks/>
        employee,
        
        /// <remarks/>
        entityCustomField,
        
        /// <remarks/>
        entityGroup,
        
        /// <remarks/>
        estimate,
        
        /// <remarks/>
        expenseCategory,
        
        /// <remarks/>
        expenseReport,
        
        /// <remarks/>
        file,
        
        /// <remarks/>
        folder,
        
        /// <remarks/>
        giftCertificate,
        
        /// <remarks/>
        giftCertificateItem,
        
        /// <remarks/>
        interCompanyJournalEntry,
        
        /// <remarks/>
        interCompanyTransferOrder,
        
        /// <remarks/>
        inventoryAdjustment,
        
        /// <remarks/>
        inventoryItem,
        
        /// <remarks/>
        inventoryNumber,
        
        /// <remarks/>
        inventoryTransfer,
        
        /// <remarks/>
        invoice,
        
        /// <remarks/>
        itemCustomField,
        
        /// <remarks/>
        itemDemandPlan,
        
        /// <remarks/>
        itemFulfillment,
        
        /// <remarks/>
        itemGroup,
        
        /// <remarks/>
        itemNumberCustomField,
        
        /// <remarks/>
        itemOptionCustomField,
        
        /// <remarks/>
        itemSupplyPlan,
        
        /// <remarks/>
        itemRevision,
        
        /// <remarks/>
        issue,
        
        /// <remarks/>
        job,
        
        /// <remarks/>
        jobStatus,
        
        /// <remarks/>
        jobType,
        
        /// <remarks/>
        itemReceipt,
        
        /// <remarks/>
        journalEntry,
        
        /// <remarks/>
        kitItem,
        
        /// <remarks/>
        leadSource,
        
        /// <remarks/>
        location,
        
        /// <remarks/>
        lotNumberedInventoryItem,
        
        /// <remarks/>
        lotNumberedAssemblyItem,
        
        /// <remarks/>
        markupItem,
        
        /// <remarks/>
        message,
        
        /// <remarks/>
        manufacturingCostTemplate,
        
        /// <remarks/>
        manufacturingOperationTask,
        
        /// <remarks/>
        manufacturingRouting,
        
        /// <remarks/>
        nexus,
        
        /// <remarks/>
        nonInventoryPurchaseItem,
        
        /// <remarks/>
        nonInventoryResaleItem,
        
        /// <remarks/>
        nonInventorySaleItem,
        
        /// <remarks/>
        note,
        
        /// <remarks/>
        noteType,
        
        /// <remarks/>
        opportunity,
        
        /// <remarks/>
        otherChargePurchaseItem,
        
        /// <remarks/>
        otherChargeResaleItem,
        
        /// <remarks/>
        otherChargeSaleItem,
        
        /// <remarks/>
        otherCustomField,
        
        /// <remarks/>
        otherNameCategory,
        
        /// <remarks/>
        partner,
        
        /// <remarks/>
        partnerCategory,
        
        /// <remarks/>
        paycheckJournal,
        
        /// <remarks/>
        paymentItem,
        
        /// <remarks/>
        paymentMethod,
        
        /// <remarks/>
        payrollItem,
        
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
        purchaseOrder,
        
        /// <remarks/>
        returnAuthorization,
        
        /// <remarks/>
        revRecSchedule,
        
        /// <remarks/>
        revRecTemplate,
        
        /// <remarks/>
        salesOrder,
        
        /// <remarks/>
        salesRole,
        
        /// <remarks/>
        salesTaxItem,
        
        /// <remarks/>
        serializedInventoryItem,
        
        /// <remarks/>
        serializedAssemblyItem,
        
        /// <remarks/>
        servicePurchaseItem,
        
        /// <remarks/>
        serviceResaleItem,
        
        /// <remarks/>
        serviceSaleItem,
        
        /// <remarks/>
        solution,
        
        /// <remarks/>
        siteCategory,
        
        /// <remarks/>
        state,
        
        /// <remarks/>
        subsidiary,
        
        /// <remarks/>
        subtotalItem,
        
        /// <remarks/>
        supportCase,
        
        /// <remarks/>
        supportCaseIssue,
        
        /// <remarks/>
        supportCaseOrigin,
        
        /// <remarks/>
        supportCasePriority,
        
        /// <remarks/>
        supportCaseStatus,
        
        /// <remarks/>
        supportCaseType,
        
        /// <remarks/>
        task,
        
        /// <remarks/>
        taxGroup,
        
        /// <remarks/>
        taxType,
        
        /// <remarks/>
        term,
        
        /// <remarks/>
        timeBill,
        
        /// <remarks/>
        topic,
        
        /// <remarks/>
        transferOrder,
        
        /// <remarks/>
        transactionBodyCustomField,
        
        /// <remarks/>
        transactionColumnCustomField,
        
        /// <remarks/>
        unitsType,
        
        /// <remarks/>
        vendor,
        
        /// <remarks/>
        vendorCategory,
        
        /// <remarks/>
        vendorBill,
        
        /// <remarks/>
        vendorCredit,
        
        /// <remarks/>
        vendorPayment,
        
        /// <remarks/>
        vendorReturnAuthorization,
        
        /// <remarks/>
        winLossReason,
        
        /// <remarks/>
        workOrder,
        
        /// <remarks/>
        workOrderIssue,
        
        /// <remarks/>
        workOrderCompletion,
        
        /// <remarks/>
        workOrderClose,
    }
}

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BudgetSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BudgetSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OriginatingLeadSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobTypeSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobTypeSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobStatusSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobStatusSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerStatusSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerStatusSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityGroupSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityGroupSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTaskSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTaskSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhoneCallSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhoneCallSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarEventSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarEventSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobTypeSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobStatusSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerStatusSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTaskAssignmentSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BudgetSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupMemberSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemRevisionSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemRevisionSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyRateSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyRateSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyRateSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerMessageSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerMessageSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerMessageSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherNameCategorySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherNameCategorySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherNameCategorySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NexusSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NexusSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NexusSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RevRecTemplateSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RevRecTemplateSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RevRecTemplateSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RevRecScheduleSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RevRecScheduleSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RevRecScheduleSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryNumberSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryNumberSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingGroupSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingGroupSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingGroupSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnitsTypeSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnitsTypeSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnitsTypeSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WinLossReasonSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WinLossReasonSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WinLossReasonSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCategorySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCategorySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCategorySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TermSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TermSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TermSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesRoleSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesRoleSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesRoleSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceLevelSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceLevelSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceLevelSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentMethodSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentMethodSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentMethodSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCategorySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCategorySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerCategorySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoteTypeSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoteTypeSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoteTypeSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpenseCategorySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpenseCategorySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerCategorySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerCategorySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerCategorySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactRoleSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactRoleSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactRoleSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactCategorySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactCategorySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactCategorySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountingPeriodSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountingPeriodSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiftCertificateSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiftCertificateSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GiftCertificateSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsidiarySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsidiarySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BinSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BinSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificationSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificationSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DepartmentSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DepartmentSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssueSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssueSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopicSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopicSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TopicSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupportCaseSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupportCaseSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CouponCodeSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CouponCodeSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CouponCodeSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromotionCodeSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromotionCodeSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampaignSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PromotionCodeSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampaignSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemRevisionSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryNumberSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryDetailSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpenseCategorySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassificationSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BinSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountingPeriodSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpportunitySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpportunitySearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppPackageSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppPackageSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppDefinitionSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppPackageSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppDefinitionSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AppDefinitionSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomListSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomListSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomRecordSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomRecordSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomRecordSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoteSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolutionSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PartnerSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OriginatingLeadSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OpportunitySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IssueSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntitySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoteSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSupplyPlanSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSupplyPlanSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemDemandPlanSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemDemandPlanSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayrollItemSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayrollItemSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NoteSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TransactionSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubsidiarySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DepartmentSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CampaignSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeBillSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTaskSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JobSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CalendarEventSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SupportCaseSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhoneCallSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeBillSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeBillSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingOperationTaskSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingOperationTaskSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingOperationTaskSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingRoutingSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityGroupSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocationSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingRoutingSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingRoutingSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingCostTemplateSearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingCostTemplateSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ManufacturingCostTemplateSearch))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteCategorySearchAdvanced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerSearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteCategorySearchBasic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SiteCategorySearch))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:core_2013_1.platform.webservices.netsuite.com")]
    public abstract partial class SearchRecord
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:financial_2013_1.transactions.webservices.netsuite.com")]
    public partial class BudgetSearchAdvanced : SearchRecord
    {
        
        private BudgetSearch criteriaField;
        
        private BudgetSearchRow columnsField;
        
        private string savedSearchIdField;
        
        private string savedSearchScriptIdField;
        
        /// <remarks/>
        public BudgetSearch criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
        
        /// <remarks/>
        public BudgetSearchRow columns {
            get {
                return this.columnsField;
            }
            set {
                this.columnsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string savedSearchId {
            get {
                return this.savedSearchIdField;
            }
            set {
                this.savedSearchIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string savedSearchScriptId {
            get {
                return this.savedSearchScriptIdField;
            }
            set {
                this.savedSearchScriptIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:financial_2013_1.transactions.webservices.netsuite.com")]
    public partial class BudgetSearch : SearchRecord
    {
        
        private BudgetSearchBasic basicField;

        /// <remarks/>
        public BudgetSearchBasic basic {
            get {
                return this.basicField;
            }
            set {
                this.basicField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:common_2013_1.platform.webservices.netsuite.com")]
    public partial class BudgetSearchBasic : SearchRecord
    {
        
        private SearchMultiSelectField accountField;
        
        private SearchDoubleField amountField;
        
        private SearchMultiSelectField categoryField;
        
        private SearchMultiSelectField classField;
        
        private SearchMultiSelectField currencyField;
        
        private SearchMultiSelectField customerField;
        
        private SearchMultiSelectField departmentField;
        
        private SearchBooleanField globalField;
        
        private SearchMultiSelectField internalIdField;
        
        private SearchLongField internalIdNumberField;
        
        private SearchMultiSelectField itemField;
        
        private SearchMultiSelectField locationField;
        
        private SearchMultiSelectField subsidiaryField;
        
        private SearchMultiSelectField yearField;
        
        private SearchMultiSelectField year2Field;
        
        /// <remarks/>
        public SearchMultiSelectField account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        /// <remarks/>
        public SearchDoubleField amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField @class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public SearchBooleanField @global {
            get {
                return this.globalField;
            }
            set {
                this.globalField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField internalId {
            get {
                return this.internalIdField;
            }
            set {
                this.internalIdField = value;
            }
        }
        
        /// <remarks/>
        public SearchLongField internalIdNumber {
            get {
                return this.internalIdNumberField;
            }
            set {
                this.internalIdNumberField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField subsidiary {
            get {
                return this.subsidiaryField;
            }
            set {
                this.subsidiaryField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        /// <remarks/>
        public SearchMultiSelectField year2 {
            get {
                return this.year2Field;
            }
            set {
                this.year2Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:relationships_2013_1.lists.webservices.netsuite.com")]
    public partial class OriginatingLeadSearch : SearchRecord
    {
        
        private OriginatingLeadSearchBasic basicField;

        /// <remarks/>
        public OriginatingLeadSearchBasic basic {
            get {
                return this.basicField;
            }
            set {
                this.basicField = value;
            }
        }
    }
}

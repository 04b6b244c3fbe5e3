using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.0.30319.34234")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[XmlType(Namespace = "urn:accounting_2013_1.lists.webservices.netsuite.com")]
	public class ServicePurchaseItem : Record
	{
		private DateTime createdDateField;
		private bool createdDateFieldSpecified;
		private DateTime lastModifiedDateField;
		private bool lastModifiedDateFieldSpecified;
		private string purchaseDescriptionField;
		private bool manufacturingChargeItemField;
		private bool manufacturingChargeItemFieldSpecified;
		private double costField;
		private bool costFieldSpecified;
		private string costUnitsField;
		private RecordRef issueProductField;
		private bool includeChildrenField;
		private bool includeChildrenFieldSpecified;
		private RecordRef expenseAccountField;
		private bool isTaxableField;
		private bool isTaxableFieldSpecified;
		private ItemMatrixType matrixTypeField;
		private bool matrixTypeFieldSpecified;
		private RecordRef unitsTypeField;
		private RecordRef purchaseUnitField;
		private RecordRef customFormField;
		private string itemIdField;
		private string upcCodeField;
		private string displayNameField;
		private string vendorNameField;
		private RecordRef parentField;
		private bool isInactiveField;
		private bool isInactiveFieldSpecified;
		private bool availableToPartnersField;
		private bool availableToPartnersFieldSpecified;
		private RecordRef departmentField;
		private RecordRef classField;
		private RecordRef locationField;
		private RecordRef[] subsidiaryListField;
		private RecordRef taxScheduleField;
		private RecordRef deferralAccountField;
		private RecordRef amortizationTemplateField;
		private string residualField;
		private long amortizationPeriodField;
		private bool amortizationPeriodFieldSpecified;
		private bool isFulfillableField;
		private bool isFulfillableFieldSpecified;
		private RecordRef costCategoryField;
		private string currencyField;
		private RecordRef[] itemOptionsListField;
		private SelectCustomFieldRef[] matrixOptionListField;
		private ItemVendorList itemVendorListField;
		private RecordRef purchaseTaxCodeField;
		private RecordRef salesTaxCodeField;
		private TranslationList translationsListField;
		private RecordRef vendorField;
		private CustomFieldRef[] customFieldListField;
		private string internalIdField;
		private string externalIdField;

		public DateTime createdDate
		{
			get
			{
				return createdDateField;
			}
			set
			{
				createdDateField = value;
			}
		}

		[XmlIgnore]
		public bool createdDateSpecified
		{
			get
			{
				return createdDateFieldSpecified;
			}
			set
			{
				createdDateFieldSpecified = value;
			}
		}

		public DateTime lastModifiedDate
		{
			get
			{
				return lastModifiedDateField;
			}
			set
			{
				lastModifiedDateField = value;
			}
		}

		[XmlIgnore]
		public bool lastModifiedDateSpecified
		{
			get
			{
				return lastModifiedDateFieldSpecified;
			}
			set
			{
				lastModifiedDateFieldSpecified = value;
			}
		}

		public string purchaseDescription
		{
			get
			{
				return purchaseDescriptionField;
			}
			set
			{
				purchaseDescriptionField = value;
			}
		}

		public bool manufacturingChargeItem
		{
			get
			{
				return manufacturingChargeItemField;
			}
			set
			{
				manufacturingChargeItemField = value;
			}
		}

		[XmlIgnore]
		public bool manufacturingChargeItemSpecified
		{
			get
			{
				return manufacturingChargeItemFieldSpecified;
			}
			set
			{
				manufacturingChargeItemFieldSpecified = value;
			}
		}

		public double cost
		{
			get
			{
				return costField;
			}
			set
			{
				costField = value;
			}
		}

		[XmlIgnore]
		public bool costSpecified
		{
			get
			{
				return costFieldSpecified;
			}
			set
			{
				costFieldSpecified = value;
			}
		}

		public string costUnits
		{
			get
			{
				return costUnitsField;
			}
			set
			{
				costUnitsField = value;
			}
		}

		public RecordRef issueProduct
		{
			get
			{
				return issueProductField;
			}
			set
			{
				issueProductField = value;
			}
		}

		public bool includeChildren
		{
			get
			{
				return includeChildrenField;
			}
			set
			{
				includeChildrenField = value;
			}
		}

		[XmlIgnore]
		public bool includeChildrenSpecified
		{
			get
			{
				return includeChildrenFieldSpecified;
			}
			set
			{
				includeChildrenFieldSpecified = value;
			}
		}

		public RecordRef expenseAccount
		{
			get
			{
				return expenseAccountField;
			}
			set
			{
				expenseAccountField = value;
			}
		}

		public bool isTaxable
		{
			get
			{
				return isTaxableField;
			}
			set
			{
				isTaxableField = value;
			}
		}

		[XmlIgnore]
		public bool isTaxableSpecified
		{
			get
			{
				return isTaxableFieldSpecified;
			}
			set
			{
				isTaxableFieldSpecified = value;
			}
		}

		public ItemMatrixType matrixType
		{
			get
			{
				return matrixTypeField;
			}
			set
			{
				matrixTypeField = value;
			}
		}

		[XmlIgnore]
		public bool matrixTypeSpecified
		{
			get
			{
				return matrixTypeFieldSpecified;
			}
			set
			{
				matrixTypeFieldSpecified = value;
			}
		}

		public RecordRef unitsType
		{
			get
			{
				return unitsTypeField;
			}
			set
			{
				unitsTypeField = value;
			}
		}

		public RecordRef purchaseUnit
		{
			get
			{
				return purchaseUnitField;
			}
			set
			{
				purchaseUnitField = value;
			}
		}

		public RecordRef customForm
		{
			get
			{
				return customFormField;
			}
			set
			{
				customFormField = value;
			}
		}

		public string itemId
		{
			get
			{
				return itemIdField;
			}
			set
			{
				itemIdField = value;
			}
		}

		public string upcCode
		{
			get
			{
				return upcCodeField;
			}
			set
			{
				upcCodeField = value;
			}
		}

		public string displayName
		{
			get
			{
				return displayNameField;
			}
			set
			{
				displayNameField = value;
			}
		}

		public string vendorName
		{
			get
			{
				return vendorNameField;
			}
			set
			{
				vendorNameField = value;
			}
		}

		public RecordRef parent
		{
			get
			{
				return parentField;
			}
			set
			{
				parentField = value;
			}
		}

		public bool isInactive
		{
			get
			{
				return isInactiveField;
			}
			set
			{
				isInactiveField = value;
			}
		}

		[XmlIgnore]
		public bool isInactiveSpecified
		{
			get
			{
				return isInactiveFieldSpecified;
			}
			set
			{
				isInactiveFieldSpecified = value;
			}
		}

		public bool availableToPartners
		{
			get
			{
				return availableToPartnersField;
			}
			set
			{
				availableToPartnersField = value;
			}
		}

		[XmlIgnore]
		public bool availableToPartnersSpecified
		{
			get
			{
				return availableToPartnersFieldSpecified;
			}
			set
			{
				availableToPartnersFieldSpecified = value;
			}
		}

		public RecordRef department
		{
			get
			{
				return departmentField;
			}
			set
			{
				departmentField = value;
			}
		}

		public RecordRef @class
		{
			get
			{
				return classField;
			}
			set
			{
				classField = value;
			}
		}

		public RecordRef location
		{
			get
			{
				return locationField;
			}
			set
			{
				locationField = value;
			}
		}

		[XmlArrayItem("recordRef", Namespace = "urn:core_2013_1.platform.webservices.netsuite.com", IsNullable = false)]
		public RecordRef[] subsidiaryList
		{
			get
			{
				return subsidiaryListField;
			}
			set
			{
				subsidiaryListField = value;
			}
		}

		public RecordRef taxSchedule
		{
			get
			{
				return taxScheduleField;
			}
			set
			{
				taxScheduleField = value;
			}
		}

		public RecordRef deferralAccount
		{
			get
			{
				return deferralAccountField;
			}
			set
			{
				deferralAccountField = value;
			}
		}

		public RecordRef amortizationTemplate
		{
			get
			{
				return amortizationTemplateField;
			}
			set
			{
				amortizationTemplateField = value;
			}
		}

		public string residual
		{
			get
			{
				return residualField;
			}
			set
			{
				residualField = value;
			}
		}

		public long amortizationPeriod
		{
			get
			{
				return amortizationPeriodField;
			}
			set
			{
				amortizationPeriodField = value;
			}
		}

		[XmlIgnore]
		public bool amortizationPeriodSpecified
		{
			get
			{
				return amortizationPeriodFieldSpecified;
			}
			set
			{
				amortizationPeriodFieldSpecified = value;
			}
		}

		public bool isFulfillable
		{
			get
			{
				return isFulfillableField;
			}
			set
			{
				isFulfillableField = value;
			}
		}

		[XmlIgnore]
		public bool isFulfillableSpecified
		{
			get
			{
				return isFulfillableFieldSpecified;
			}
			set
			{
				isFulfillableFieldSpecified = value;
			}
		}

		public RecordRef costCategory
		{
			get
			{
				return costCategoryField;
			}
			set
			{
				costCategoryField = value;
			}
		}

		public string currency
		{
			get
			{
				return currencyField;
			}
			set
			{
				currencyField = value;
			}
		}

		[XmlArrayItem("itemOptions", IsNullable = false)]
		public RecordRef[] itemOptionsList
		{
			get
			{
				return itemOptionsListField;
			}
			set
			{
				itemOptionsListField = value;
			}
		}

		[XmlArrayItem("matrixOption", IsNullable = false)]
		public SelectCustomFieldRef[] matrixOptionList
		{
			get
			{
				return matrixOptionListField;
			}
			set
			{
				matrixOptionListField = value;
			}
		}

		public ItemVendorList itemVendorList
		{
			get
			{
				return itemVendorListField;
			}
			set
			{
				itemVendorListField = value;
			}
		}

		public RecordRef purchaseTaxCode
		{
			get
			{
				return purchaseTaxCodeField;
			}
			set
			{
				purchaseTaxCodeField = value;
			}
		}

		public RecordRef salesTaxCode
		{
			get
			{
				return salesTaxCodeField;
			}
			set
			{
				salesTaxCodeField = value;
			}
		}

		public TranslationList translationsList
		{
			get
			{
				return translationsListField;
			}
			set
			{
				translationsListField = value;
			}
		}

		public RecordRef vendor
		{
			get
			{
				return vendorField;
			}
			set
			{
				vendorField = value;
			}
		}

		[XmlArrayItem("customField", Namespace = "urn:core_2013_1.platform.webservices.netsuite.com", IsNullable = false)]
		public CustomFieldRef[] customFieldList
		{
			get
			{
				return customFieldListField;
			}
			set
			{
				customFieldListField = value;
			}
		}

		[XmlAttribute]
		public string internalId
		{
			get
			{
				return internalIdField;
			}
			set
			{
				internalIdField = value;
			}
		}

		[XmlAttribute]
		public string externalId
		{
			get
			{
				return externalIdField;
			}
			set
			{
				externalIdField = value;
			}
		}
	}
}

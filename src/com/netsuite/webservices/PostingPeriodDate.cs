using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.common_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum PostingPeriodDate {
        
        /// <remarks/>
        _firstQtrOfLastFy,
        
        /// <remarks/>
        _firstQtrOfThisFy,
        
        /// <remarks/>
        _fiscalYearBeforeLast,
        
        /// <remarks/>
        _fourthQtrOfLastFy,
        
        /// <remarks/>
        _fourthQtrOfThisFy,
        
        /// <remarks/>
        _lastFiscalYear,
        
        /// <remarks/>
        _lastPeriod,
        
        /// <remarks/>
        _lastPeriodOneQtrAgo,
        
        /// <remarks/>
        _lastPeriodOneYearAgo,
        
        /// <remarks/>
        _lastQtrOfOneYearAgo,
        
        /// <remarks/>
        _lastQuarter,
        
        /// <remarks/>
        _periodBeforeLast,
        
        /// <remarks/>
        _quarterBeforeLast,
        
        /// <remarks/>
        _samePeriodOfLastFy,
        
        /// <remarks/>
        _samePeriodOfLastQtr,
        
        /// <remarks/>
        _sameQtrOfLastFy,
        
        /// <remarks/>
        _secondQtrOfLastFy,
        
        /// <remarks/>
        _secondQtrOfThisFy,
        
        /// <remarks/>
        _thirdQtrOfLastFy,
        
        /// <remarks/>
        _thirdQtrOfThisFy,
        
        /// <remarks/>
        _thisFiscalYear,
        
        /// <remarks/>
        _thisPeriod,
        
        /// <remarks/>
        _thisQuarter,
    }
}

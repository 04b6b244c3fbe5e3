using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.core_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [Serializable()]
    public enum SearchDate {
        
        /// <remarks/>
        fiscalHalfBeforeLast,
        
        /// <remarks/>
        fiscalHalfBeforeLastToDate,
        
        /// <remarks/>
        fiscalQuarterBeforeLast,
        
        /// <remarks/>
        fiscalQuarterBeforeLastToDate,
        
        /// <remarks/>
        fiscalYearBeforeLast,
        
        /// <remarks/>
        fiscalYearBeforeLastToDate,
        
        /// <remarks/>
        lastBusinessWeek,
        
        /// <remarks/>
        lastFiscalHalf,
        
        /// <remarks/>
        lastFiscalHalfOneYearAgo,
        
        /// <remarks/>
        lastFiscalHalfToDate,
        
        /// <remarks/>
        lastFiscalQuarter,
        
        /// <remarks/>
        lastFiscalQuarterOneYearAgo,
        
        /// <remarks/>
        lastFiscalQuarterToDate,
        
        /// <remarks/>
        lastFiscalYear,
        
        /// <remarks/>
        lastFiscalYearToDate,
        
        /// <remarks/>
        lastMonth,
        
        /// <remarks/>
        lastMonthOneQuarterAgo,
        
        /// <remarks/>
        lastMonthOneYearAgo,
        
        /// <remarks/>
        lastMonthToDate,
        
        /// <remarks/>
        lastMonthTwoQuartersAgo,
        
        /// <remarks/>
        lastMonthTwoYearsAgo,
        
        /// <remarks/>
        lastQuarterTwoYearsAgo,
        
        /// <remarks/>
        lastRollingHalf,
        
        /// <remarks/>
        lastRollingQuarter,
        
        /// <remarks/>
        lastRollingYear,
        
        /// <remarks/>
        lastWeek,
        
        /// <remarks/>
        lastWeekToDate,
        
        /// <remarks/>
        monthBeforeLast,
        
        /// <remarks/>
        monthBeforeLastToDate,
        
        /// <remarks/>
        nextBusinessWeek,
        
        /// <remarks/>
        nextFiscalHalf,
        
        /// <remarks/>
        nextFiscalQuarter,
        
        /// <remarks/>
        nextFiscalYear,
        
        /// <remarks/>
        nextFourWeeks,
        
        /// <remarks/>
        nextMonth,
        
        /// <remarks/>
        nextOneHalf,
        
        /// <remarks/>
        nextOneMonth,
        
        /// <remarks/>
        nextOneQuarter,
        
        /// <remarks/>
        nextOneWeek,
        
        /// <remarks/>
        nextOneYear,
        
        /// <remarks/>
        nextWeek,
        
        /// <remarks/>
        oneYearBeforeLast,
        
        /// <remarks/>
        previousMonthsLastFiscalHalf,
        
        /// <remarks/>
        previousMonthsLastFiscalQuarter,
        
        /// <remarks/>
        previousMonthsLastFiscalYear,
        
        /// <remarks/>
        previousMonthsSameFiscalHalfLastYear,
        
        /// <remarks/>
        previousMonthsSameFiscalQuartherLastFiscalYear,
        
        /// <remarks/>
        previousMonthsThisFiscalHalf,
        
        /// <remarks/>
        previousMonthsThisFiscalQuarter,
        
        /// <remarks/>
        previousMonthsThisFiscalYear,
        
        /// <remarks/>
        previousOneDay,
        
        /// <remarks/>
        previousOneHalf,
        
        /// <remarks/>
        previousOneMonth,
        
        /// <remarks/>
        previousOneQuarter,
        
        /// <remarks/>
        previousOneWeek,
        
        /// <remarks/>
        previousOneYear,
        
        /// <remarks/>
        previousQuartersLastFiscalYear,
        
        /// <remarks/>
        previousQuartersThisFiscalYear,
        
        /// <remarks/>
        previousRollingHalf,
        
        /// <remarks/>
        previousRollingQuarter,
        
        /// <remarks/>
        previousRollingYear,
        
        /// <remarks/>
        sameDayFiscalQuarterBeforeLast,
        
        /// <remarks/>
        sameDayFiscalYearBeforeLast,
        
        /// <remarks/>
        sameDayLastFiscalQuarter,
        
        /// <remarks/>
        sameDayLastFiscalYear,
        
        /// <remarks/>
        sameDayLastMonth,
        
        /// <remarks/>
        sameDayLastWeek,
        
        /// <remarks/>
        sameDayMonthBeforeLast,
        
        /// <remarks/>
        sameDayWeekBeforeLast,
        
        /// <remarks/>
        sameFiscalQuarterFiscalYearBeforeLast,
        
        /// <remarks/>
        sameHalfLastFiscalYearToDate,
        
        /// <remarks/>
        sameMonthFiscalQuarterBeforeLast,
        
        /// <remarks/>
        sameMonthFiscalYearBeforeLast,
        
        /// <remarks/>
        sameMonthLastFiscalQuarter,
        
        /// <remarks/>
        sameMonthLastFiscalQuarterToDate,
        
        /// <remarks/>
        sameMonthLastFiscalYear,
        
        /// <remarks/>
        sameMonthLastFiscalYearToDate,
        
        /// <remarks/>
        sameQuarterLastFiscalYear,
        
        /// <remarks/>
        sameQuarterLastFiscalYearToDate,
        
        /// <remarks/>
        sameWeekFiscalYearBeforeLast,
        
        /// <remarks/>
        sameWeekLastFiscalYear,
        
        /// <remarks/>
        startOfLastBusinessWeek,
        
        /// <remarks/>
        startOfLastFiscalHalf,
        
        /// <remarks/>
        startOfLastFiscalQuarter,
        
        /// <remarks/>
        startOfLastFiscalYear,
        
        /// <remarks/>
        startOfLastHalfOneYearAgo,
        
        /// <remarks/>
        startOfLastMonth,
        
        /// <remarks/>
        startOfLastMonthOneQuarterAgo,
        
        /// <remarks/>
        startOfLastMonthOneYearAgo,
        
        /// <remarks/>
        startOfLastQuarterOneYearAgo,
        
        /// <remarks/>
        startOfLastRollingHalf,
        
        /// <remarks/>
        startOfLastRollingQuarter,
        
        /// <remarks/>
        startOfLastRollingYear,
        
        /// <remarks/>
        startOfLastWeek,
        
        /// <remarks/>
        startOfNextBusinessWeek,
        
        /// <remarks/>
        startOfNextFiscalHalf,
        
        /// <remarks/>
        startOfNextFiscalQuarter,
        
        /// <remarks/>
        startOfNextMonth,
        
        /// <remarks/>
        startOfNextWeek,
        
        /// <remarks/>
        startOfNextYear,
        
        /// <remarks/>
        startOfPreviousRollingHalf,
        
        /// <remarks/>
        startOfPreviousRollingQuarter,
        
        /// <remarks/>
        startOfPreviousRollingYear,
        
        /// <remarks/>
        startOfSameHalfLastFiscalYear,
        
        /// <remarks/>
        startOfSameMonthLastFiscalQuarter,
        
        /// <remarks/>
        startOfSameMonthLastFiscalYear,
        
        /// <remarks/>
        startOfSameQuarterLastFiscalYear,
        
        /// <remarks/>
        startOfTheHalfBeforeLast,
        
        /// <remarks/>
        startOfTheMonthBeforeLast,
        
        /// <remarks/>
        startOfTheQuarterBeforeLast,
        
        /// <remarks/>
        startOfTheWeekBeforeLast,
        
        /// <remarks/>
        startOfTheYearBeforeLast,
        
        /// <remarks/>
        startOfThisBusinessWeek,
        
        /// <remarks/>
        startOfThisFiscalHalf,
        
        /// <remarks/>
        startOfThisFiscalQuarter,
        
        /// <remarks/>
        startOfThisFiscalYear,
        
        /// <remarks/>
        startOfThisMonth,
        
        /// <remarks/>
        startOfThisWeek,
        
        /// <remarks/>
        startOfThisYear,
        
        /// <remarks/>
        thisBusinessWeek,
        
        /// <remarks/>
        thisFiscalHalf,
        
        /// <remarks/>
        thisFiscalHalfToDate,
        
        /// <remarks/>
        thisFiscalQuarter,
        
        /// <remarks/>
        thisFiscalQuarterToDate,
        
        /// <remarks/>
        thisFiscalYear,
        
        /// <remarks/>
        thisFiscalYearToDate,
        
        /// <remarks/>
        thisMonth,
        
        /// <remarks/>
        thisMonthToDate,
        
        /// <remarks/>
        thisRollingHalf,
        
        /// <remarks/>
        thisRollingQuarter,
        
        /// <remarks/>
        thisRollingYear,
        
        /// <remarks/>
        thisWeek,
        
        /// <remarks/>
        thisWeekToDate,
        
        /// <remarks/>
        thisYear,
        
        /// <remarks/>
        threeMonthsAgo,
        
        /// <remarks/>
        threeQuartersAgo,
        
        /// <remarks/>
        threeYearsAgo,
        
        /// <remarks/>
        today,
        
        /// <remarks/>
        tomorrow,
        
        /// <remarks/>
        twoDaysAgo,
        
        /// <remarks/>
        weekBeforeLast,
        
        /// <remarks/>
        weekBeforeLastToDate,
        
        /// <remarks/>
        yesterday,
    }
}

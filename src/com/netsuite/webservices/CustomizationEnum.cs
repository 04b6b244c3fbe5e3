namespace NetsuiteCarrierIntegrator.com.netsuite.webservices {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.common_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum Country {
        _afghanistan,
        _alandIslands,
        _albania,
        _algeria,
        _americanSamoa,
        _andorra,
        _angola,
        _anguilla,
        _antarctica,
        _antiguaAndBarbuda,
        _argentina,
        _armenia,
        _aruba,
        _australia,
        _austria,
        _azerbaijan,
        _bahamas,
        _bahrain,
        _bangladesh,
        _barbados,
        _belarus,
        _belgium,
        _belize,
        _benin,
        _bermuda,
        _bhutan,
        _bolivia,
        _bonaireSaintEustatiusAndSaba,
        _bosniaAndHerzegovina,
        _botswana,
        _bouvetIsland,
        _brazil,
        _britishIndianOceanTerritory,
        _bruneiDarussalam,
        _bulgaria,
        _burkinaFaso,
        _burundi,
        _cambodia,
        _cameroon,
        _canada,
        _canaryIslands,
        _capeVerde,
        _caymanIslands,
        _centralAfricanRepublic,
        _ceutaAndMelilla,
        _chad,
        _chile,
        _china,
        _christmasIsland,
        _cocosKeelingIslands,
        _colombia,
        _comoros,
        _congoDemocraticPeoplesRepublic,
        _congoRepublicOf,
        _cookIslands,
        _costaRica,
        _coteDIvoire,
        _croatiaHrvatska,
        _cuba,
        _curacao,
        _cyprus,
        _czechRepublic,
        _denmark,
        _djibouti,
        _dominica,
        _dominicanRepublic,
        _eastTimor,
        _ecuador,
        _egypt,
        _elSalvador,
        _equatorialGuinea,
        _eritrea,
        _estonia,
        _ethiopia,
        _falklandIslands,
        _faroeIslands,
        _fiji,
        _finland,
        _france,
        _frenchGuiana,
        _frenchPolynesia,
        _frenchSouthernTerritories,
        _gabon,
        _gambia,
        _georgia,
        _germany,
        _ghana,
        _gibraltar,
        _greece,
        _greenland,
        _grenada,
        _guadeloupe,
        _guam,
        _guatemala,
        _guernsey,
        _guinea,
        _guineaBissau,
        _guyana,
        _haiti,
        _heardAndMcDonaldIslands,
        _holySeeCityVaticanState,
        _honduras,
        _hongKong,
        _hungary,
        _iceland,
        _india,
        _indonesia,
        _iranIslamicRepublicOf,
        _iraq,
        _ireland,
        _isleOfMan,
        _israel,
        _italy,
        _jamaica,
        _japan,
        _jersey,
        _jordan,
        _kazakhstan,
        _kenya,
        _kiribati,
        _koreaDemocraticPeoplesRepublic,
        _koreaRepublicOf,
        _kosovo,
        _kuwait,
        _kyrgyzstan,
        _laoPeoplesDemocraticRepublic,
        _latvia,
        _lebanon,
        _lesotho,
        _liberia,
        _libyanArabJamahiriya,
        _liechtenstein,
        _lithuania,
        _luxembourg,
        _macau,
        _macedonia,
        _madagascar,
        _malawi,
        _malaysia,
        _maldives,
        _mali,
        _malta,
        _marshallIslands,
        _martinique,
        _mauritania,
        _mauritius,
        _mayotte,
        _mexico,
        _micronesiaFederalStateOf,
        _moldovaRepublicOf,
        _monaco,
        _mongolia,
        _montenegro,
        _montserrat,
        _morocco,
        _mozambique,
        _myanmar,
        _namibia,
        _nauru,
        _nepal,
        _netherlands,
        _newCaledonia,
        _newZealand,
        _nicaragua,
        _niger,
        _nigeria,
        _niue,
        _norfolkIsland,
        _northernMarianaIslands,
        _norway,
        _oman,
        _pakistan,
        _palau,
        _palestinianTerritories,
        _panama,
        _papuaNewGuinea,
        _paraguay,
        _peru,
        _philippines,
        _pitcairnIsland,
        _poland,
        _portugal,
        _puertoRico,
        _qatar,
        _reunionIsland,
        _romania,
        _russianFederation,
        _rwanda,
        _saintBarthelemy,
        _saintHelena,
        _saintKittsAndNevis,
        _saintLucia,
        _saintMartin,
        _saintVincentAndTheGrenadines,
        _samoa,
        _sanMarino,
        _saoTomeAndPrincipe,
        _saudiArabia,
        _senegal,
        _serbia,
        _seychelles,
        _sierraLeone,
        _singapore,
        _sintMaarten,
        _slovakRepublic,
        _slovenia,
        _solomonIslands,
        _somalia,
        _southAfrica,
        _southGeorgia,
        _southSudan,
        _spain,
        _sriLanka,
        _stPierreAndMiquelon,
        _sudan,
        _suriname,
        _svalbardAndJanMayenIslands,
        _swaziland,
        _sweden,
        _switzerland,
        _syrianArabRepublic,
        _taiwan,
        _tajikistan,
        _tanzania,
        _thailand,
        _togo,
        _tokelau,
        _tonga,
        _trinidadAndTobago,
        _tunisia,
        _turkey,
        _turkmenistan,
        _turksAndCaicosIslands,
        _tuvalu,
        _uganda,
        _ukraine,
        _unitedArabEmirates,
        _unitedKingdomGB,
        _unitedStates,
        _uruguay,
        _uSMinorOutlyingIslands,
        _uzbekistan,
        _vanuatu,
        _venezuela,
        _vietnam,
        _virginIslandsBritish,
        _virginIslandsUSA,
        _wallisAndFutunaIslands,
        _westernSahara,
        _yemen,
        _zambia,
        _zimbabwe,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.accounting_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CurrencyCurrencyPrecision {
        _one,
        _two,
        _zero,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.accounting_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CurrencyFxRateUpdateTimezone {
        _americaNewYork,
        _asiaMagadan,
        _asiaTokyo,
        _europeParis,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.accounting_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CurrencyLocale {
        _afghanistanPashto,
        _afghanistanPersian,
        _alandIslandsSwedish,
        _albaniaAlbanian,
        _algeriaArabic,
        _angolaPortuguese,
        _anguillaEnglish,
        _antiguaAndBarbudaEnglish,
        _argentinaSpanish,
        _armeniaArmenian,
        _arubaEnglish,
        _arubaPortuguese,
        _australiaEnglish,
        _austriaGerman,
        _azerbaijanAzerbaijani,
        _bahamasEnglish,
        _bahrainArabic,
        _barbadosEnglish,
        _belarusByelorussian,
        _belgiumDutch,
        _belgiumFrench,
        _belizeEnglish,
        _bengali,
        _beninFrench,
        _bermudaEnglish,
        _bhutanDzongkha,
        _boliviaSpanish,
        _bonaireSaintEustatiusAndSabaDutch,
        _bosniaAndHerzegovinaBosnian,
        _botswanaEnglish,
        _brazilPortuguese,
        _bruneiMalay,
        _bulgariaBulgarian,
        _burkinaFasoFrench,
        _burundiFrench,
        _cambodiaKhmer,
        _cameroonFrench,
        _canadaEnglish,
        _canadaFrench,
        _canaryIslandsSpanish,
        _capeVerdePortuguese,
        _caymanIslandsEnglish,
        _centralAfricanRepublicFrench,
        _ceutaAndMelillaSpanish,
        _chadFrench,
        _chileSpanish,
        _chinaChinese,
        _colombiaSpanish,
        _comorosFrench,
        _congoDemocraticRepublicEnglish,
        _congoDemocraticRepublicFrench,
        _congoRepublicOfFrench,
        _costaRicaSpanish,
        _coteDivoireFrench,
        _croatiaCroatian,
        _cubaSpanish,
        _curacaoDutch,
        _cyprusEnglish,
        _cyprusEnglishEuro,
        _czechRepublicCzech,
        _denmarkDanish,
        _djiboutiArabic,
        _djiboutiFrench,
        _dominicaEnglish,
        _dominicanRepublicSpanish,
        _ecuadorSpanish,
        _egyptArabic,
        _elSalvadorSpanish,
        _equatorialGuineaSpanish,
        _eritreaAfar,
        _estoniaEstonian,
        _ethiopiaAmharic,
        _falklandIslandsEnglish,
        _fijiFijian,
        _finlandFinnish,
        _finlandFinnishEuro,
        _franceFrench,
        _franceFrenchEuro,
        _frenchPolynesiaFrench,
        _gabonFrench,
        _gambiaEnglish,
        _georgiaGeorgian,
        _germanyGerman,
        _germanyGermanEuro,
        _ghanaEnglish,
        _gibraltarEnglish,
        _goldOunce,
        _greeceGreek,
        _grenadaEnglish,
        _guatemalaSpanish,
        _guineaBissauPortuguese,
        _guineaFrench,
        _guyanaEnglish,
        _haitian,
        _hondurasSpanish,
        _hongKongChinese,
        _hungaryHungarian,
        _icelandIcelandic,
        _indiaEnglish,
        _indiaGujarati,
        _indiaHindi,
        _indiaKannada,
        _indiaMarathi,
        _indiaPanjabi,
        _indiaTamil,
        _indiaTelugu,
        _indonesiaIndonesian,
        _iranPersian,
        _iraqArabic,
        _irelandEnglish,
        _israelHebrew,
        _italyItalian,
        _italyItalianEuro,
        _jamaicaEnglish,
        _japanJapanese,
        _jordanArabic,
        _jordanEnglish,
        _kazakhstanRussian,
        _kenyaEnglish,
        _kuwaitArabic,
        _kuwaitEnglish,
        _kyrgyzstanRussian,
        _laosLao,
        _latviaLatvianLettish,
        _lebanonArabic,
        _lesothoEnglish,
        _liberiaEnglish,
        _libyaArabic,
        _lithuaniaLithuanian,
        _luxembourgFrench,
        _luxembourgGerman,
        _luxembourgLuxembourgish,
        _macauChinese,
        _macedoniaMacedonian,
        _malawiEnglish,
        _malaysiaMalay,
        _maldivesDhivehi,
        _maliFrench,
        _mauritiusEnglish,
        _mexicoSpanish,
        _moldovaRomanian,
        _moldovaRussian,
        _mongoliaMongolian,
        _moroccoArabic,
        _mozambiquePortuguese,
        _myanmarBurmese,
        _namibiaEnglish,
        _nepalNepali,
        _netherlandsAntillesDutch,
        _netherlandsDutch,
        _netherlandsDutchEuro,
        _newCaledoniaFrench,
        _newZealandEnglish,
        _nicaraguaSpanish,
        _nigerFrench,
        _nigeriaEnglish,
        _northKoreaKorean,
        _norwayNorwegian,
        _omanArabic,
        _pakistanUrdu,
        _palladiumOunce,
        _panamaSpanish,
        _papuaNewGuineaEnglish,
        _paraguaySpanish,
        _peruSpanish,
        _philippinesEnglish,
        _philippinesTagalog,
        _platinumOunce,
        _polandPolish,
        _portugalPortuguese,
        _portugalPortugueseEuro,
        _puertoRicoSpanish,
        _qatarArabic,
        _qatarEnglish,
        _romaniaRomanian,
        _russiaRussian,
        _rwandaFrench,
        _saintBarthelemyFrench,
        _saintHelenaEnglish,
        _saintKittsAndNevisEnglish,
        _saintLuciaEnglish,
        _saintMartinEnglish,
        _saintVincentAndTheGrenadinesEnglish,
        _samoaSamoan,
        _saoTomeAndPrincipePortuguese,
        _saudiArabiaArabic,
        _senegalFrench,
        _serbiaAndMontenegroSerbian,
        _serbiaSerbian,
        _serbiaSerboCroatian,
        _seychellesEnglish,
        _seychellesFrench,
        _sierraLeoneEnglish,
        _silverOunce,
        _singaporeEnglish,
        _sintMaartenDutch,
        _slovakiaSlovak,
        _slovakiaSlovakEuro,
        _sloveniaSlovenian,
        _sloveniaSlovenianEuro,
        _solomonIslandsEnglish,
        _somaliaSomali,
        _southAfricaAfrikaans,
        _southAfricaEnglish,
        _southKoreaKorean,
        _southSudanEnglish,
        _spainCatalan,
        _spainSpanish,
        _spainSpanishEuro,
        _sriLankaSinhalese,
        _sudanArabic,
        _surinameDutch,
        _swazilandSwati,
        _swedenSwedish,
        _switzerlandFrench,
        _switzerlandGerman,
        _switzerlandItalian,
        _syriaArabic,
        _taiwanChinese,
        _tajikistanTajik,
        _tanzaniaEnglish,
        _thailandThai,
        _togoFrench,
        _tongaTonga,
        _trinidadAndTobagoEnglish,
        _tunisiaArabic,
        _turkeyTurkish,
        _turkmenistanTurkmen,
        _turksAndCaicosIslandsEnglish,
        _ugandaEnglish,
        _ukraineUkrainian,
        _unitedArabEmiratesArabic,
        _unitedArabEmiratesEnglish,
        _unitedKingdomEnglish,
        _unitedStatesEnglish,
        _uruguaySpanish,
        _uzbekistanUzbek,
        _vanuatuEnglish,
        _vanuatuFrench,
        _venezuelaSpanish,
        _vietnamVietnamese,
        _wallisAndFutunaFrench,
        _yemenArabic,
        _zambiaEnglish,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.common_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CurrencySymbolPlacement {
        _afterNumber,
        _beforeNumber,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomRecordTypeAccessType {
        _noPermissionRequired,
        _requireCustomRecordEntriesPermission,
        _usePermissionList,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomRecordTypePermissionsPermittedLevel {
        _create,
        _edit,
        _full,
        _none,
        _view,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomRecordTypePermissionsRestriction {
        _editingOnly,
        _viewingAndEditing,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomerCreditHoldOverride {
        _auto,
        _on,
        _off,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomerNegativeNumberFormat {
        _bracketSurrounded,
        _minusSigned,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomerNumberFormat {
        _spaceAsDigitGroupSeparatorAndDecimalComma,
        _spaceAsDigitGroupSeparatorAndDecimalPoint,
        _commaAsDigitGroupSeparatorAndDecimalPoint,
        _pointAsDigitGroupSeparatorAndDecimalComma,
        _apostropheAsDigitGroupSeparatorAndDecimalComma,
        _apostropheAsDigitGroupSeparatorAndDecimalPoint,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomerStage {
        _customer,
        _lead,
        _prospect,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomerStatusStage {
        _customer,
        _lead,
        _prospect,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomizationAccessLevel {
        _none,
        _edit,
        _view,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomizationDisplayType {
        _disabled,
        _hidden,
        _inlineText,
        _normal,
        _showAsList,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomizationDynamicDefault {
        _currentDateTime,
        _currentUser,
        _currentUsersDepartment,
        _currentUsersLocation,
        _currentUsersSupervisor,
        _currentUsersSubsidiary,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomizationFieldType {
        _checkBox,
        _currency,
        _date,
        _datetime,
        _decimalNumber,
        _document,
        _eMailAddress,
        _freeFormText,
        _help,
        _hyperlink,
        _image,
        _inlineHTML,
        _integerNumber,
        _listRecord,
        _longText,
        _multipleSelect,
        _password,
        _percent,
        _phoneNumber,
        _richText,
        _textArea,
        _timeOfDay,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomizationFilterCompareType {
        _equal,
        _greaterThan,
        _greaterThanOrEqual,
        _lessThan,
        _lessThanOrEqual,
        _notEqual,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.customization_2013_1.setup.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum CustomizationSearchLevel {
        _none,
        _edit,
        _run,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.demandplanning_2013_1.transactions.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum DayOfTheWeek {
        _sunday,
        _monday,
        _tuesday,
        _wednesday,
        _thursday,
        _friday,
        _saturday,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.demandplanning_2013_1.transactions.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum DemandPlanCalendarType {
        _daily,
        _monthly,
        _weekly,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.demandplanning_2013_1.transactions.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum DemandPlanMonth {
        _april,
        _august,
        _december,
        _february,
        _january,
        _july,
        _june,
        _march,
        _may,
        _november,
        _october,
        _september,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.core_2013_1.platform.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum DurationUnit {
        hour,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EmailPreference {
        _default,
        _hTML,
        _pDF,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.employees_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EmployeeAccruedTimeAccrualMethod {
        _lumpSums,
        _perHourWorked,
        _perPayPeriod,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.employees_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EmployeeCommissionPaymentPreference {
        _accountsPayable,
        _payroll,
        _systemPreference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.employees_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EmployeeDirectDepositAccountStatus {
        _active,
        _pending,
        _verifying,
        _failed,
        _inactive,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.employees_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EmployeePayFrequency {
        _annually,
        _custom,
        _daily,
        _endOfPeriod,
        _everyFourWeeks,
        _everyThreeYears,
        _everyTwoMonths,
        _everyTwoWeeks,
        _everyTwoYears,
        _monthly,
        _never,
        _oneTime,
        _quarterly,
        _startOfPeriod,
        _twiceAMonth,
        _twiceAYear,
        _weekly,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.employees_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EmployeeUseTimeData {
        _wage,
        _salary,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EntityGroupDailyTime {
        _1200am,
        _1230am,
        _100am,
        _130am,
        _200am,
        _230am,
        _300am,
        _330am,
        _400am,
        _430am,
        _500am,
        _530am,
        _600am,
        _630am,
        _700am,
        _730am,
        _800am,
        _830am,
        _900am,
        _930am,
        _1000am,
        _1030am,
        _1100am,
        _1130am,
        _noon,
        _1230pm,
        _100pm,
        _130pm,
        _200pm,
        _230pm,
        _300pm,
        _330pm,
        _400pm,
        _430pm,
        _500pm,
        _530pm,
        _600pm,
        _630pm,
        _700pm,
        _730pm,
        _800pm,
        _830pm,
        _900pm,
        _930pm,
        _1000pm,
        _1030pm,
        _1100pm,
        _1130pm,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EntityGroupDefView {
        _daily,
        _weekly,
        _monthly,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EntityGroupPeriodSize {
        _10minutes,
        _15minutes,
        _20minutes,
        _30minutes,
        _oneHour,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:types.relationships_2013_1.lists.webservices.netsuite.com")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Serializable()]
    public enum EntityGroupType {
        _contact,
        _customer,
        _employee,
        _partner,
        _vendor,
    }
}

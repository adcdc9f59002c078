// The client of DPD Polska's DPDPackageObjServices SOAP service (demo web reference), in the form wsdl.exe
// /urlkey gives it, with only the operations and members DPD.cs uses. The address comes from the host
// config's appSettings key "dpd.pl.com.dpd.dpdservicesdemo.DPDPackageObjServicesService" when present.
namespace dpd.pl.com.dpd.dpdservicesdemo {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DPDPackageObjServicesPortBinding", Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class DPDPackageObjServicesService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public DPDPackageObjServicesService() {
            // The host config is opened as a file: under Mono, AppSettings reads nothing in a second
            // application domain once System.Web.Services has loaded its own section.
            System.Configuration.KeyValueConfigurationElement urlSetting = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).AppSettings.Settings["dpd.pl.com.dpd.dpdservicesdemo.DPDPackageObjServicesService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting.Value;
            }
            else {
                this.Url = "https://dpdservicesdemo.dpd.com.pl/DPDPackageObjServicesService/DPDPackageObjServices";
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packagesGenerationResponseV1 generatePackagesNumbersV1([System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("packages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] packageOpenUMLFeV1[] openUMLFeV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pkgNumsGenerationPolicyV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generatePackagesNumbersV1", new object[] {
                        openUMLFeV1,
                        pkgNumsGenerationPolicyV1,
                        pkgNumsGenerationPolicyV1Specified,
                        authDataV1});
            return ((packagesGenerationResponseV1)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentGenerationResponseV1 generateSpedLabelsV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdServicesParamsV1 dpdServicesParamsV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocFormatDSPEnumV1 outputDocFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocPageFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generateSpedLabelsV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1});
            return ((documentGenerationResponseV1)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentGenerationResponseV1 generateProtocolV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdServicesParamsV1 dpdServicesParamsV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocFormatDSPEnumV1 outputDocFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] bool outputDocPageFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generateProtocolV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1});
            return ((documentGenerationResponseV1)(results[0]));
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class authDataV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string login;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public int masterFid;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool masterFidSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string password;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class packageOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute("parcels", Form=XmlSchemaForm.Unqualified)] public parcelOpenUMLFeV1[] parcels;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public payerTypeEnumOpenUMLFeV1 payerType;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool payerTypeSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public packageAddressOpenUMLFeV1 receiver;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string ref1;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string ref2;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string ref3;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public packageAddressOpenUMLFeV1 sender;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public servicesOpenUMLFeV2 services;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public int thirdPartyFID;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool thirdPartyFIDSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class parcelOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string content;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string customerData1;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public double sizeX;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sizeXSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public double sizeY;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sizeYSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public double sizeZ;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sizeZSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public double weight;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool weightSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class packageAddressOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string address;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string city;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string company;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string countryCode;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public int fid;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool fidSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string name;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string phone;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string postalCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum payerTypeEnumOpenUMLFeV1 { RECEIVER, SENDER, THIRD_PARTY }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class servicesOpenUMLFeV2 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceCODOpenUMLFeV1 cod;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceCUDOpenUMLeFV1 cud;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceDeclaredValueOpenUMLFeV1 declaredValue;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceGuaranteeOpenUMLFeV1 guarantee;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public servicePalletOpenUMLFeV1 pallet;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceRODOpenUMLFeV1 rod;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class serviceCODOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string amount;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceCurrencyEnum currency;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool currencySpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class serviceDeclaredValueOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string amount;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceCurrencyEnum currency;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool currencySpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum serviceCurrencyEnum { PLN, EUR, USD, CHF, SEK, NOK, CZK, RON, HUF, GBP }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class serviceGuaranteeOpenUMLFeV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public serviceGuaranteeTypeEnumOpenUMLFeV1 type;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool typeSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum serviceGuaranteeTypeEnumOpenUMLFeV1 { TIME0930, TIME1200, TIMEFIXED, SATURDAY, INTER, DPDNEXTDAY, DPDTODAY }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class serviceCUDOpenUMLeFV1 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class servicePalletOpenUMLFeV1 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class serviceRODOpenUMLFeV1 { }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum pkgNumsGenerationPolicyV1 { STOP_ON_FIRST_ERROR, IGNORE_ERRORS, ALL_OR_NOTHING }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class packagesGenerationResponseV1 {
        [System.Xml.Serialization.XmlElementAttribute("packages", Form=XmlSchemaForm.Unqualified)] public packagePGRV1[] packages;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public long sessionId;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string status;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class packagePGRV1 {
        [System.Xml.Serialization.XmlElementAttribute("invalidFields", Form=XmlSchemaForm.Unqualified)] public invalidFieldPGRV1[] invalidFields;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public long packageId;
        [System.Xml.Serialization.XmlElementAttribute("parcels", Form=XmlSchemaForm.Unqualified)] public parcelPGRV1[] parcels;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string status;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class invalidFieldPGRV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string fieldName;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string info;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class parcelPGRV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public long parcelId;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string status;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string waybill;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class dpdServicesParamsV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public pickupAddressDSPV1 pickupAddress;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public policyDSPEnumV1 policy;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool policySpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public sessionDSPV1 session;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum policyDSPEnumV1 { STOP_ON_FIRST_ERROR, IGNORE_ERRORS }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class pickupAddressDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public int fid;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool fidSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class sessionDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute("packages", Form=XmlSchemaForm.Unqualified)] public packageDSPV1[] packages;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public sessionTypeDSPEnumV1 sessionType;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool sessionTypeSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum sessionTypeDSPEnumV1 { DOMESTIC, INTERNATIONAL }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class packageDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public long packageId;
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool packageIdSpecified;
        [System.Xml.Serialization.XmlElementAttribute("parcels", Form=XmlSchemaForm.Unqualified)] public parcelDSPV1[] parcels;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class parcelDSPV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string waybill;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum outputDocFormatDSPEnumV1 { PDF, ZPL, EPL }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public enum outputDocPageFormatDSPEnumV1 { A4, LBL_PRINTER }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class documentGenerationResponseV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="base64Binary")] public byte[] documentData;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string documentId;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public sessionDGRV1 session;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class sessionDGRV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public long sessionId;
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public statusInfoDGRV1 statusInfo;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dpdservices.dpd.com.pl/")]
    public partial class statusInfoDGRV1 {
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] public string status;
    }
}

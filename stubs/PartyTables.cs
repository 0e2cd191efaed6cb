// Stand-in for the ERP runtime: the standard customer, vendor, party, address and tax tables the customer and
// manufacturer exports read, as plain table classes with only the fields the code touches, and the extensible enums it names.
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Table classes read and write their columns through Field and FieldSet, using ids resolved
    /// once from table and field names, and the customer and vendor contact methods go from the
    /// party record's primary address location and primary contact references to the postal and
    /// electronic address rows, with StandardFind.First doing each lookup.
    /// </summary>
    public enum LogisticsLocationRoleType { Invoice = 1, Delivery = 2 }

    /// <summary>
    /// Only Phone, Email and Fax are declared in this stub, while the runtime enum has further
    /// methods such as URL; url() below still reads the party's primary contact URL reference.
    /// </summary>
    public enum LogisticsElectronicAddressMethodType { Phone = 1, Email = 2, Fax = 5 }

    public static partial class ExtensibleEnumValues
    {
        public static class LogisticsLocationRoleType_Values
        {
            public static LogisticsLocationRoleType Invoice => LogisticsLocationRoleType.Invoice;

            public static LogisticsLocationRoleType Delivery => LogisticsLocationRoleType.Delivery;
        }

        public static class LogisticsElectronicAddressMethodType_Values
        {
            public static LogisticsElectronicAddressMethodType Phone => LogisticsElectronicAddressMethodType.Phone;

            public static LogisticsElectronicAddressMethodType Email => LogisticsElectronicAddressMethodType.Email;

            public static LogisticsElectronicAddressMethodType Fax => LogisticsElectronicAddressMethodType.Fax;
        }
    }

    public class CustTable : Common
    {
        public static readonly int __k_CustTableId = PredefinedFunctions.Tablename2id("CustTable");
        public static readonly int __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "AccountNum");
        public static readonly int __k_Party_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "Party");
        public static readonly int __k_VATNum_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "VATNum");
        public static readonly int __k_SalesGroup_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "SalesGroup");
        public static readonly int __k_TaxGroup_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "TaxGroup");
        public static readonly int __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "InvoiceAccount");
        public static readonly int __k_DlvMode_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "DlvMode");
        public static readonly int __k_InventLocation_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "InventLocation");
        public static readonly int __k_Currency_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "Currency");
        public static readonly int __k_CustGroup_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "CustGroup");
        public static readonly int __k_PriceGroup_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "PriceGroup");
        public static readonly int __k_LineDisc_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "LineDisc");

        public CustTable() : base(__k_CustTableId) { }

        public override int __tablehandle() { return __k_CustTableId; }

        public string AccountNum { get { return (string)Field(__k_AccountNum_ID); } set { FieldSet(value, __k_AccountNum_ID); } }

        public long Party { get { return (long)Field(__k_Party_ID); } set { FieldSet(value, __k_Party_ID); } }

        public string VATNum { get { return (string)Field(__k_VATNum_ID); } set { FieldSet(value, __k_VATNum_ID); } }

        public string SalesGroup { get { return (string)Field(__k_SalesGroup_ID); } set { FieldSet(value, __k_SalesGroup_ID); } }

        public string TaxGroup { get { return (string)Field(__k_TaxGroup_ID); } set { FieldSet(value, __k_TaxGroup_ID); } }

        public string InvoiceAccount { get { return (string)Field(__k_InvoiceAccount_ID); } set { FieldSet(value, __k_InvoiceAccount_ID); } }

        public string DlvMode { get { return (string)Field(__k_DlvMode_ID); } set { FieldSet(value, __k_DlvMode_ID); } }

        public string InventLocation { get { return (string)Field(__k_InventLocation_ID); } set { FieldSet(value, __k_InventLocation_ID); } }

        public string Currency { get { return (string)Field(__k_Currency_ID); } set { FieldSet(value, __k_Currency_ID); } }

        public string CustGroup { get { return (string)Field(__k_CustGroup_ID); } set { FieldSet(value, __k_CustGroup_ID); } }

        public string PriceGroup { get { return (string)Field(__k_PriceGroup_ID); } set { FieldSet(value, __k_PriceGroup_ID); } }

        public string LineDisc { get { return (string)Field(__k_LineDisc_ID); } set { FieldSet(value, __k_LineDisc_ID); } }

        public string name() { return DirPartyTable.findRec(Party).Name; }

        public LogisticsPostalAddress postalAddress() { return DirPartyTable.findRec(Party).postalAddress(); }

        public string email() { return DirPartyTable.findRec(Party).email(); }

        public string phone() { return DirPartyTable.findRec(Party).phone(); }

        public string telefax() { return DirPartyTable.findRec(Party).telefax(); }

        public static CustTable find(string _accountNum) { return StandardFind.First(new CustTable(), __k_AccountNum_ID, _accountNum); }

        public static CustTable findByPartyRecId(long _party) { return StandardFind.First(new CustTable(), __k_Party_ID, _party); }
    }

    public class VendTable : Common
    {
        public static readonly int __k_VendTableId = PredefinedFunctions.Tablename2id("VendTable");
        public static readonly int __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "AccountNum");
        public static readonly int __k_Party_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "Party");

        public VendTable() : base(__k_VendTableId) { }

        public override int __tablehandle() { return __k_VendTableId; }

        public string AccountNum { get { return (string)Field(__k_AccountNum_ID); } set { FieldSet(value, __k_AccountNum_ID); } }

        public long Party { get { return (long)Field(__k_Party_ID); } set { FieldSet(value, __k_Party_ID); } }

        public string name() { return DirPartyTable.findRec(Party).Name; }

        public LogisticsPostalAddress postalAddress() { return DirPartyTable.findRec(Party).postalAddress(); }

        public string countryRegionId() { return postalAddress().CountryRegionId; }

        public string email() { return DirPartyTable.findRec(Party).email(); }

        public string phone() { return DirPartyTable.findRec(Party).phone(); }

        public string telefax() { return DirPartyTable.findRec(Party).telefax(); }

        public string url() { return DirPartyTable.findRec(Party).url(); }
    }


    public class DirPartyTable : Common
    {
        public static readonly int __k_DirPartyTableId = PredefinedFunctions.Tablename2id("DirPartyTable");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyTableId, "Name");
        public static readonly int __k_PrimaryAddressLocation_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyTableId, "PrimaryAddressLocation");
        public static readonly int __k_PrimaryContactEmail_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyTableId, "PrimaryContactEmail");
        public static readonly int __k_PrimaryContactPhone_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyTableId, "PrimaryContactPhone");
        public static readonly int __k_PrimaryContactFax_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyTableId, "PrimaryContactFax");
        public static readonly int __k_PrimaryContactURL_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyTableId, "PrimaryContactURL");

        public DirPartyTable() : base(__k_DirPartyTableId) { }

        public override int __tablehandle() { return __k_DirPartyTableId; }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }

        public long PrimaryAddressLocation { get { return (long)Field(__k_PrimaryAddressLocation_ID); } set { FieldSet(value, __k_PrimaryAddressLocation_ID); } }

        public long PrimaryContactEmail { get { return (long)Field(__k_PrimaryContactEmail_ID); } set { FieldSet(value, __k_PrimaryContactEmail_ID); } }

        public long PrimaryContactPhone { get { return (long)Field(__k_PrimaryContactPhone_ID); } set { FieldSet(value, __k_PrimaryContactPhone_ID); } }

        public long PrimaryContactFax { get { return (long)Field(__k_PrimaryContactFax_ID); } set { FieldSet(value, __k_PrimaryContactFax_ID); } }

        public long PrimaryContactURL { get { return (long)Field(__k_PrimaryContactURL_ID); } set { FieldSet(value, __k_PrimaryContactURL_ID); } }

        public static DirPartyTable findRec(long _recId) { return StandardFind.First(new DirPartyTable(), XppMetadata.RecIdFieldId, _recId); }

        /// <summary>The postal address of the party's primary address location.</summary>
        public LogisticsPostalAddress postalAddress() { return LogisticsPostalAddress.findByLocation(PrimaryAddressLocation); }

        public string email() { return LogisticsElectronicAddress.findRecId(PrimaryContactEmail).Locator; }

        public string phone() { return LogisticsElectronicAddress.findRecId(PrimaryContactPhone).Locator; }

        public string telefax() { return LogisticsElectronicAddress.findRecId(PrimaryContactFax).Locator; }

        public string url() { return LogisticsElectronicAddress.findRecId(PrimaryContactURL).Locator; }
    }

    public class DirPartyLocation : Common
    {
        public static readonly int __k_DirPartyLocationId = PredefinedFunctions.Tablename2id("DirPartyLocation");
        public static readonly int __k_Party_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyLocationId, "Party");
        public static readonly int __k_Location_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyLocationId, "Location");
        public static readonly int __k_IsPrimary_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyLocationId, "IsPrimary");

        public DirPartyLocation() : base(__k_DirPartyLocationId) { }

        public override int __tablehandle() { return __k_DirPartyLocationId; }

        public long Party { get { return (long)Field(__k_Party_ID); } set { FieldSet(value, __k_Party_ID); } }

        public long Location { get { return (long)Field(__k_Location_ID); } set { FieldSet(value, __k_Location_ID); } }

        public NoYes IsPrimary { get { return (NoYes)Field(__k_IsPrimary_ID); } set { FieldSet(value, __k_IsPrimary_ID); } }
    }

    public class DirPartyLocationRole : Common
    {
        public static readonly int __k_DirPartyLocationRoleId = PredefinedFunctions.Tablename2id("DirPartyLocationRole");
        public static readonly int __k_PartyLocation_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyLocationRoleId, "PartyLocation");
        public static readonly int __k_LocationRole_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyLocationRoleId, "LocationRole");

        public DirPartyLocationRole() : base(__k_DirPartyLocationRoleId) { }

        public override int __tablehandle() { return __k_DirPartyLocationRoleId; }

        public long PartyLocation { get { return (long)Field(__k_PartyLocation_ID); } set { FieldSet(value, __k_PartyLocation_ID); } }

        public long LocationRole { get { return (long)Field(__k_LocationRole_ID); } set { FieldSet(value, __k_LocationRole_ID); } }
    }

    public class LogisticsLocation : Common
    {
        public static readonly int __k_LogisticsLocationId = PredefinedFunctions.Tablename2id("LogisticsLocation");
        public static readonly int __k_Description_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsLocationId, "Description");
        public static readonly int __k_ParentLocation_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsLocationId, "ParentLocation");

        public LogisticsLocation() : base(__k_LogisticsLocationId) { }

        public override int __tablehandle() { return __k_LogisticsLocationId; }

        public string Description { get { return (string)Field(__k_Description_ID); } set { FieldSet(value, __k_Description_ID); } }

        public long ParentLocation { get { return (long)Field(__k_ParentLocation_ID); } set { FieldSet(value, __k_ParentLocation_ID); } }
    }

    public class LogisticsLocationRole : Common
    {
        public static readonly int __k_LogisticsLocationRoleId = PredefinedFunctions.Tablename2id("LogisticsLocationRole");
        public static readonly int __k_Type_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsLocationRoleId, "Type");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsLocationRoleId, "Name");

        public LogisticsLocationRole() : base(__k_LogisticsLocationRoleId) { }

        public override int __tablehandle() { return __k_LogisticsLocationRoleId; }

        public LogisticsLocationRoleType Type { get { return (LogisticsLocationRoleType)Field(__k_Type_ID); } set { FieldSet(value, __k_Type_ID); } }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }

        public static LogisticsLocationRole findBytype(LogisticsLocationRoleType _type) { return StandardFind.First(new LogisticsLocationRole(), __k_Type_ID, _type); }
    }

    public class LogisticsPostalAddress : Common
    {
        public static readonly int __k_LogisticsPostalAddressId = PredefinedFunctions.Tablename2id("LogisticsPostalAddress");
        public static readonly int __k_Street_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "Street");
        public static readonly int __k_City_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "City");
        public static readonly int __k_State_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "State");
        public static readonly int __k_CountryRegionId_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "CountryRegionId");
        public static readonly int __k_ZipCode_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "ZipCode");
        public static readonly int __k_Location_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "Location");
        public static readonly int __k_Address_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "Address");
        public static readonly int __k_County_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsPostalAddressId, "County");

        public LogisticsPostalAddress() : base(__k_LogisticsPostalAddressId) { }

        public override int __tablehandle() { return __k_LogisticsPostalAddressId; }

        public string Street { get { return (string)Field(__k_Street_ID); } set { FieldSet(value, __k_Street_ID); } }

        public string City { get { return (string)Field(__k_City_ID); } set { FieldSet(value, __k_City_ID); } }

        public string State { get { return (string)Field(__k_State_ID); } set { FieldSet(value, __k_State_ID); } }

        public string CountryRegionId { get { return (string)Field(__k_CountryRegionId_ID); } set { FieldSet(value, __k_CountryRegionId_ID); } }

        public string ZipCode { get { return (string)Field(__k_ZipCode_ID); } set { FieldSet(value, __k_ZipCode_ID); } }

        public long Location { get { return (long)Field(__k_Location_ID); } set { FieldSet(value, __k_Location_ID); } }

        /// <summary>The whole address as one text.</summary>
        public string Address { get { return (string)Field(__k_Address_ID); } set { FieldSet(value, __k_Address_ID); } }

        public string County { get { return (string)Field(__k_County_ID); } set { FieldSet(value, __k_County_ID); } }

        public static LogisticsPostalAddress findByLocation(long _location) { return StandardFind.First(new LogisticsPostalAddress(), __k_Location_ID, _location); }

        public static LogisticsPostalAddress findRecId(long _recId) { return StandardFind.First(new LogisticsPostalAddress(), XppMetadata.RecIdFieldId, _recId); }
    }

    public class LogisticsElectronicAddress : Common
    {
        public static readonly int __k_LogisticsElectronicAddressId = PredefinedFunctions.Tablename2id("LogisticsElectronicAddress");
        public static readonly int __k_Location_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsElectronicAddressId, "Location");
        public static readonly int __k_Type_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsElectronicAddressId, "Type");
        public static readonly int __k_Locator_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsElectronicAddressId, "Locator");

        public LogisticsElectronicAddress() : base(__k_LogisticsElectronicAddressId) { }

        public override int __tablehandle() { return __k_LogisticsElectronicAddressId; }

        public long Location { get { return (long)Field(__k_Location_ID); } set { FieldSet(value, __k_Location_ID); } }

        public LogisticsElectronicAddressMethodType Type { get { return (LogisticsElectronicAddressMethodType)Field(__k_Type_ID); } set { FieldSet(value, __k_Type_ID); } }

        public string Locator { get { return (string)Field(__k_Locator_ID); } set { FieldSet(value, __k_Locator_ID); } }

        public static LogisticsElectronicAddress findRecId(long _recId) { return StandardFind.First(new LogisticsElectronicAddress(), XppMetadata.RecIdFieldId, _recId); }
    }

    public class LogisticsElectronicAddressRole : Common
    {
        public static readonly int __k_LogisticsElectronicAddressRoleId = PredefinedFunctions.Tablename2id("LogisticsElectronicAddressRole");
        public static readonly int __k_ElectronicAddress_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsElectronicAddressRoleId, "ElectronicAddress");
        public static readonly int __k_LocationRole_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsElectronicAddressRoleId, "LocationRole");

        public LogisticsElectronicAddressRole() : base(__k_LogisticsElectronicAddressRoleId) { }

        public override int __tablehandle() { return __k_LogisticsElectronicAddressRoleId; }

        public long ElectronicAddress { get { return (long)Field(__k_ElectronicAddress_ID); } set { FieldSet(value, __k_ElectronicAddress_ID); } }

        public long LocationRole { get { return (long)Field(__k_LocationRole_ID); } set { FieldSet(value, __k_LocationRole_ID); } }
    }

    public class CompanyInfo : Common
    {
        public static readonly int __k_CompanyInfoId = PredefinedFunctions.Tablename2id("CompanyInfo");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_CompanyInfoId, "Name");

        public CompanyInfo() : base(__k_CompanyInfoId) { }

        public override int __tablehandle() { return __k_CompanyInfoId; }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }

        /// <summary>
        /// The runtime's CompanyInfo::find selects the legal entity of the current company, whereas
        /// this stub passes field id 0 and a null value, so it does not filter by the current
        /// company.
        /// </summary>
        public static CompanyInfo find() { return StandardFind.First(new CompanyInfo(), 0, null); }
    }

    public class TaxGroupData : Common
    {
        public static readonly int __k_TaxGroupDataId = PredefinedFunctions.Tablename2id("TaxGroupData");
        public static readonly int __k_TaxGroup_ID = PredefinedFunctions.Fieldname2id(__k_TaxGroupDataId, "TaxGroup");
        public static readonly int __k_TaxCode_ID = PredefinedFunctions.Fieldname2id(__k_TaxGroupDataId, "TaxCode");

        public TaxGroupData() : base(__k_TaxGroupDataId) { }

        public override int __tablehandle() { return __k_TaxGroupDataId; }

        public string TaxGroup { get { return (string)Field(__k_TaxGroup_ID); } set { FieldSet(value, __k_TaxGroup_ID); } }

        public string TaxCode { get { return (string)Field(__k_TaxCode_ID); } set { FieldSet(value, __k_TaxCode_ID); } }
    }

    public class TaxData : Common
    {
        public static readonly int __k_TaxDataId = PredefinedFunctions.Tablename2id("TaxData");
        public static readonly int __k_TaxCode_ID = PredefinedFunctions.Fieldname2id(__k_TaxDataId, "TaxCode");
        public static readonly int __k_TaxFromDate_ID = PredefinedFunctions.Fieldname2id(__k_TaxDataId, "TaxFromDate");
        public static readonly int __k_TaxToDate_ID = PredefinedFunctions.Fieldname2id(__k_TaxDataId, "TaxToDate");
        public static readonly int __k_TaxValue_ID = PredefinedFunctions.Fieldname2id(__k_TaxDataId, "TaxValue");

        public TaxData() : base(__k_TaxDataId) { }

        public override int __tablehandle() { return __k_TaxDataId; }

        public string TaxCode { get { return (string)Field(__k_TaxCode_ID); } set { FieldSet(value, __k_TaxCode_ID); } }

        public Date TaxFromDate { get { return (Date)Field(__k_TaxFromDate_ID); } set { FieldSet(value, __k_TaxFromDate_ID); } }

        public Date TaxToDate { get { return (Date)Field(__k_TaxToDate_ID); } set { FieldSet(value, __k_TaxToDate_ID); } }

        public decimal TaxValue { get { return (decimal)Field(__k_TaxValue_ID); } set { FieldSet(value, __k_TaxValue_ID); } }
    }

    public class TaxOnItem : Common
    {
        public static readonly int __k_TaxOnItemId = PredefinedFunctions.Tablename2id("TaxOnItem");
        public static readonly int __k_TaxItemGroup_ID = PredefinedFunctions.Fieldname2id(__k_TaxOnItemId, "TaxItemGroup");
        public static readonly int __k_TaxCode_ID = PredefinedFunctions.Fieldname2id(__k_TaxOnItemId, "TaxCode");

        public TaxOnItem() : base(__k_TaxOnItemId) { }

        public override int __tablehandle() { return __k_TaxOnItemId; }

        public string TaxItemGroup { get { return (string)Field(__k_TaxItemGroup_ID); } set { FieldSet(value, __k_TaxItemGroup_ID); } }

        public string TaxCode { get { return (string)Field(__k_TaxCode_ID); } set { FieldSet(value, __k_TaxCode_ID); } }

        public static bool exist(string _taxItemGroup, string _taxCode)
        {
            return StandardFind.First(new TaxOnItem(), __k_TaxItemGroup_ID, _taxItemGroup, __k_TaxCode_ID, _taxCode).RecId != 0;
        }
    }
}

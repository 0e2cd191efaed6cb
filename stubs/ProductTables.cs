// Stand-in for the ERP runtime: the standard product, category, price agreement and unit tables the product
// export reads, as plain table classes with only the fields the code touches, and the price search.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Trade agreement, category, unit, stock and attribute tables read their columns through Field
    /// and FieldSet by ids resolved from names, PriceDisc filters PriceDiscTable rows in memory to
    /// keep a single sales price or line discount, and UnitOfMeasureConverter scans
    /// UnitOfMeasureConversion rows for a direct factor between two units.
    /// </summary>
    public enum PriceDiscPartyCodeType { Table = 0, GroupId = 1, All = 2 }

    public enum PriceDiscProductCodeType { Table = 0, GroupId = 1, All = 2 }

    public enum ModuleInventCustVend { Cust = 1 }

    public enum TableGroupAll { Table = 0, GroupId = 1, All = 2 }

    public enum PriceType { PriceSales = 4, LineDiscSales = 5 }

    public enum EcoResCategoryNamedHierarchyRole { Procurement = 1 }

    public enum ItemNumAlternative { Always = 2 }

    public static partial class ExtensibleEnumValues
    {
        public static class PriceDiscPartyCodeType_Values
        {
            public static PriceDiscPartyCodeType Table => PriceDiscPartyCodeType.Table;

            public static PriceDiscPartyCodeType GroupId => PriceDiscPartyCodeType.GroupId;

            public static PriceDiscPartyCodeType All => PriceDiscPartyCodeType.All;
        }

        public static class PriceDiscProductCodeType_Values
        {
            public static PriceDiscProductCodeType Table => PriceDiscProductCodeType.Table;
        }

        public static class PriceType_Values
        {
            public static PriceType PriceSales => PriceType.PriceSales;
        }

        public static class ModuleInventCustVend_Values
        {
            public static ModuleInventCustVend Cust => ModuleInventCustVend.Cust;
        }

        public static class ModuleInventPurchSales_Values
        {
            public static ModuleInventPurchSales Invent => ModuleInventPurchSales.Invent;

            public static ModuleInventPurchSales Sales => ModuleInventPurchSales.Sales;
        }

        public static class ItemNumAlternative_Values
        {
            public static ItemNumAlternative Always => ItemNumAlternative.Always;
        }

        public static class EcoResCategoryNamedHierarchyRole_Values
        {
            public static EcoResCategoryNamedHierarchyRole Procurement => EcoResCategoryNamedHierarchyRole.Procurement;
        }
    }

    public class PriceDiscTable : Common
    {
        public static readonly int __k_PriceDiscTableId = PredefinedFunctions.Tablename2id("PriceDiscTable");
        public static readonly int __k_AccountCode_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "AccountCode");
        public static readonly int __k_AccountRelation_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "AccountRelation");
        public static readonly int __k_ItemCode_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "ItemCode");
        public static readonly int __k_ItemRelation_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "ItemRelation");
        public static readonly int __k_Module_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "Module");
        public static readonly int __k_relation_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "relation");
        public static readonly int __k_FromDate_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "FromDate");
        public static readonly int __k_ToDate_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "ToDate");
        public static readonly int __k_QuantityAmountFrom_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "QuantityAmountFrom");
        public static readonly int __k_QuantityAmountTo_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "QuantityAmountTo");
        public static readonly int __k_UnitId_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "UnitId");
        public static readonly int __k_Currency_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "Currency");
        public static readonly int __k_Amount_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "Amount");
        public static readonly int __k_Percent1_ID = PredefinedFunctions.Fieldname2id(__k_PriceDiscTableId, "Percent1");

        public PriceDiscTable() : base(__k_PriceDiscTableId) { }

        public override int __tablehandle() { return __k_PriceDiscTableId; }

        public PriceDiscPartyCodeType AccountCode { get { return (PriceDiscPartyCodeType)Field(__k_AccountCode_ID); } set { FieldSet(value, __k_AccountCode_ID); } }

        public string AccountRelation { get { return (string)Field(__k_AccountRelation_ID); } set { FieldSet(value, __k_AccountRelation_ID); } }

        public PriceDiscProductCodeType ItemCode { get { return (PriceDiscProductCodeType)Field(__k_ItemCode_ID); } set { FieldSet(value, __k_ItemCode_ID); } }

        public string ItemRelation { get { return (string)Field(__k_ItemRelation_ID); } set { FieldSet(value, __k_ItemRelation_ID); } }

        public ModuleInventCustVend Module { get { return (ModuleInventCustVend)Field(__k_Module_ID); } set { FieldSet(value, __k_Module_ID); } }

        public PriceType relation { get { return (PriceType)Field(__k_relation_ID); } set { FieldSet(value, __k_relation_ID); } }

        public Date FromDate { get { return (Date)Field(__k_FromDate_ID); } set { FieldSet(value, __k_FromDate_ID); } }

        public Date ToDate { get { return (Date)Field(__k_ToDate_ID); } set { FieldSet(value, __k_ToDate_ID); } }

        public decimal QuantityAmountFrom { get { return (decimal)Field(__k_QuantityAmountFrom_ID); } set { FieldSet(value, __k_QuantityAmountFrom_ID); } }

        public decimal QuantityAmountTo { get { return (decimal)Field(__k_QuantityAmountTo_ID); } set { FieldSet(value, __k_QuantityAmountTo_ID); } }

        public string UnitId { get { return (string)Field(__k_UnitId_ID); } set { FieldSet(value, __k_UnitId_ID); } }

        public string Currency { get { return (string)Field(__k_Currency_ID); } set { FieldSet(value, __k_Currency_ID); } }

        public decimal Amount { get { return (decimal)Field(__k_Amount_ID); } set { FieldSet(value, __k_Amount_ID); } }

        public decimal Percent1 { get { return (decimal)Field(__k_Percent1_ID); } set { FieldSet(value, __k_Percent1_ID); } }
    }

    public class EcoResCategory : Common
    {
        public static readonly int __k_EcoResCategoryId = PredefinedFunctions.Tablename2id("EcoResCategory");
        public static readonly int __k_CategoryHierarchy_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryId, "CategoryHierarchy");
        public static readonly int __k_IsActive_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryId, "IsActive");
        public static readonly int __k_Level_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryId, "Level");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryId, "Name");
        public static readonly int __k_ParentCategory_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryId, "ParentCategory");

        public EcoResCategory() : base(__k_EcoResCategoryId) { }

        public override int __tablehandle() { return __k_EcoResCategoryId; }

        public long CategoryHierarchy { get { return (long)Field(__k_CategoryHierarchy_ID); } set { FieldSet(value, __k_CategoryHierarchy_ID); } }

        public NoYes IsActive { get { return (NoYes)Field(__k_IsActive_ID); } set { FieldSet(value, __k_IsActive_ID); } }

        public int Level { get { return (int)Field(__k_Level_ID); } set { FieldSet(value, __k_Level_ID); } }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }

        public long ParentCategory { get { return (long)Field(__k_ParentCategory_ID); } set { FieldSet(value, __k_ParentCategory_ID); } }
    }

    /// <summary>A category hierarchy, looked up by name by the parameters entity.</summary>
    public class EcoResCategoryHierarchy : Common
    {
        public static readonly int __k_EcoResCategoryHierarchyId = PredefinedFunctions.Tablename2id("EcoResCategoryHierarchy");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryHierarchyId, "Name");

        public EcoResCategoryHierarchy() : base(__k_EcoResCategoryHierarchyId) { }

        public override int __tablehandle() { return __k_EcoResCategoryHierarchyId; }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }
    }

    /// <summary>A product relation type, looked up by name by the parameters entity.</summary>
    public class EcoResProductRelationType : Common
    {
        public static readonly int __k_EcoResProductRelationTypeId = PredefinedFunctions.Tablename2id("EcoResProductRelationType");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductRelationTypeId, "Name");

        public EcoResProductRelationType() : base(__k_EcoResProductRelationTypeId) { }

        public override int __tablehandle() { return __k_EcoResProductRelationTypeId; }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }
    }

    public class EcoResProductCategory : Common
    {
        public static readonly int __k_EcoResProductCategoryId = PredefinedFunctions.Tablename2id("EcoResProductCategory");
        public static readonly int __k_CategoryHierarchy_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductCategoryId, "CategoryHierarchy");
        public static readonly int __k_Category_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductCategoryId, "Category");
        public static readonly int __k_Product_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductCategoryId, "Product");
        public static readonly int __k_DWPrimary_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductCategoryId, "DWPrimary");

        public EcoResProductCategory() : base(__k_EcoResProductCategoryId) { }

        public override int __tablehandle() { return __k_EcoResProductCategoryId; }

        public long CategoryHierarchy { get { return (long)Field(__k_CategoryHierarchy_ID); } set { FieldSet(value, __k_CategoryHierarchy_ID); } }

        public long Category { get { return (long)Field(__k_Category_ID); } set { FieldSet(value, __k_Category_ID); } }

        public long Product { get { return (long)Field(__k_Product_ID); } set { FieldSet(value, __k_Product_ID); } }

        /// <summary>The connector's table extension field: the product's primary e-commerce category.</summary>
        public NoYes DWPrimary { get { return (NoYes)Field(__k_DWPrimary_ID); } set { FieldSet(value, __k_DWPrimary_ID); } }
    }

    public class EcoResCategoryHierarchyRole : Common
    {
        public static readonly int __k_EcoResCategoryHierarchyRoleId = PredefinedFunctions.Tablename2id("EcoResCategoryHierarchyRole");
        public static readonly int __k_CategoryHierarchy_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryHierarchyRoleId, "CategoryHierarchy");
        public static readonly int __k_NamedCategoryHierarchyRole_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryHierarchyRoleId, "NamedCategoryHierarchyRole");

        public EcoResCategoryHierarchyRole() : base(__k_EcoResCategoryHierarchyRoleId) { }

        public override int __tablehandle() { return __k_EcoResCategoryHierarchyRoleId; }

        public long CategoryHierarchy { get { return (long)Field(__k_CategoryHierarchy_ID); } set { FieldSet(value, __k_CategoryHierarchy_ID); } }

        public EcoResCategoryNamedHierarchyRole NamedCategoryHierarchyRole { get { return (EcoResCategoryNamedHierarchyRole)Field(__k_NamedCategoryHierarchyRole_ID); } set { FieldSet(value, __k_NamedCategoryHierarchyRole_ID); } }
    }

    public class EcoResCategoryTranslation : Common
    {
        public static readonly int __k_EcoResCategoryTranslationId = PredefinedFunctions.Tablename2id("EcoResCategoryTranslation");
        public static readonly int __k_Category_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryTranslationId, "Category");
        public static readonly int __k_LanguageId_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryTranslationId, "LanguageId");
        public static readonly int __k_FriendlyName_ID = PredefinedFunctions.Fieldname2id(__k_EcoResCategoryTranslationId, "FriendlyName");

        public EcoResCategoryTranslation() : base(__k_EcoResCategoryTranslationId) { }

        public override int __tablehandle() { return __k_EcoResCategoryTranslationId; }

        public long Category { get { return (long)Field(__k_Category_ID); } set { FieldSet(value, __k_Category_ID); } }

        public string LanguageId { get { return (string)Field(__k_LanguageId_ID); } set { FieldSet(value, __k_LanguageId_ID); } }

        public string FriendlyName { get { return (string)Field(__k_FriendlyName_ID); } set { FieldSet(value, __k_FriendlyName_ID); } }
    }

    public class EcoResProductRelationTable : Common
    {
        public static readonly int __k_EcoResProductRelationTableId = PredefinedFunctions.Tablename2id("EcoResProductRelationTable");
        public static readonly int __k_Product1_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductRelationTableId, "Product1");
        public static readonly int __k_Product2_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductRelationTableId, "Product2");
        public static readonly int __k_ProductRelationType_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductRelationTableId, "ProductRelationType");

        public EcoResProductRelationTable() : base(__k_EcoResProductRelationTableId) { }

        public override int __tablehandle() { return __k_EcoResProductRelationTableId; }

        public long Product1 { get { return (long)Field(__k_Product1_ID); } set { FieldSet(value, __k_Product1_ID); } }

        public long Product2 { get { return (long)Field(__k_Product2_ID); } set { FieldSet(value, __k_Product2_ID); } }

        public long ProductRelationType { get { return (long)Field(__k_ProductRelationType_ID); } set { FieldSet(value, __k_ProductRelationType_ID); } }
    }

    public class InventItemSalesSetup : Common
    {
        public static readonly int __k_InventItemSalesSetupId = PredefinedFunctions.Tablename2id("InventItemSalesSetup");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventItemSalesSetupId, "ItemId");
        public static readonly int __k_InventDimId_ID = PredefinedFunctions.Fieldname2id(__k_InventItemSalesSetupId, "InventDimId");
        public static readonly int __k_Stopped_ID = PredefinedFunctions.Fieldname2id(__k_InventItemSalesSetupId, "Stopped");

        public InventItemSalesSetup() : base(__k_InventItemSalesSetupId) { }

        public override int __tablehandle() { return __k_InventItemSalesSetupId; }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public string InventDimId { get { return (string)Field(__k_InventDimId_ID); } set { FieldSet(value, __k_InventDimId_ID); } }

        public NoYes Stopped { get { return (NoYes)Field(__k_Stopped_ID); } set { FieldSet(value, __k_Stopped_ID); } }
    }

    public class UnitOfMeasure : Common
    {
        public static readonly int __k_UnitOfMeasureId = PredefinedFunctions.Tablename2id("UnitOfMeasure");
        public static readonly int __k_Symbol_ID = PredefinedFunctions.Fieldname2id(__k_UnitOfMeasureId, "Symbol");

        public UnitOfMeasure() : base(__k_UnitOfMeasureId) { }

        public override int __tablehandle() { return __k_UnitOfMeasureId; }

        public string Symbol { get { return (string)Field(__k_Symbol_ID); } set { FieldSet(value, __k_Symbol_ID); } }

        public static UnitOfMeasure findBySymbol(string _symbol) { return StandardFind.First(new UnitOfMeasure(), __k_Symbol_ID, _symbol); }

        public static long unitOfMeasureIdBySymbol(string _symbol) { return findBySymbol(_symbol).RecId; }
    }

    public class InventParameters : Common
    {
        public static readonly int __k_InventParametersId = PredefinedFunctions.Tablename2id("InventParameters");
        public static readonly int __k_DefaultUnitId_ID = PredefinedFunctions.Fieldname2id(__k_InventParametersId, "DefaultUnitId");

        public InventParameters() : base(__k_InventParametersId) { }

        public override int __tablehandle() { return __k_InventParametersId; }

        public string DefaultUnitId { get { return (string)Field(__k_DefaultUnitId_ID); } set { FieldSet(value, __k_DefaultUnitId_ID); } }

        /// <summary>
        /// The runtime's parameters find creates the company's parameters record when none exists,
        /// while this stub only reads the first row.
        /// </summary>
        public static InventParameters find() { return StandardFind.First(new InventParameters(), 0, null); }
    }

    public class InventItemBarcode : Common
    {
        public static readonly int __k_InventItemBarcodeId = PredefinedFunctions.Tablename2id("InventItemBarcode");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventItemBarcodeId, "ItemId");
        public static readonly int __k_ItemBarCode_ID = PredefinedFunctions.Fieldname2id(__k_InventItemBarcodeId, "ItemBarCode");

        public InventItemBarcode() : base(__k_InventItemBarcodeId) { }

        public override int __tablehandle() { return __k_InventItemBarcodeId; }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public string ItemBarCode { get { return (string)Field(__k_ItemBarCode_ID); } set { FieldSet(value, __k_ItemBarCode_ID); } }
    }

    public class InventItemGroup : Common
    {
        public static readonly int __k_InventItemGroupId = PredefinedFunctions.Tablename2id("InventItemGroup");
        public static readonly int __k_ItemGroupId_ID = PredefinedFunctions.Fieldname2id(__k_InventItemGroupId, "ItemGroupId");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_InventItemGroupId, "Name");

        public InventItemGroup() : base(__k_InventItemGroupId) { }

        public override int __tablehandle() { return __k_InventItemGroupId; }

        public string ItemGroupId { get { return (string)Field(__k_ItemGroupId_ID); } set { FieldSet(value, __k_ItemGroupId_ID); } }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }
    }

    public class InventItemPrice : Common
    {
        public static readonly int __k_InventItemPriceId = PredefinedFunctions.Tablename2id("InventItemPrice");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventItemPriceId, "ItemId");
        public static readonly int __k_Price_ID = PredefinedFunctions.Fieldname2id(__k_InventItemPriceId, "Price");

        public InventItemPrice() : base(__k_InventItemPriceId) { }

        public override int __tablehandle() { return __k_InventItemPriceId; }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public decimal Price { get { return (decimal)Field(__k_Price_ID); } set { FieldSet(value, __k_Price_ID); } }
    }

    public class LanguageTable : Common
    {
        public static readonly int __k_LanguageTableId = PredefinedFunctions.Tablename2id("LanguageTable");
        public static readonly int __k_LanguageId_ID = PredefinedFunctions.Fieldname2id(__k_LanguageTableId, "LanguageId");

        public LanguageTable() : base(__k_LanguageTableId) { }

        public override int __tablehandle() { return __k_LanguageTableId; }

        public string LanguageId { get { return (string)Field(__k_LanguageId_ID); } set { FieldSet(value, __k_LanguageId_ID); } }
    }

    /// <summary>The search values of a price and discount search.</summary>
    public class PriceDiscParameters : XppObjectBase
    {
        /// <summary>
        /// PriceDisc in this stub never reads inventDim, whereas the runtime search also matches
        /// agreements on inventory dimensions.
        /// </summary>
        public InventDim inventDim = new InventDim();
        internal ModuleInventPurchSales ModuleType;
        internal string ItemId = "";
        internal string UnitId = "";
        internal Date PriceDiscDate;
        internal decimal Qty;
        internal string AccountNum = "";
        internal string CurrencyCode = "";

        public static PriceDiscParameters construct() { return new PriceDiscParameters(); }

        public void parmModuleType(ModuleInventPurchSales _moduleType) { ModuleType = _moduleType; }

        public void parmItemId(string _itemId) { ItemId = _itemId; }

        public void parmUnitID(string _unitId) { UnitId = _unitId; }

        public void parmPriceDiscDate(Date _date) { PriceDiscDate = _date; }

        public void parmQty(decimal _qty) { Qty = _qty; }

        public void parmAccountNum(string _accountNum) { AccountNum = _accountNum; }

        public void parmCurrencyCode(string _currencyCode) { CurrencyCode = _currencyCode; }
    }

    /// <summary>
    /// The trade agreement search: of the sales agreements for the item that are valid on the date and
    /// quantity, in the currency and unit, the one for the account beats the one for its group, which beats
    /// the one for all; without one, the item's sales price.
    /// </summary>
    public class PriceDisc : XppObjectBase
    {
        private readonly PriceDiscParameters parameters;
        private decimal salesPrice;
        internal decimal LineDiscPercent { get; private set; }

        private PriceDisc(PriceDiscParameters _parameters) { parameters = _parameters; }

        public static PriceDisc newFromPriceDiscParameters(PriceDiscParameters _parameters) { return new PriceDisc(_parameters); }

        public void findPrice(string _priceGroup)
        {
            PriceDiscTable agreement = Best(PriceType.PriceSales, parameters.ItemId, PriceDiscProductCodeType.Table, _priceGroup);
            salesPrice = agreement != null ? agreement.Amount : InventTableModule.find(parameters.ItemId, parameters.ModuleType).Price;
        }

        public void findLineDisc(string _itemLineDisc, string _custLineDisc)
        {
            PriceDiscTable agreement = Best(PriceType.LineDiscSales, parameters.ItemId, PriceDiscProductCodeType.Table, _custLineDisc)
                ?? Best(PriceType.LineDiscSales, _itemLineDisc, PriceDiscProductCodeType.GroupId, _custLineDisc);
            // Only Percent1 is taken here, while the runtime line discount also combines the
            // agreement's second percentage and its discount amount.
            LineDiscPercent = agreement != null ? agreement.Percent1 : 0m;
        }

        public decimal price() { return salesPrice; }

        /// <summary>
        /// The runtime search also honours the price and discount activation settings and the
        /// find-next flag on agreements, which can carry the search on past the first level that
        /// matches; this stub ignores both and keeps a single row by ordering.
        /// </summary>
        private PriceDiscTable Best(PriceType _relation, string _itemRelation, PriceDiscProductCodeType _itemCode, string _accountGroup)
        {
            var found = new List<PriceDiscTable>();
            PriceDiscTable table = new PriceDiscTable();
            table.Search(PriceDiscTable.__k_PriceDiscTableId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(table, PriceDiscTable.__k_relation_ID), new valueNode(_relation), binNode.Equal),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(table, PriceDiscTable.__k_ItemRelation_ID), new valueNode(_itemRelation), binNode.Equal), binNode.And), table);
            while (table.NextRec())
            {
                bool account = (table.AccountCode == PriceDiscPartyCodeType.Table && XppCompare.AreEqual(table.AccountRelation, parameters.AccountNum))
                    || (table.AccountCode == PriceDiscPartyCodeType.GroupId && XppCompare.AreEqual(table.AccountRelation, _accountGroup))
                    || table.AccountCode == PriceDiscPartyCodeType.All;
                bool dates = (table.FromDate.IsNull || XppCompare.Compare(table.FromDate, parameters.PriceDiscDate) <= 0)
                    && (table.ToDate.IsNull || XppCompare.Compare(table.ToDate, parameters.PriceDiscDate) >= 0);
                bool quantity = table.QuantityAmountFrom <= parameters.Qty && (table.QuantityAmountTo == 0 || parameters.Qty < table.QuantityAmountTo);
                bool currency = table.Currency == "" || XppCompare.AreEqual(table.Currency, parameters.CurrencyCode);
                bool unit = table.UnitId == "" || XppCompare.AreEqual(table.UnitId, parameters.UnitId);
                if (table.ItemCode == _itemCode && account && dates && quantity && currency && unit) found.Add((PriceDiscTable)table.data());
            }
            return found.OrderBy(t => t.AccountCode).ThenByDescending(t => t.QuantityAmountFrom).FirstOrDefault();
        }
    }

    public class UnitOfMeasureConversion : Common
    {
        public static readonly int __k_UnitOfMeasureConversionId = PredefinedFunctions.Tablename2id("UnitOfMeasureConversion");
        public static readonly int __k_FromUnitOfMeasure_ID = PredefinedFunctions.Fieldname2id(__k_UnitOfMeasureConversionId, "FromUnitOfMeasure");
        public static readonly int __k_ToUnitOfMeasure_ID = PredefinedFunctions.Fieldname2id(__k_UnitOfMeasureConversionId, "ToUnitOfMeasure");
        public static readonly int __k_Product_ID = PredefinedFunctions.Fieldname2id(__k_UnitOfMeasureConversionId, "Product");
        public static readonly int __k_Factor_ID = PredefinedFunctions.Fieldname2id(__k_UnitOfMeasureConversionId, "Factor");

        public UnitOfMeasureConversion() : base(__k_UnitOfMeasureConversionId) { }

        public override int __tablehandle() { return __k_UnitOfMeasureConversionId; }

        public long FromUnitOfMeasure { get { return (long)Field(__k_FromUnitOfMeasure_ID); } set { FieldSet(value, __k_FromUnitOfMeasure_ID); } }

        public long ToUnitOfMeasure { get { return (long)Field(__k_ToUnitOfMeasure_ID); } set { FieldSet(value, __k_ToUnitOfMeasure_ID); } }

        public long Product { get { return (long)Field(__k_Product_ID); } set { FieldSet(value, __k_Product_ID); } }

        public decimal Factor { get { return (decimal)Field(__k_Factor_ID); } set { FieldSet(value, __k_Factor_ID); } }
    }

    public class InventSum : Common
    {
        public static readonly int __k_InventSumId = PredefinedFunctions.Tablename2id("InventSum");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventSumId, "ItemId");
        public static readonly int __k_AvailPhysical_ID = PredefinedFunctions.Fieldname2id(__k_InventSumId, "AvailPhysical");
        public static readonly int __k_Closed_ID = PredefinedFunctions.Fieldname2id(__k_InventSumId, "Closed");

        public InventSum() : base(__k_InventSumId) { }

        public override int __tablehandle() { return __k_InventSumId; }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public decimal AvailPhysical { get { return (decimal)Field(__k_AvailPhysical_ID); } set { FieldSet(value, __k_AvailPhysical_ID); } }

        public NoYes Closed { get { return (NoYes)Field(__k_Closed_ID); } set { FieldSet(value, __k_Closed_ID); } }
    }

    public class EcoResProductAttributeValue : Common
    {
        public static readonly int __k_EcoResProductAttributeValueId = PredefinedFunctions.Tablename2id("EcoResProductAttributeValue");
        public static readonly int __k_Product_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductAttributeValueId, "Product");
        public static readonly int __k_Attribute_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductAttributeValueId, "Attribute");
        public static readonly int __k_Value_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductAttributeValueId, "Value");

        public EcoResProductAttributeValue() : base(__k_EcoResProductAttributeValueId) { }

        public override int __tablehandle() { return __k_EcoResProductAttributeValueId; }

        public long Product { get { return (long)Field(__k_Product_ID); } set { FieldSet(value, __k_Product_ID); } }

        public long Attribute { get { return (long)Field(__k_Attribute_ID); } set { FieldSet(value, __k_Attribute_ID); } }

        public long Value { get { return (long)Field(__k_Value_ID); } set { FieldSet(value, __k_Value_ID); } }
    }

    public class EcoResAttribute : Common
    {
        public static readonly int __k_EcoResAttributeId = PredefinedFunctions.Tablename2id("EcoResAttribute");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_EcoResAttributeId, "Name");

        public EcoResAttribute() : base(__k_EcoResAttributeId) { }

        public override int __tablehandle() { return __k_EcoResAttributeId; }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }

        public static EcoResAttribute find(long _recId) { return StandardFind.First(new EcoResAttribute(), XppMetadata.RecIdFieldId, _recId); }
    }

    public class EcoResValue : Common
    {
        public static readonly int __k_EcoResValueId = PredefinedFunctions.Tablename2id("EcoResValue");
        public static readonly int __k_TextValue_ID = PredefinedFunctions.Fieldname2id(__k_EcoResValueId, "TextValue");

        public EcoResValue() : base(__k_EcoResValueId) { }

        public override int __tablehandle() { return __k_EcoResValueId; }

        public string TextValue { get { return (string)Field(__k_TextValue_ID); } set { FieldSet(value, __k_TextValue_ID); } }

        public static EcoResValue find(long _recId) { return StandardFind.First(new EcoResValue(), XppMetadata.RecIdFieldId, _recId); }

        /// <summary>
        /// The runtime's value() depends on the value's type, such as text, integer, decimal, date
        /// or boolean, while this stub always returns the text field.
        /// </summary>
        public string value() { return TextValue; }
    }

    public static class UnitOfMeasureConverter
    {
        /// <summary>
        /// Converts a quantity between two units through UnitOfMeasureConversion rows. A row kept
        /// for the product is preferred to a general one (Product 0); a row stored the other way
        /// round divides instead of multiplying. Equal units return the value unchanged; units without a
        /// conversion raise an infolog error, as the runtime does.
        /// </summary>
        public static decimal convert(decimal _value, long _fromUnit, long _toUnit, NoYes _roundAbsolute, long _product, NoYes _applyRounding)
        {
            if (_fromUnit == _toUnit)
            {
                return _value;
            }
            foreach (long product in new[] { _product, 0L })
            {
                UnitOfMeasureConversion conversion = new UnitOfMeasureConversion();
                conversion.Search(UnitOfMeasureConversion.__k_UnitOfMeasureConversionId);
                while (conversion.NextRec())
                {
                    if (conversion.Product != product || conversion.Factor == 0m)
                    {
                        continue;
                    }
                    if (conversion.FromUnitOfMeasure == _fromUnit && conversion.ToUnitOfMeasure == _toUnit)
                    {
                        return _value * conversion.Factor;
                    }
                    if (conversion.FromUnitOfMeasure == _toUnit && conversion.ToUnitOfMeasure == _fromUnit)
                    {
                        return _value / conversion.Factor;
                    }
                }
            }
            throw XppExceptions.Throw((int)Global.error(string.Format("No conversion from unit {0} to unit {1}.", _fromUnit, _toUnit)));
        }
    }
}

// Stand-in for the ERP runtime: the standard sales, invoice, charges, item and inventory tables and the
// order totals, tax, number sequence and party address classes the sales order export and import use, as
// plain in-memory versions with only the members the code calls.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Imitates the sales order, invoice, charge, item, inventory dimension, tax, number sequence
    /// and party address classes of the ERP. Each table is a Common subclass whose properties read
    /// and write fields by ids resolved once from table and field names, and whose finders return
    /// the first row StandardFind.First matches. SalesLine.createLine and
    /// SalesTable.updateFinalDisc set LineAmount, which SalesTotals, TaxSales and
    /// TaxTmpWorkTransForm then read back through the lines of an order. Charges come from
    /// MarkupTrans rows tied to the order by its table id and RecId. Tax is the sum of the valid
    /// percentages of the codes a tax group and an item tax group share, and each number a sequence
    /// hands out is kept as a counter row.
    /// </summary>
    public enum SalesStatus { Backorder = 1, Invoiced = 3 }

    public enum SalesType { Journal = 0, Sales = 3 }

    public enum SalesUpdate { All = 0 }

    public enum TaxModuleType { Sales = 1 }

    public enum MarkupModuleType { Cust = 1 }

    public enum ModuleInventPurchSales { Invent = 0, Sales = 2 }

    public static partial class ExtensibleEnumValues
    {
        public static class SalesStatus_Values
        {
            public static SalesStatus Invoiced => SalesStatus.Invoiced;
        }

        public static class SalesType_Values
        {
            public static SalesType Journal => SalesType.Journal;

            public static SalesType Sales => SalesType.Sales;
        }

        public static class SalesUpdate_Values
        {
            public static SalesUpdate All => SalesUpdate.All;
        }

        public static class TaxModuleType_Values
        {
            public static TaxModuleType Sales => TaxModuleType.Sales;
        }
    }

    public class SalesTable : Common
    {
        public static readonly int __k_SalesTableId = PredefinedFunctions.Tablename2id("SalesTable");
        public static readonly int __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "SalesId");
        public static readonly int __k_CustAccount_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "CustAccount");
        public static readonly int __k_CurrencyCode_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "CurrencyCode");
        public static readonly int __k_DlvMode_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "DlvMode");
        public static readonly int __k_PaymMode_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "PaymMode");
        public static readonly int __k_Email_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "Email");
        public static readonly int __k_DeliveryName_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "DeliveryName");
        public static readonly int __k_DeliveryPostalAddress_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "DeliveryPostalAddress");
        public static readonly int __k_SalesStatus_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "SalesStatus");
        public static readonly int __k_SalesType_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "SalesType");
        public static readonly int __k_InventSiteId_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "InventSiteId");
        public static readonly int __k_InventLocationId_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "InventLocationId");
        public static readonly int __k_ShipCarrierDeliveryContact_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "ShipCarrierDeliveryContact");
        public static readonly int __k_DWSalesId_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "DWSalesId");

        public SalesTable() : base(__k_SalesTableId) { }

        public override int __tablehandle() { return __k_SalesTableId; }

        public string SalesId { get { return (string)Field(__k_SalesId_ID); } set { FieldSet(value, __k_SalesId_ID); } }

        public string CustAccount { get { return (string)Field(__k_CustAccount_ID); } set { FieldSet(value, __k_CustAccount_ID); } }

        public string CurrencyCode { get { return (string)Field(__k_CurrencyCode_ID); } set { FieldSet(value, __k_CurrencyCode_ID); } }

        public string DlvMode { get { return (string)Field(__k_DlvMode_ID); } set { FieldSet(value, __k_DlvMode_ID); } }

        public string PaymMode { get { return (string)Field(__k_PaymMode_ID); } set { FieldSet(value, __k_PaymMode_ID); } }

        public string Email { get { return (string)Field(__k_Email_ID); } set { FieldSet(value, __k_Email_ID); } }

        public string DeliveryName { get { return (string)Field(__k_DeliveryName_ID); } set { FieldSet(value, __k_DeliveryName_ID); } }

        public long DeliveryPostalAddress { get { return (long)Field(__k_DeliveryPostalAddress_ID); } set { FieldSet(value, __k_DeliveryPostalAddress_ID); } }

        public SalesStatus SalesStatus { get { return (SalesStatus)Field(__k_SalesStatus_ID); } set { FieldSet(value, __k_SalesStatus_ID); } }

        public SalesType SalesType { get { return (SalesType)Field(__k_SalesType_ID); } set { FieldSet(value, __k_SalesType_ID); } }

        public string InventSiteId { get { return (string)Field(__k_InventSiteId_ID); } set { FieldSet(value, __k_InventSiteId_ID); } }

        public string InventLocationId { get { return (string)Field(__k_InventLocationId_ID); } set { FieldSet(value, __k_InventLocationId_ID); } }

        public string ShipCarrierDeliveryContact { get { return (string)Field(__k_ShipCarrierDeliveryContact_ID); } set { FieldSet(value, __k_ShipCarrierDeliveryContact_ID); } }

        /// <summary>The connector's field on the sales order (the web order id), which DWSalesOrder sets and reads by name.</summary>
        public string DWSalesId { get { return (string)Field(__k_DWSalesId_ID); } set { FieldSet(value, __k_DWSalesId_ID); } }

        /// <summary>
        /// _forUpdate is ignored in this stub, while the real find selects the record for update
        /// when it is true.
        /// </summary>
        public static SalesTable find(string _salesId, bool _forUpdate = false) { return StandardFind.First(new SalesTable(), __k_SalesId_ID, _salesId); }

        public void initValue(SalesType _salesType)
        {
            // Beyond the plain initValue, this stub sets only the sales type and the Backorder
            // status, while the real method fills in many more of the order's defaults.
            initValue();
            SalesType = _salesType;
            SalesStatus = SalesStatus.Backorder;
        }

        /// <summary>Takes the order's defaults from its customer.</summary>
        public void initFromCustTable()
        {
            // Only currency, mode of delivery and warehouse are copied here, while the real method
            // takes many more of the customer's defaults, such as its payment terms.
            CustTable custTable = CustTable.find(CustAccount);
            CurrencyCode = custTable.Currency;
            DlvMode = custTable.DlvMode;
            InventLocationId = custTable.InventLocation;
        }

        /// <summary>A field was set: a new site clears a warehouse that belongs to another site.</summary>
        public void modifiedField(int _fieldId)
        {
            // Only a change of site is handled here, while the real method reacts to many fields.
            // For example, setting a site other than the site of the current warehouse empties
            // InventLocationId.
            if (_fieldId == __k_InventSiteId_ID && InventLocation.find(InventLocationId).InventSiteId != InventSiteId) InventLocationId = "";
        }

        /// <summary>An order needs an id and a customer that exists.</summary>
        public bool validateWrite()
        {
            // Only the id and the customer are checked here, while the real method also runs the
            // base validation and many further checks of the order.
            if (SalesId == "") Global.error("Sales order: the sales order id must be filled in.");
            else if (CustTable.find(CustAccount).RecId == 0) Global.error(PredefinedFunctions.strfmt("Customer account %1 does not exist.", CustAccount));
            else return true;
            return false;
        }

        /// <summary>Inserts the order; without _skipMarkup the customer's automatic charges would follow, and the stand-in keeps none.</summary>
        public void insert(bool _skipMarkup) { insert(); }

        /// <summary>Recomputes the order's lines from their quantities and prices.</summary>
        public void updateFinalDisc()
        {
            foreach (SalesLine salesLine in SalesTotals.Lines(this))
            {
                salesLine.LineAmount = salesLine.calcLineAmount();
                salesLine.update();
            }
        }
    }

    public class SalesLine : Common
    {
        public static readonly int __k_SalesLineId = PredefinedFunctions.Tablename2id("SalesLine");
        public static readonly int __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "SalesId");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "ItemId");
        public static readonly int __k_InventDimId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "InventDimId");
        public static readonly int __k_SalesQty_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "SalesQty");
        public static readonly int __k_SalesPrice_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "SalesPrice");
        public static readonly int __k_SalesUnit_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "SalesUnit");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "Name");
        public static readonly int __k_TaxGroup_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "TaxGroup");
        public static readonly int __k_TaxItemGroup_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "TaxItemGroup");
        public static readonly int __k_CurrencyCode_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "CurrencyCode");
        public static readonly int __k_LineAmount_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "LineAmount");
        public static readonly int __k_LinePercent_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "LinePercent");

        public SalesLine() : base(__k_SalesLineId) { }

        public override int __tablehandle() { return __k_SalesLineId; }

        public string SalesId { get { return (string)Field(__k_SalesId_ID); } set { FieldSet(value, __k_SalesId_ID); } }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public string InventDimId { get { return (string)Field(__k_InventDimId_ID); } set { FieldSet(value, __k_InventDimId_ID); } }

        public decimal SalesQty { get { return (decimal)Field(__k_SalesQty_ID); } set { FieldSet(value, __k_SalesQty_ID); } }

        public decimal SalesPrice { get { return (decimal)Field(__k_SalesPrice_ID); } set { FieldSet(value, __k_SalesPrice_ID); } }

        public string SalesUnit { get { return (string)Field(__k_SalesUnit_ID); } set { FieldSet(value, __k_SalesUnit_ID); } }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }

        public string TaxGroup { get { return (string)Field(__k_TaxGroup_ID); } set { FieldSet(value, __k_TaxGroup_ID); } }

        public string TaxItemGroup { get { return (string)Field(__k_TaxItemGroup_ID); } set { FieldSet(value, __k_TaxItemGroup_ID); } }

        public string CurrencyCode { get { return (string)Field(__k_CurrencyCode_ID); } set { FieldSet(value, __k_CurrencyCode_ID); } }

        public decimal LineAmount { get { return (decimal)Field(__k_LineAmount_ID); } set { FieldSet(value, __k_LineAmount_ID); } }

        public decimal LinePercent { get { return (decimal)Field(__k_LinePercent_ID); } set { FieldSet(value, __k_LinePercent_ID); } }

        /// <summary>The line amount in the company currency without tax; the stand-in has one currency.</summary>
        public decimal lineAmountMSTExclTax() { return LineAmount; }

        /// <summary>
        /// The real calculation also takes the price unit and a line discount amount into account.
        /// Here 4 at 12.50 with a LinePercent of 10 gives 4 × 12.50 × 90 / 100 = 45.
        /// </summary>
        internal decimal calcLineAmount() { return SalesQty * SalesPrice * (100 - LinePercent) / 100; }

        /// <summary>Takes the item's name, sales price and item tax group.</summary>
        public void initFromInventTable(InventTable _inventTable)
        {
            InventTableModule sales = InventTableModule.find(_inventTable.ItemId, ModuleInventPurchSales.Sales);
            Name = _inventTable.itemName();
            SalesPrice = sales.Price;
            TaxItemGroup = sales.TaxItemGroupId;
            if (SalesUnit == "") SalesUnit = sales.UnitId;
        }

        /// <summary>Creates the line on its order: the order's currency and the customer's tax group, the price and line discount of the trade agreements, then the line amount.</summary>
        public bool createLine(bool _validation, bool _initFromSalesTable, bool _initFromInventTable, bool _calcInventQty, bool _searchMarkup, bool _searchPrice, bool _checkReservation, bool _skipCreditLimitCheck, bool _ignoreSalesTableInventDim, bool _skipCWQtyCheck)
        {
            // Only _validation, _initFromSalesTable, _initFromInventTable and _searchPrice act in
            // this stub. The quantity calculation, charge search, reservation, credit limit,
            // dimension and catch-weight flags the real method uses are ignored, and the result is
            // true whenever no exception is thrown.
            SalesTable salesTable = SalesTable.find(SalesId);
            if (_validation && (salesTable.RecId == 0 || InventTable.find(ItemId).RecId == 0)) throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Sales line: order %1 or item %2 does not exist.", SalesId, ItemId)));
            if (_initFromSalesTable)
            {
                CurrencyCode = salesTable.CurrencyCode;
                TaxGroup = CustTable.find(salesTable.CustAccount).TaxGroup;
            }
            if (_initFromInventTable) initFromInventTable(InventTable.find(ItemId));
            if (_searchPrice)
            {
                CustTable custTable = CustTable.find(salesTable.CustAccount);
                PriceDiscParameters parameters = PriceDiscParameters.construct();
                parameters.parmModuleType(ModuleInventPurchSales.Sales);
                parameters.parmItemId(ItemId);
                parameters.parmUnitID(SalesUnit);
                parameters.parmPriceDiscDate(PredefinedFunctions.systemdateget());
                parameters.parmQty(SalesQty);
                parameters.parmAccountNum(salesTable.CustAccount);
                parameters.parmCurrencyCode(CurrencyCode);
                PriceDisc priceDisc = PriceDisc.newFromPriceDiscParameters(parameters);
                priceDisc.findPrice(custTable.PriceGroup);
                priceDisc.findLineDisc(InventTable.find(ItemId).salesLineDisc(), custTable.LineDisc);
                SalesPrice = priceDisc.price();
                LinePercent = priceDisc.LineDiscPercent;
            }
            LineAmount = calcLineAmount();
            insert();
            return true;
        }
    }

    public class CustInvoiceJour : Common
    {
        public static readonly int __k_CustInvoiceJourId = PredefinedFunctions.Tablename2id("CustInvoiceJour");
        public static readonly int __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "SalesId");
        public static readonly int __k_InvoicingName_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoicingName");
        public static readonly int __k_InvoiceAmount_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoiceAmount");
        public static readonly int __k_SumMarkup_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "SumMarkup");
        public static readonly int __k_SumTax_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "SumTax");
        public static readonly int __k_InvoicePostalAddress_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoicePostalAddress");
        public static readonly int __k_DeliveryPostalAddress_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "DeliveryPostalAddress");
        public static readonly int __k_DeliveryName_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "DeliveryName");

        public CustInvoiceJour() : base(__k_CustInvoiceJourId) { }

        public override int __tablehandle() { return __k_CustInvoiceJourId; }

        public string SalesId { get { return (string)Field(__k_SalesId_ID); } set { FieldSet(value, __k_SalesId_ID); } }

        public string InvoicingName { get { return (string)Field(__k_InvoicingName_ID); } set { FieldSet(value, __k_InvoicingName_ID); } }

        public decimal InvoiceAmount { get { return (decimal)Field(__k_InvoiceAmount_ID); } set { FieldSet(value, __k_InvoiceAmount_ID); } }

        public decimal SumMarkup { get { return (decimal)Field(__k_SumMarkup_ID); } set { FieldSet(value, __k_SumMarkup_ID); } }

        public decimal SumTax { get { return (decimal)Field(__k_SumTax_ID); } set { FieldSet(value, __k_SumTax_ID); } }

        public long InvoicePostalAddress { get { return (long)Field(__k_InvoicePostalAddress_ID); } set { FieldSet(value, __k_InvoicePostalAddress_ID); } }

        public long DeliveryPostalAddress { get { return (long)Field(__k_DeliveryPostalAddress_ID); } set { FieldSet(value, __k_DeliveryPostalAddress_ID); } }

        public string DeliveryName { get { return (string)Field(__k_DeliveryName_ID); } set { FieldSet(value, __k_DeliveryName_ID); } }

        public string invoiceName() { return InvoicingName; }
    }

    public class DlvMode : Common
    {
        public static readonly int __k_DlvModeId = PredefinedFunctions.Tablename2id("DlvMode");
        public static readonly int __k_Code_ID = PredefinedFunctions.Fieldname2id(__k_DlvModeId, "Code");
        public static readonly int __k_Txt_ID = PredefinedFunctions.Fieldname2id(__k_DlvModeId, "Txt");

        public DlvMode() : base(__k_DlvModeId) { }

        public override int __tablehandle() { return __k_DlvModeId; }

        public string Code { get { return (string)Field(__k_Code_ID); } set { FieldSet(value, __k_Code_ID); } }

        public string Txt { get { return (string)Field(__k_Txt_ID); } set { FieldSet(value, __k_Txt_ID); } }

        public static DlvMode find(string _code) { return StandardFind.First(new DlvMode(), __k_Code_ID, _code); }

        public static bool checkExist(string _code)
        {
            if (find(_code).RecId != 0) return true;
            Global.error(PredefinedFunctions.strfmt("Mode of delivery %1 does not exist.", _code));
            return false;
        }
    }

    public class SalesParameters : Common
    {
        public static readonly int __k_SalesParametersId = PredefinedFunctions.Tablename2id("SalesParameters");
        public static readonly int __k_OrderType_ID = PredefinedFunctions.Fieldname2id(__k_SalesParametersId, "OrderType");

        public SalesParameters() : base(__k_SalesParametersId) { }

        public override int __tablehandle() { return __k_SalesParametersId; }

        public SalesType OrderType { get { return (SalesType)Field(__k_OrderType_ID); } set { FieldSet(value, __k_OrderType_ID); } }

        public static SalesParameters find() { return StandardFind.First(new SalesParameters(), 0, null); }

        /// <summary>The number sequence of sales order ids.</summary>
        public static NumberSequenceReference numRefSalesId() { return new NumberSequenceReference("SalesId"); }
    }

    public class MarkupTable : Common
    {
        public static readonly int __k_MarkupTableId = PredefinedFunctions.Tablename2id("MarkupTable");
        public static readonly int __k_ModuleType_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTableId, "ModuleType");
        public static readonly int __k_MarkupCode_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTableId, "MarkupCode");

        public MarkupTable() : base(__k_MarkupTableId) { }

        public override int __tablehandle() { return __k_MarkupTableId; }

        public MarkupModuleType ModuleType { get { return (MarkupModuleType)Field(__k_ModuleType_ID); } set { FieldSet(value, __k_ModuleType_ID); } }

        public string MarkupCode { get { return (string)Field(__k_MarkupCode_ID); } set { FieldSet(value, __k_MarkupCode_ID); } }

        public static MarkupTable find(MarkupModuleType _moduleType, string _markupCode) { return StandardFind.First(new MarkupTable(), __k_ModuleType_ID, _moduleType, __k_MarkupCode_ID, _markupCode); }
    }

    public class MarkupTrans : Common
    {
        public static readonly int __k_MarkupTransId = PredefinedFunctions.Tablename2id("MarkupTrans");
        public static readonly int __k_TransTableId_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTransId, "TransTableId");
        public static readonly int __k_TransRecId_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTransId, "TransRecId");
        public static readonly int __k_LineNum_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTransId, "LineNum");
        public static readonly int __k_Value_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTransId, "Value");
        public static readonly int __k_MarkupCode_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTransId, "MarkupCode");
        public static readonly int __k_ModuleType_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTransId, "ModuleType");
        public static readonly int __k_CurrencyCode_ID = PredefinedFunctions.Fieldname2id(__k_MarkupTransId, "CurrencyCode");

        public MarkupTrans() : base(__k_MarkupTransId) { }

        public override int __tablehandle() { return __k_MarkupTransId; }

        public int TransTableId { get { return (int)Field(__k_TransTableId_ID); } set { FieldSet(value, __k_TransTableId_ID); } }

        public long TransRecId { get { return (long)Field(__k_TransRecId_ID); } set { FieldSet(value, __k_TransRecId_ID); } }

        public decimal LineNum { get { return (decimal)Field(__k_LineNum_ID); } set { FieldSet(value, __k_LineNum_ID); } }

        public decimal Value { get { return (decimal)Field(__k_Value_ID); } set { FieldSet(value, __k_Value_ID); } }

        public string MarkupCode { get { return (string)Field(__k_MarkupCode_ID); } set { FieldSet(value, __k_MarkupCode_ID); } }

        public MarkupModuleType ModuleType { get { return (MarkupModuleType)Field(__k_ModuleType_ID); } set { FieldSet(value, __k_ModuleType_ID); } }

        public string CurrencyCode { get { return (string)Field(__k_CurrencyCode_ID); } set { FieldSet(value, __k_CurrencyCode_ID); } }

        public void initFromMarkupTable(MarkupTable _markupTable)
        {
            MarkupCode = _markupTable.MarkupCode;
            ModuleType = _markupTable.ModuleType;
        }

        public void initFromSalesTable(SalesTable _salesTable) { CurrencyCode = _salesTable.CurrencyCode; }

        /// <summary>The highest line number of the charges on a record, or 0.</summary>
        public static decimal lastLineNum(int _tableId, long _recId)
        {
            return Lines(_tableId, _recId).Select(m => m.LineNum).DefaultIfEmpty(0m).Max();
        }

        /// <summary>The charges on a record.</summary>
        internal static List<MarkupTrans> Lines(int _tableId, long _recId)
        {
            var lines = new List<MarkupTrans>();
            MarkupTrans markupTrans = new MarkupTrans();
            markupTrans.Search(__k_MarkupTransId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(markupTrans, __k_TransTableId_ID), new valueNode(_tableId), binNode.Equal),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(markupTrans, __k_TransRecId_ID), new valueNode(_recId), binNode.Equal), binNode.And), markupTrans);
            while (markupTrans.NextRec()) lines.Add((MarkupTrans)markupTrans.data());
            return lines;
        }
    }

    public class MCRInventTable : Common
    {
        public static readonly int __k_MCRInventTableId = PredefinedFunctions.Tablename2id("MCRInventTable");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_MCRInventTableId, "ItemId");
        public static readonly int __k_DropShipment_ID = PredefinedFunctions.Fieldname2id(__k_MCRInventTableId, "DropShipment");
        public static readonly int __k_DefaultDropShipmentWarehouse_ID = PredefinedFunctions.Fieldname2id(__k_MCRInventTableId, "DefaultDropShipmentWarehouse");

        public MCRInventTable() : base(__k_MCRInventTableId) { }

        public override int __tablehandle() { return __k_MCRInventTableId; }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public NoYes DropShipment { get { return (NoYes)Field(__k_DropShipment_ID); } set { FieldSet(value, __k_DropShipment_ID); } }

        public string DefaultDropShipmentWarehouse { get { return (string)Field(__k_DefaultDropShipmentWarehouse_ID); } set { FieldSet(value, __k_DefaultDropShipmentWarehouse_ID); } }

        public static MCRInventTable findByItemId(string _itemId) { return StandardFind.First(new MCRInventTable(), __k_ItemId_ID, _itemId); }
    }

    public class InventLocation : Common
    {
        public static readonly int __k_InventLocationId = PredefinedFunctions.Tablename2id("InventLocation");
        public static readonly int __k_InventLocationId_ID = PredefinedFunctions.Fieldname2id(__k_InventLocationId, "InventLocationId");
        public static readonly int __k_InventSiteId_ID = PredefinedFunctions.Fieldname2id(__k_InventLocationId, "InventSiteId");

        public InventLocation() : base(__k_InventLocationId) { }

        public override int __tablehandle() { return __k_InventLocationId; }

        public string InventLocationId { get { return (string)Field(__k_InventLocationId_ID); } set { FieldSet(value, __k_InventLocationId_ID); } }

        public string InventSiteId { get { return (string)Field(__k_InventSiteId_ID); } set { FieldSet(value, __k_InventSiteId_ID); } }

        public static InventLocation find(string _inventLocationId) { return StandardFind.First(new InventLocation(), __k_InventLocationId_ID, _inventLocationId); }
    }

    public class InventDim : Common
    {
        public static readonly int __k_InventDimId = PredefinedFunctions.Tablename2id("InventDim");
        public static readonly int __k_inventDimId_ID = PredefinedFunctions.Fieldname2id(__k_InventDimId, "inventDimId");
        public static readonly int __k_InventSiteId_ID = PredefinedFunctions.Fieldname2id(__k_InventDimId, "InventSiteId");
        public static readonly int __k_InventLocationId_ID = PredefinedFunctions.Fieldname2id(__k_InventDimId, "InventLocationId");

        public InventDim() : base(__k_InventDimId) { }

        public override int __tablehandle() { return __k_InventDimId; }

        public string inventDimId { get { return (string)Field(__k_inventDimId_ID); } set { FieldSet(value, __k_inventDimId_ID); } }

        public string InventSiteId { get { return (string)Field(__k_InventSiteId_ID); } set { FieldSet(value, __k_InventSiteId_ID); } }

        public string InventLocationId { get { return (string)Field(__k_InventLocationId_ID); } set { FieldSet(value, __k_InventLocationId_ID); } }

        /// <summary>The dimension row with the same site and warehouse, made when there is none.</summary>
        public static InventDim findOrCreate(InventDim _inventDim)
        {
            // Rows are matched on site and warehouse only, while the real method matches on every
            // inventory dimension.
            InventDim inventDim = StandardFind.First(new InventDim(), __k_InventSiteId_ID, _inventDim.InventSiteId, __k_InventLocationId_ID, _inventDim.InventLocationId);
            if (inventDim.RecId == 0)
            {
                inventDim.InventSiteId = _inventDim.InventSiteId;
                inventDim.InventLocationId = _inventDim.InventLocationId;
                // The id comes from this stub's NumberSeq, so it is the reference name, a dash and
                // a six-digit counter.
                inventDim.inventDimId = NumberSeq.newGetNum(new NumberSequenceReference("InventDimId")).num();
                inventDim.insert();
            }
            return inventDim;
        }

        public new InventDim data() { return (InventDim)base.data(); }

        public static InventDim findOrCreateBlank() { return findOrCreate(new InventDim()); }
    }

    public class InventTable : Common
    {
        public static readonly int __k_InventTableId = PredefinedFunctions.Tablename2id("InventTable");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "ItemId");
        public static readonly int __k_NameAlias_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "NameAlias");
        public static readonly int __k_Product_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "Product");
        public static readonly int __k_AltItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "AltItemId");
        public static readonly int __k_UseAltItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "UseAltItemId");
        public static readonly int __k_UnitVolume_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "UnitVolume");
        public static readonly int __k_NetWeight_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "NetWeight");
        public static readonly int __k_PrimaryVendorId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "PrimaryVendorId");

        public InventTable() : base(__k_InventTableId) { }

        public override int __tablehandle() { return __k_InventTableId; }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public string NameAlias { get { return (string)Field(__k_NameAlias_ID); } set { FieldSet(value, __k_NameAlias_ID); } }

        public long Product { get { return (long)Field(__k_Product_ID); } set { FieldSet(value, __k_Product_ID); } }

        public string AltItemId { get { return (string)Field(__k_AltItemId_ID); } set { FieldSet(value, __k_AltItemId_ID); } }

        public ItemNumAlternative UseAltItemId { get { return (ItemNumAlternative)Field(__k_UseAltItemId_ID); } set { FieldSet(value, __k_UseAltItemId_ID); } }

        public decimal UnitVolume { get { return (decimal)Field(__k_UnitVolume_ID); } set { FieldSet(value, __k_UnitVolume_ID); } }

        public decimal NetWeight { get { return (decimal)Field(__k_NetWeight_ID); } set { FieldSet(value, __k_NetWeight_ID); } }

        public string PrimaryVendorId { get { return (string)Field(__k_PrimaryVendorId_ID); } set { FieldSet(value, __k_PrimaryVendorId_ID); } }

        public static InventTable find(string _itemId) { return StandardFind.First(new InventTable(), __k_ItemId_ID, _itemId); }

        public string itemName() { return productName(); }

        public string salesUnitId() { return InventTableModule.find(ItemId, ModuleInventPurchSales.Sales).UnitId; }

        public static InventTable findByProduct(long _product) { return StandardFind.First(new InventTable(), __k_Product_ID, _product); }

        /// <summary>The item's product name in the given language, else in any language, else its alias.</summary>
        public string productName(string _languageId = "")
        {
            EcoResProductTranslation translation = EcoResProductTranslation.find(Product, _languageId);
            return translation.Name != "" ? translation.Name : NameAlias;
        }

        public static string name(string _itemId) { return find(_itemId).productName(); }

        public string productDescription(string _languageId) { return EcoResProductTranslation.find(Product, _languageId).Description; }

        public string itemDescriptionOrName()
        {
            string description = EcoResProductTranslation.find(Product, "").Description;
            return description != "" ? description : productName();
        }

        public static long itemProduct(string _itemId) { return find(_itemId).Product; }

        public string salesLineDisc() { return InventTableModule.find(ItemId, ModuleInventPurchSales.Sales).LineDisc; }
    }

    public class InventTableModule : Common
    {
        public static readonly int __k_InventTableModuleId = PredefinedFunctions.Tablename2id("InventTableModule");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableModuleId, "ItemId");
        public static readonly int __k_ModuleType_ID = PredefinedFunctions.Fieldname2id(__k_InventTableModuleId, "ModuleType");
        public static readonly int __k_UnitId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableModuleId, "UnitId");
        public static readonly int __k_Price_ID = PredefinedFunctions.Fieldname2id(__k_InventTableModuleId, "Price");
        public static readonly int __k_TaxItemGroupId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableModuleId, "TaxItemGroupId");
        public static readonly int __k_LineDisc_ID = PredefinedFunctions.Fieldname2id(__k_InventTableModuleId, "LineDisc");

        public InventTableModule() : base(__k_InventTableModuleId) { }

        public override int __tablehandle() { return __k_InventTableModuleId; }

        public string ItemId { get { return (string)Field(__k_ItemId_ID); } set { FieldSet(value, __k_ItemId_ID); } }

        public ModuleInventPurchSales ModuleType { get { return (ModuleInventPurchSales)Field(__k_ModuleType_ID); } set { FieldSet(value, __k_ModuleType_ID); } }

        public string UnitId { get { return (string)Field(__k_UnitId_ID); } set { FieldSet(value, __k_UnitId_ID); } }

        public decimal Price { get { return (decimal)Field(__k_Price_ID); } set { FieldSet(value, __k_Price_ID); } }

        public string TaxItemGroupId { get { return (string)Field(__k_TaxItemGroupId_ID); } set { FieldSet(value, __k_TaxItemGroupId_ID); } }

        public string LineDisc { get { return (string)Field(__k_LineDisc_ID); } set { FieldSet(value, __k_LineDisc_ID); } }

        public static InventTableModule find(string _itemId, ModuleInventPurchSales _moduleType) { return StandardFind.First(new InventTableModule(), __k_ItemId_ID, _itemId, __k_ModuleType_ID, _moduleType); }
    }

    public class DirPartyPostalAddressView : Common
    {
        public static readonly int __k_DirPartyPostalAddressViewId = PredefinedFunctions.Tablename2id("DirPartyPostalAddressView");
        public static readonly int __k_Party_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "Party");
        public static readonly int __k_LocationName_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "LocationName");
        public static readonly int __k_IsPrimary_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "IsPrimary");
        public static readonly int __k_Street_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "Street");
        public static readonly int __k_City_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "City");
        public static readonly int __k_County_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "County");
        public static readonly int __k_State_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "State");
        public static readonly int __k_ZipCode_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "ZipCode");
        public static readonly int __k_CountryRegionId_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "CountryRegionId");
        public static readonly int __k__RecId_LogisticsPostalAddress_ID = PredefinedFunctions.Fieldname2id(__k_DirPartyPostalAddressViewId, "_RecId_LogisticsPostalAddress");

        public DirPartyPostalAddressView() : base(__k_DirPartyPostalAddressViewId) { }

        public override int __tablehandle() { return __k_DirPartyPostalAddressViewId; }

        public long Party { get { return (long)Field(__k_Party_ID); } set { FieldSet(value, __k_Party_ID); } }

        public string LocationName { get { return (string)Field(__k_LocationName_ID); } set { FieldSet(value, __k_LocationName_ID); } }

        public NoYes IsPrimary { get { return (NoYes)Field(__k_IsPrimary_ID); } set { FieldSet(value, __k_IsPrimary_ID); } }

        public string Street { get { return (string)Field(__k_Street_ID); } set { FieldSet(value, __k_Street_ID); } }

        public string City { get { return (string)Field(__k_City_ID); } set { FieldSet(value, __k_City_ID); } }

        public string County { get { return (string)Field(__k_County_ID); } set { FieldSet(value, __k_County_ID); } }

        public string State { get { return (string)Field(__k_State_ID); } set { FieldSet(value, __k_State_ID); } }

        public string ZipCode { get { return (string)Field(__k_ZipCode_ID); } set { FieldSet(value, __k_ZipCode_ID); } }

        public string CountryRegionId { get { return (string)Field(__k_CountryRegionId_ID); } set { FieldSet(value, __k_CountryRegionId_ID); } }

        public long _RecId_LogisticsPostalAddress { get { return (long)Field(__k__RecId_LogisticsPostalAddress_ID); } set { FieldSet(value, __k__RecId_LogisticsPostalAddress_ID); } }

        public void initFromPostalAddress(LogisticsPostalAddress _address)
        {
            Street = _address.Street;
            City = _address.City;
            County = _address.County;
            State = _address.State;
            ZipCode = _address.ZipCode;
            CountryRegionId = _address.CountryRegionId;
        }
    }


    /// <summary>The positions of the order totals in the container SalesTotals.displayFieldsServer answers.</summary>
    public static class TradeTotals
    {
        public static int posBalance() { return 1; }

        public static int posEndDisc() { return 2; }

        public static int posTaxTotal() { return 3; }

        public static int posMarkup() { return 4; }
    }

    /// <summary>The totals of a sales order: its lines' amounts, their tax and the order's charges.</summary>
    public class SalesTotals : XppObjectBase
    {
        private readonly SalesTable salesTable;
        private TaxSales taxSales;

        private SalesTotals(SalesTable _salesTable) { salesTable = _salesTable; }

        public static SalesTotals construct(SalesTable _salesTable) { return new SalesTotals(_salesTable); }

        public void calc() { taxSales = new TaxSales(Lines(salesTable)); }

        public TaxSales tax() { return taxSales; }

        internal static List<SalesLine> Lines(SalesTable _salesTable)
        {
            var lines = new List<SalesLine>();
            SalesLine salesLine = new SalesLine();
            salesLine.Search(SalesLine.__k_SalesLineId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_SalesId_ID), new valueNode(_salesTable.SalesId), binNode.Equal), salesLine);
            while (salesLine.NextRec()) lines.Add((SalesLine)salesLine.data());
            return lines;
        }

        /// <summary>The order's totals at the TradeTotals positions; the stand-in keeps no end discount.</summary>
        public static object[] displayFieldsServer(SalesTable _salesTable, SalesUpdate _specQty, string _currencyCode)
        {
            // _specQty and _currencyCode are ignored. Every line of the order counts, whatever its
            // state, and the amounts are summed as stored, with no conversion.
            List<SalesLine> lines = Lines(_salesTable);
            decimal balance = lines.Sum(l => l.lineAmountMSTExclTax());
            decimal taxTotal = new TaxSales(lines).TotalTax();
            decimal markup = MarkupTrans.Lines(SalesTable.__k_SalesTableId, _salesTable.RecId).Sum(m => m.Value);
            return new object[] { balance, 0m, taxTotal, markup };
        }
    }

    /// <summary>The tax of a sales order's lines.</summary>
    public class TaxSales : XppObjectBase
    {
        internal readonly List<SalesLine> Lines;

        internal TaxSales(List<SalesLine> _lines) { Lines = _lines; }

        internal static decimal LineTax(SalesLine _line)
        {
            return Tax.calcTaxAmount(_line.TaxGroup, _line.TaxItemGroup, PredefinedFunctions.systemdateget(), _line.CurrencyCode, _line.lineAmountMSTExclTax(), TaxModuleType.Sales);
        }

        internal decimal TotalTax() { return Lines.Sum(LineTax); }
    }

    /// <summary>The tax shown for one source line of a tax object.</summary>
    public class TaxTmpWorkTransForm : XppObjectBase
    {
        private TaxSales taxObject;
        private decimal taxAmountCurTotal;

        public static TaxTmpWorkTransForm construct() { return new TaxTmpWorkTransForm(); }

        public void parmTaxObject(TaxSales _taxObject) { taxObject = _taxObject; }

        public void updateTaxShowTaxesSourceSingleLine(int _tableId, long _recId, bool _showTaxes)
        {
            SalesLine line = taxObject.Lines.FirstOrDefault(l => l.TableId == _tableId && l.RecId == _recId);
            taxAmountCurTotal = line == null ? 0m : TaxSales.LineTax(line);
        }

        public decimal parmTaxAmountCurTotal() { return taxAmountCurTotal; }
    }

    public static class Tax
    {
        /// <summary>
        /// The tax on an amount: the percentages of the tax group's codes that the item tax group also holds,
        /// valid on the date.
        /// </summary>
        public static decimal calcTaxAmount(string _taxGroup, string _taxItemGroup, Date _date, string _currencyCode, decimal _amount, TaxModuleType _module)
        {
            // _currencyCode and _module are not used in this stub. An amount of 100, whose tax
            // group and item tax group share codes of 20 and 5 percent valid on the date, gives
            // 100 × 25 / 100 = 25. A null from or to date leaves that side open, and the break
            // keeps only the first valid TaxData row of each code.
            decimal percent = 0m;
            TaxGroupData groupData = new TaxGroupData();
            groupData.Search(TaxGroupData.__k_TaxGroupDataId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(groupData, TaxGroupData.__k_TaxGroup_ID), new valueNode(_taxGroup), binNode.Equal), groupData);
            while (groupData.NextRec())
            {
                if (!TaxOnItem.exist(_taxItemGroup, groupData.TaxCode)) continue;
                TaxData taxData = new TaxData();
                taxData.Search(TaxData.__k_TaxDataId);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(taxData, TaxData.__k_TaxCode_ID), new valueNode(groupData.TaxCode), binNode.Equal), taxData);
                while (taxData.NextRec())
                {
                    bool from = taxData.TaxFromDate.IsNull || XppCompare.Compare(taxData.TaxFromDate, _date) <= 0;
                    bool to = taxData.TaxToDate.IsNull || XppCompare.Compare(taxData.TaxToDate, _date) >= 0;
                    if (from && to)
                    {
                        percent += taxData.TaxValue;
                        break;
                    }
                }
            }
            return _amount * percent / 100;
        }
    }

    /// <summary>A number sequence by its reference name.</summary>
    public class NumberSequenceReference : XppObjectBase
    {
        internal readonly string Name;

        internal NumberSequenceReference(string _name) { Name = _name; }
    }

    /// <summary>Number sequences: each reference hands out the next number, kept as rows of NumberSequenceTable.</summary>
    public class NumberSeq : XppObjectBase
    {
        private readonly NumberSequenceReference reference;

        private NumberSeq(NumberSequenceReference _reference) { reference = _reference; }

        public static NumberSeq newGetNum(NumberSequenceReference _reference) { return new NumberSeq(_reference); }

        public string num()
        {
            // Unlike real sequences, which follow the format set up for them, a number here is the
            // reference name, a dash and the counter in six digits. A counter at 5 gives
            // SalesId-000006 next.
            NumberSequenceTable sequence = StandardFind.First(new NumberSequenceTable(), NumberSequenceTable.__k_NumberSequence_ID, reference.Name);
            if (sequence.RecId == 0)
            {
                sequence.NumberSequence = reference.Name;
                sequence.insert();
            }
            sequence.NextNum = sequence.NextNum + 1;
            sequence.update();
            return reference.Name + "-" + sequence.NextNum.ToString("000000", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class NumberSequenceTable : Common
    {
        public static readonly int __k_NumberSequenceTableId = PredefinedFunctions.Tablename2id("NumberSequenceTable");
        public static readonly int __k_NumberSequence_ID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "NumberSequence");
        public static readonly int __k_NextNumID = PredefinedFunctions.Fieldname2id(__k_NumberSequenceTableId, "NextNum");

        public NumberSequenceTable() : base(__k_NumberSequenceTableId) { }

        public override int __tablehandle() { return __k_NumberSequenceTableId; }

        public string NumberSequence { get { return (string)Field(__k_NumberSequence_ID); } set { FieldSet(value, __k_NumberSequence_ID); } }

        public long NextNum { get { return (long)Field(__k_NextNumID); } set { FieldSet(value, __k_NextNumID); } }
    }

    /// <summary>A party's addresses: locations with roles.</summary>
    public class DirParty : XppObjectBase
    {
        private readonly long party;

        private DirParty(long _party) { party = _party; }

        public static DirParty constructFromPartyRecId(long _party) { return new DirParty(_party); }

        /// <summary>The postal address of one of the party's locations with a role of the type.</summary>
        public static LogisticsPostalAddress findPostalAddressByRole(long _party, LogisticsLocationRoleType _roleType)
        {
            LogisticsPostalAddress address = new LogisticsPostalAddress();
            DirPartyLocation partyLocation = new DirPartyLocation();
            DirPartyLocationRole partyLocationRole = new DirPartyLocationRole();
            LogisticsLocationRole role = new LogisticsLocationRole();
            address.Find(LogisticsPostalAddress.__k_LogisticsPostalAddressId);
            address.FirstOnly();
            partyLocation.Join(2, address, DirPartyLocation.__k_DirPartyLocationId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(partyLocation, DirPartyLocation.__k_Location_ID), PredefinedFunctions.newFieldExpr(address, LogisticsPostalAddress.__k_Location_ID), binNode.Equal),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(partyLocation, DirPartyLocation.__k_Party_ID), new valueNode(_party), binNode.Equal), binNode.And), partyLocation);
            partyLocationRole.Join(2, partyLocation, DirPartyLocationRole.__k_DirPartyLocationRoleId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(partyLocationRole, DirPartyLocationRole.__k_PartyLocation_ID), PredefinedFunctions.newFieldExpr(partyLocation, XppMetadata.RecIdFieldId), binNode.Equal), partyLocationRole);
            role.Join(2, partyLocationRole, LogisticsLocationRole.__k_LogisticsLocationRoleId);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(role, XppMetadata.RecIdFieldId), PredefinedFunctions.newFieldExpr(partyLocationRole, DirPartyLocationRole.__k_LocationRole_ID), binNode.Equal),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(role, LogisticsLocationRole.__k_Type_ID), new valueNode(_roleType), binNode.Equal), binNode.And), role);
            address.EndFind();
            return address;
        }

        /// <summary>Adds the address as a new location of the party, with the roles (RecIds) given.</summary>
        public DirPartyPostalAddressView createOrUpdatePostalAddress(DirPartyPostalAddressView _view, object[] _roles)
        {
            // This stub always inserts a new location, address and party location, even when the
            // view already points to an address, while the real method can update an existing one.
            LogisticsLocation location = new LogisticsLocation { Description = _view.LocationName };
            location.insert();
            LogisticsPostalAddress address = new LogisticsPostalAddress
            {
                Location = location.RecId, Street = _view.Street, City = _view.City, County = _view.County,
                State = _view.State, ZipCode = _view.ZipCode, CountryRegionId = _view.CountryRegionId
            };
            address.insert();
            DirPartyLocation partyLocation = new DirPartyLocation { Party = party, Location = location.RecId, IsPrimary = _view.IsPrimary };
            partyLocation.insert();
            foreach (object role in _roles)
            {
                new DirPartyLocationRole { PartyLocation = partyLocation.RecId, LocationRole = CastHelper.ObjectToInt64(role) }.insert();
            }
            _view._RecId_LogisticsPostalAddress = address.RecId;
            return _view;
        }
    }

    /// <summary>The X++ List of values.</summary>
    public class List : XppObjectBase
    {
        /// <summary>
        /// This stub has no methods to add values, unlike the X++ List with addEnd and addStart.
        /// </summary>
        internal readonly List<object> Values = new List<object>();
    }

    /// <summary>The X++ Set: each value once.</summary>
    public class Set : XppObjectBase
    {
        internal readonly HashSet<object> Values = new HashSet<object>();

        /// <summary>
        /// The type is ignored, so values of any type are accepted, unlike the X++ Set, which holds
        /// values of one type.
        /// </summary>
        public Set(Types _type) { }

        public void add(object _value) { Values.Add(_value); }

        public bool In(object _value) { return Values.Contains(_value); }
    }

    public class ListIterator : XppObjectBase
    {
        private readonly List list;
        private int position;

        public ListIterator(List _list) { list = _list; }

        /// <summary>
        /// There is no next() in this stub, so position stays 0 and Value gives the first element
        /// on every call, unlike the X++ ListIterator, which steps through the list.
        /// </summary>
        public bool More() { return position < list.Values.Count; }

        public object Value() { return list.Values[position]; }
    }

    public class EcoResProductTranslation : Common
    {
        public static readonly int __k_EcoResProductTranslationId = PredefinedFunctions.Tablename2id("EcoResProductTranslation");
        public static readonly int __k_Product_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductTranslationId, "Product");
        public static readonly int __k_LanguageId_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductTranslationId, "LanguageId");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductTranslationId, "Name");
        public static readonly int __k_Description_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductTranslationId, "Description");

        public EcoResProductTranslation() : base(__k_EcoResProductTranslationId) { }

        public override int __tablehandle() { return __k_EcoResProductTranslationId; }

        public long Product { get { return (long)Field(__k_Product_ID); } set { FieldSet(value, __k_Product_ID); } }

        public string LanguageId { get { return (string)Field(__k_LanguageId_ID); } set { FieldSet(value, __k_LanguageId_ID); } }

        public string Name { get { return (string)Field(__k_Name_ID); } set { FieldSet(value, __k_Name_ID); } }

        public string Description { get { return (string)Field(__k_Description_ID); } set { FieldSet(value, __k_Description_ID); } }

        /// <summary>The product's translation in the language, or its first one when the language is empty or has none.</summary>
        public static EcoResProductTranslation find(long _product, string _languageId)
        {
            EcoResProductTranslation translation = StandardFind.First(new EcoResProductTranslation(), __k_Product_ID, _product, __k_LanguageId_ID, _languageId);
            return translation.RecId != 0 ? translation : StandardFind.First(new EcoResProductTranslation(), __k_Product_ID, _product);
        }
    }
}

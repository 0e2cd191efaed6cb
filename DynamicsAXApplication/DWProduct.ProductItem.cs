/*
 * Writes one product as an item element into an XML export under a given parent node, and lets a
 * registered delegate take over attribute output. The inner product method reads the InventTable
 * record passed in and several parameter tables, then appends field children through DWXmlHelper
 * in a fixed order: identity and names, physical data, sales unit, discontinued flags, primary
 * group, group list, sales price, cost, vendor and stock. Two category queries and one price query
 * reuse the same table buffers, so each query must be built and run before its result is read. The
 * attribute method is a thin dispatcher whose delegate, when assigned, replaces the inner
 * attribute call.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.AX.Xpp.AxShared;
    
    
    public partial class DWProduct : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Builds the item element for one product beneath _xmlParentNode. Most values come from
        /// _inventTable or from lookups keyed on its ItemId and Product. Language and price
        /// currency come from DWParameters and SystemParameters rather than from the string
        /// arguments.
        /// </summary>
        private void add_ProductInner([System.Runtime.InteropServices.InAttribute()] XmlNode _xmlParentNode, [System.Runtime.InteropServices.InAttribute()] InventTable _inventTable, [System.Runtime.InteropServices.InAttribute()] string _language, [System.Runtime.InteropServices.InAttribute()] string _custId, [System.Runtime.InteropServices.InAttribute()] string _currency)
        {
            // The try/finally pairs the enter trace with the exit trace, so the exit event is
            // still written when any lookup or XML call throws.
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_Product", 605);
                XmlNode tmpXml = null;
                InventTableModule inventTableModule = new InventTableModule();
                InventItemBarcode inventItemBarcode = new InventItemBarcode();
                Dynamics.AX.Application.EcoResCategory ecoResCategory = new Dynamics.AX.Application.EcoResCategory();
                Dynamics.AX.Application.EcoResProductCategory ecoResProductCategory = new Dynamics.AX.Application.EcoResProductCategory();
                decimal salePrice = 0;
                decimal costPrice = 0;
                decimal itemstock = 0;
                string primaryCategory = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                Microsoft.Dynamics.Ax.Xpp.DictTable table = null;
                int I = 0;
                int groupnum = 0;
                InventDim inventDim = new InventDim();
                Dynamics.AX.Application.InventItemPrice inventItemPrice = new Dynamics.AX.Application.InventItemPrice();
                Dynamics.AX.Application.PriceDiscTable priceDiscTable = new Dynamics.AX.Application.PriceDiscTable();
                string separator = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                // The incoming strings are cut to the lengths of their extended data types before
                // use, so an overlong value is shortened rather than rejected.
                _language = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_language, "LanguageId");
                _custId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_custId, "AccountNum");
                _currency = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_currency, "CurrencyCode");
                // Every field below is added to this new item element, not to the parent, so the
                // element must exist before any add_Field call.
                tmpXml = DWXmlHelper.addElement(_xmlParentNode, "item", "", "", "");
                // The table attribute labels the element for the receiving side; changing the text
                // changes which target the record is read as.
                DWXmlHelper.addAttribute(tmpXml, "table", "EcomProducts");
                DWXmlHelper.add_Field(tmpXml, "ProductId", _inventTable.ItemId);
                DWXmlHelper.add_Field(tmpXml, "ProductVariantId", "");
                // The language field always carries the default language from DWParameters,
                // whatever _language holds.
                DWXmlHelper.add_Field(tmpXml, "ProductLanguageId", DWParameters.find().DefaultLanguageId);
                DWXmlHelper.add_Field(tmpXml, "ProductNumber", _inventTable.ItemId);
                // The name is passed through RemoveProblemChars and then cut to at most 254
                // characters starting at position 1, so a 300-character name keeps its first 254
                // characters.
                DWXmlHelper.add_Field(tmpXml, "ProductName", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(RemoveProblemChars(Dynamics.AX.Application.InventTable.name(_inventTable.ItemId)), 1, 254));
                // The long description is read in the DWParameters default language and gets the
                // same character cleanup and 254-character cap as the name.
                DWXmlHelper.add_Field(tmpXml, "ProductLongDescription", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(RemoveProblemChars(_inventTable.productDescription(DWParameters.find().DefaultLanguageId)), 1, 254));
                DWXmlHelper.add_Field(tmpXml, "ProductWeight", _inventTable.NetWeight);
                DWXmlHelper.add_Field(tmpXml, "ProductVolume", _inventTable.UnitVolume);
                // The sales unit symbol is resolved to its UnitOfMeasure record, and that record's
                // RecId, not the symbol, is written as text.
                DWXmlHelper.add_Field(tmpXml, "ProductDefaultUnitId", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(Dynamics.AX.Application.UnitOfMeasure.findBySymbol(_inventTable.salesUnitId()).RecId));
                // Only the Always setting of UseAltItemId marks the product discontinued; every
                // other setting takes the active branch.
                if ((_inventTable.UseAltItemId == Dynamics.AX.Application.ExtensibleEnumValues.ItemNumAlternative_Values.Always))
                {
                    DWXmlHelper.add_Field(tmpXml, "Discontinued", "TRUE");
                    DWXmlHelper.add_Field(tmpXml, "ProductActive", "FALSE");
                    // For a discontinued item the alternative item number is given as its
                    // replacement.
                    DWXmlHelper.add_Field(tmpXml, "ReplacementProductNumber", _inventTable.AltItemId);
                }
                else
                {
                    DWXmlHelper.add_Field(tmpXml, "Discontinued", "FALSE");
                    DWXmlHelper.add_Field(tmpXml, "ProductActive", "TRUE");
                    // Active items still get an empty replacement field, so the element has the
                    // same set of fields in both branches.
                    DWXmlHelper.add_Field(tmpXml, "ReplacementProductNumber", "");
                }
                // primaryCategory is reused first for the primary group and later as the
                // accumulator for the group list.
                primaryCategory = "";
                // Starts a single-row lookup on the product-category link. FirstOnly limits the
                // result to one row, and with no sort order any matching row may be the one
                // returned.
                ecoResProductCategory.Find(ecoResProductCategory.__tablehandle());
                ecoResProductCategory.FirstOnly();
                Dynamics.AX.Application.EcoResProductCategory __Dynamics_AX_Application_EcoResProductCategory = ecoResProductCategory;
                // The where tree tests the link's Product against this item's product, its
                // CategoryHierarchy against the e-commerce hierarchy from DWParameters, and its
                // DWPrimary field against 1.
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax0 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResProductCategory, Dynamics.AX.Application.EcoResProductCategory.__k_Product_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_inventTable.Product), OperatorEqual);
                Dynamics.AX.Application.EcoResProductCategory __Dynamics_AX_Application_EcoResProductCategory_17 = ecoResProductCategory;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax5 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax0, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResProductCategory_17, Dynamics.AX.Application.EcoResProductCategory.__k_CategoryHierarchy_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DWParameters.find().EcomGroupHierarchy), OperatorEqual), OperatorAnd);
                Dynamics.AX.Application.EcoResProductCategory __Dynamics_AX_Application_EcoResProductCategory_1 = ecoResProductCategory;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax5, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResProductCategory_1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__Dynamics_AX_Application_EcoResProductCategory_1.__tablehandle(), @"DWPrimary")), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), OperatorEqual), OperatorAnd), ecoResProductCategory);
                // Joins the category table so that only links whose category record is found by
                // RecId and has IsActive tested against 1 qualify.
                ecoResCategory.Join(0, ecoResProductCategory, ecoResCategory.__tablehandle());
                Dynamics.AX.Application.EcoResCategory __Dynamics_AX_Application_EcoResCategory = ecoResCategory;
                Microsoft.Dynamics.Ax.Xpp.fieldExpr __node_ax1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResCategory, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__Dynamics_AX_Application_EcoResCategory.__tablehandle(), @"RecId"));
                Dynamics.AX.Application.EcoResProductCategory __Dynamics_AX_Application_EcoResProductCategory_18 = ecoResProductCategory;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResProductCategory_18, Dynamics.AX.Application.EcoResProductCategory.__k_Category_ID), OperatorEqual);
                Dynamics.AX.Application.EcoResCategory __Dynamics_AX_Application_EcoResCategory_18 = ecoResCategory;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax2, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResCategory_18, Dynamics.AX.Application.EcoResCategory.__k_IsActive_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), OperatorEqual), OperatorAnd), ecoResCategory);
                // Closing the find runs the query and fills both joined buffers.
                ecoResProductCategory.EndFind();
                // When no row qualifies the buffer tests false and the field becomes empty.
                // Otherwise the linked category RecId is written as text, for example Category
                // 5637144576 gives "5637144576".
                primaryCategory = !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ecoResProductCategory) ? "" : Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResProductCategory.Category);
                DWXmlHelper.add_Field(tmpXml, "PrimaryGroup", primaryCategory);
                // Both the accumulator and the separator must be cleared here, or the group list
                // would begin with the primary group value.
                primaryCategory = "";
                separator = "";
                // Search, unlike Find, sets up a loop query on the same buffers. Its rows replace
                // the primary lookup result, which has already been written.
                ecoResProductCategory.Search(ecoResProductCategory.__tablehandle());
                Dynamics.AX.Application.EcoResProductCategory __Dynamics_AX_Application_EcoResProductCategory_8 = ecoResProductCategory;
                // The loop uses the same product and hierarchy tests as the primary lookup but has
                // no DWPrimary test, so the primary group is listed again among the others.
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax7 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResProductCategory_8, Dynamics.AX.Application.EcoResProductCategory.__k_Product_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_inventTable.Product), OperatorEqual);
                Dynamics.AX.Application.EcoResProductCategory __Dynamics_AX_Application_EcoResProductCategory_181 = ecoResProductCategory;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax7, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResProductCategory_181, Dynamics.AX.Application.EcoResProductCategory.__k_CategoryHierarchy_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DWParameters.find().EcomGroupHierarchy), OperatorEqual), OperatorAnd), ecoResProductCategory);
                // The same join to active categories is applied, so links to inactive categories
                // are left out of the list.
                ecoResCategory.Join(0, ecoResProductCategory, ecoResCategory.__tablehandle());
                Dynamics.AX.Application.EcoResCategory __Dynamics_AX_Application_EcoResCategory_2 = ecoResCategory;
                Microsoft.Dynamics.Ax.Xpp.fieldExpr __node_ax16 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResCategory_2, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__Dynamics_AX_Application_EcoResCategory_2.__tablehandle(), @"RecId"));
                Dynamics.AX.Application.EcoResProductCategory __Dynamics_AX_Application_EcoResProductCategory_19 = ecoResProductCategory;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax17 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResProductCategory_19, Dynamics.AX.Application.EcoResProductCategory.__k_Category_ID), OperatorEqual);
                Dynamics.AX.Application.EcoResCategory __Dynamics_AX_Application_EcoResCategory_19 = ecoResCategory;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax17, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_EcoResCategory_19, Dynamics.AX.Application.EcoResCategory.__k_IsActive_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), OperatorEqual), OperatorAnd), ecoResCategory);
                // Each NextRec call fetches the next qualifying row into the buffers and returns
                // false once rows run out.
                while (ecoResProductCategory.NextRec())
                {
                    // The separator is empty for the first row and a comma afterwards. Categories
                    // 101 and 202 give "101,202", and no rows give an empty Groups field.
                    primaryCategory = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(primaryCategory, separator), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResProductCategory.Category));
                    separator = ",";
                }
                DWXmlHelper.add_Field(tmpXml, "Groups", primaryCategory);
                // Today's date is taken in the user's preferred time zone, so the price chosen
                // depends on that zone around midnight.
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date currentDateTime = DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone());
                // Single-row lookup of a trade agreement line for the sales price. With no sort
                // order, several matching lines may return any one of them.
                priceDiscTable.Find(priceDiscTable.__tablehandle());
                priceDiscTable.FirstOnly();
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable = priceDiscTable;
                // The conditions pick sales prices keyed to this one item number (item code Table)
                // and to a customer group (account code GroupId). No particular group is named, so
                // a line for any group can match.
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax18 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable, Dynamics.AX.Application.PriceDiscTable.__k_relation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(((int)(Dynamics.AX.Application.ExtensibleEnumValues.PriceType_Values.PriceSales))), OperatorEqual);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_18 = priceDiscTable;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax19 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax18, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_18, Dynamics.AX.Application.PriceDiscTable.__k_ItemCode_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(((int)(Dynamics.AX.Application.ExtensibleEnumValues.PriceDiscProductCodeType_Values.Table))), OperatorEqual), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_12 = priceDiscTable;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax20 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax19, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_12, Dynamics.AX.Application.PriceDiscTable.__k_ItemRelation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_inventTable.ItemId), OperatorEqual), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_4 = priceDiscTable;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax21 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_4, Dynamics.AX.Application.PriceDiscTable.__k_AccountCode_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(((int)(Dynamics.AX.Application.ExtensibleEnumValues.PriceDiscPartyCodeType_Values.GroupId))), OperatorEqual), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_0 = priceDiscTable;
                // Currency is tested against the system currency from SystemParameters, not
                // against _currency.
                Microsoft.Dynamics.Ax.Xpp.fieldExpr __node_ax22 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_0, Dynamics.AX.Application.PriceDiscTable.__k_Currency_ID);
                Dynamics.AX.Application.SystemParameters __Dynamics_AX_Application_SystemParameters = Dynamics.AX.Application.SystemParameters.find();
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax8 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax21, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax22, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_SystemParameters, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__Dynamics_AX_Application_SystemParameters.__tablehandle(), @"SystemCurrencyCode")), OperatorEqual), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_20 = priceDiscTable;
                // The unit is tested against the default unit from InventParameters rather than
                // the item's sales unit resolved above.
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax10 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax8, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_20, Dynamics.AX.Application.PriceDiscTable.__k_UnitId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Dynamics.AX.Application.InventParameters.find().DefaultUnitId), OperatorEqual), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_5 = priceDiscTable;
                // Quantity bounds are tested against 1, with a QuantityAmountTo of 0 offered as an
                // alternative upper bound, selecting lines that apply to a quantity of one.
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax23 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax10, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_5, Dynamics.AX.Application.PriceDiscTable.__k_QuantityAmountFrom_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), OperatorLessOrEqual), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_19 = priceDiscTable;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax3 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_19, Dynamics.AX.Application.PriceDiscTable.__k_QuantityAmountTo_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(1), OperatorGreaterOrEqual);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_1 = priceDiscTable;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax15 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax23, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax3, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_1, Dynamics.AX.Application.PriceDiscTable.__k_QuantityAmountTo_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(0), OperatorEqual), OperatorOr), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_11 = priceDiscTable;
                // FromDate and ToDate are tested against today's date, with a fixed ToDate
                // constant offered as an alternative to an ordinary end date.
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax14 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax15, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_11, Dynamics.AX.Application.PriceDiscTable.__k_FromDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(currentDateTime), OperatorLessOrEqual), OperatorAnd);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_13 = priceDiscTable;
                Microsoft.Dynamics.Ax.Xpp.binNode __node_ax13 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_13, Dynamics.AX.Application.PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(currentDateTime), OperatorGreaterOrEqual);
                Dynamics.AX.Application.PriceDiscTable __Dynamics_AX_Application_PriceDiscTable_6 = priceDiscTable;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax14, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(__node_ax13, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(__Dynamics_AX_Application_PriceDiscTable_6, Dynamics.AX.Application.PriceDiscTable.__k_ToDate_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Mkdate(1, 1, 1900)), OperatorEqual), OperatorOr), OperatorAnd), priceDiscTable);
                // The price query runs here, and Amount below is read from whatever the buffer
                // holds after it.
                priceDiscTable.EndFind();
                // The agreement Amount is written as the product price. When no line matched, the
                // buffer holds no record and its empty Amount is written.
                DWXmlHelper.add_Field(tmpXml, "ProductPrice", priceDiscTable.Amount);
                // Cost comes from getProductCost for the whole item record, separately from the
                // price query.
                DWXmlHelper.add_Field(tmpXml, "ProductCost", getProductCost(_inventTable));
                // The item's primary vendor account is exported in the manufacturer field.
                DWXmlHelper.add_Field(tmpXml, "ProductManufacturerId", _inventTable.PrimaryVendorId);
                // Stock is the physical available on-hand figure that
                // calcInventOnHandAvailPhysical returns for this item number.
                DWXmlHelper.add_Field(tmpXml, "ProductStock", calcInventOnHandAvailPhysical(_inventTable.ItemId));
                tmpXml = tmpXml.parentNode();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_Product", 605);
            }
        }

        /// <summary>
        /// DebuggerHidden makes the debugger step over this dispatcher and stop only in the code it
        /// calls.
        /// </summary>
        [
            System.Diagnostics.DebuggerHiddenAttribute()
        ]
        private void add_ProductAttributes([System.Runtime.InteropServices.InAttribute()] XmlNode _xmlParentNode, [System.Runtime.InteropServices.InAttribute()] InventTable _inventTable, [System.Runtime.InteropServices.InAttribute()] string _language)
        {
            // A delegate registered on DWProductCoCHelper receives this instance and all arguments
            // and handles the call entirely.
            if (DWProductCoCHelper.add_ProductAttributesDelegate != null)
            {
                DWProductCoCHelper.add_ProductAttributesDelegate(this, _xmlParentNode, _inventTable, _language);
                // Returning here stops the inner method from also running, which would otherwise
                // add the attributes a second time.
                return;
            }
            // With no delegate set, the attributes are written by the inner implementation with
            // the same arguments.
            add_ProductAttributesInner(_xmlParentNode, _inventTable, _language);
        }
    }
}

/*
 * Exports catalogue data into XML for an online shop as "item" elements, each tagged with a table
 * attribute. add_ProductCustomerLive writes one product element under the items parent node. When
 * the customer account resolves, it also writes a computed price and one element per matching
 * sales trade agreement under the prices parent node. FieldCompare and Combine, fed by the
 * operator constants, build the query expression tree for that trade-agreement search.
 * add_ProductGroup and add_Unit write group and unit-option elements, and getProductCost returns a
 * two-decimal cost from the item's inventory module price. Several outputs take their language
 * from DWParameters.find().DefaultLanguageId rather than from a caller's argument.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// This class adds products and groups for live version only
    /// </summary>
    public partial class DWProduct : XppObjectBase
    {
        /// <summary>
        /// Operator codes passed as the last argument of FieldCompare and Combine when building
        /// query expression nodes; the And/Or pair joins sub-expressions and the rest compare a
        /// field with a value.
        /// </summary>
        private const int OperatorAnd = 13;
        private const int OperatorOr = 14;
        private const int OperatorLessOrEqual = 17;
        private const int OperatorEqual = 18;
        private const int OperatorGreaterOrEqual = 20;

        /// <summary>
        /// Adds products to parent node - live only
        /// </summary>
        /// <param name="_xmlParentItemsNode">
        /// Parent Node for items
        /// </param>
        /// <param name="_xmlParentPricesNode">
        /// Parent Node for prices
        /// </param>
        /// <param name="_inventTable">
        /// The current inventory table record to add.
        /// </param>
        /// <param name="_language">
        /// the language to output text in
        /// </param>
        /// <param name="_name">
        /// name of the product
        /// </param>
        /// <param name="_description">
        /// description of the product
        /// </param>
        /// <param name="_custAccount">
        /// The customer account to use for retail prices
        /// </param>
        /// <param name="_currency">
        /// The currency to use for retail prices
        /// </param>
        /// <param name="_qty">
        /// the quantity
        /// </param>
        /// <param name="_productIdentifier">
        /// Product identifier.
        /// </param>
        private void add_ProductCustomerLiveImpl(
            XmlNode _xmlParentItemsNode,          // Parent Items Node
            XmlNode _xmlParentPricesNode,         // Parent Prices Node
            InventTable _inventTable,             // Record inventory table
            string _language,                     // Language
            string _name,                         // Name
            string _description,                  // Description
            string _custAccount,                  // CustAccont
            string _currency,                     // Currency
            int _qty,                             // Qty
            string _productIdentifier,            // Product Identifier
            bool _underscore = true,              // Underscore?
            bool _exportPricesForCustomer = true) // Export Prices For Customer?
        {
            //
            // local variables
            //
            XmlNode xmlItemNode;            // xml node for items
            XmlNode xmlPriceNode;           // xml node for prices
            PriceDisc priceDisc;            // Price Disc record
            PriceDiscTable priceDiscTable = new PriceDiscTable();  // price disc table record
            CustTable custTable;
            //
            // adjust length of string variables
            //
            _language = EdtHelper.GetEdtStringTruncated(_language, "LanguageId");
            _custAccount = EdtHelper.GetEdtStringTruncated(_custAccount, "AccountNum");    // standard entry
            _currency = EdtHelper.GetEdtStringTruncated(_currency, "CurrencyCode");

            // The customer lookup gates the rest of the method: the record is tested twice, once
            // for the computed price and once for the trade-agreement rows. An unknown account
            // still leaves the priceless item element in the tree before the error at the end is
            // thrown.
            custTable = CustTable.find(_custAccount);

            //
            // Create XML structure for the product and add all products variables to the XML structure.
            //
            xmlItemNode = DWXmlHelper.addElement(_xmlParentItemsNode, "item", "", "", "");   // create element
            DWXmlHelper.addAttribute(xmlItemNode, "table", "EcomProducts");               // add table attribut
            //
            // Request level
            //
            DWXmlHelper.add_Field(xmlItemNode, "ProductId", _inventTable.ItemId);     // request level
            DWXmlHelper.add_Field(xmlItemNode, "ProductVariantId", "");    // product variant
            DWXmlHelper.add_Field(xmlItemNode, "ProductNumber", _inventTable.ItemId);     // request level
            DWXmlHelper.add_Field(xmlItemNode, "ProductName", _name);      // request level
            // The long description is read in the default language from DWParameters, not in
            // _language, and Substr from position 1 keeps at most 254 characters of the cleaned
            // text.
            DWXmlHelper.add_Field(xmlItemNode, "ProductLongDescription", PredefinedFunctions.Substr(RemoveProblemChars(_inventTable.productDescription(DWParameters.find().DefaultLanguageId)), 1, 254));
            DWXmlHelper.add_Field(xmlItemNode, "ProductIdentifier", _productIdentifier);
            DWXmlHelper.add_Field(xmlItemNode, "Quantity", PredefinedFunctions.int2str(_qty));
            // Only a found customer gets a ProductPrice field; without one the item carries only
            // identifiers, quantity and stock.
            if (TrueFalseHelper.TrueFalse(custTable))
            {
                // The price search runs for the Sales module with a blank inventory dimension, the
                // item's sales unit, today's system date in the user's time zone, the given
                // quantity, account and currency.
                PriceDiscParameters priceDiscParameters = PriceDiscParameters.construct();
                priceDiscParameters.parmModuleType(ExtensibleEnumValues.ModuleInventPurchSales_Values.Sales);
                priceDiscParameters.parmItemId(_inventTable.ItemId);
                DWPriceDiscParameters_Extension.parmInventDim_DW(priceDiscParameters, InventDim.findOrCreateBlank());
                priceDiscParameters.parmUnitID(_inventTable.salesUnitId());
                priceDiscParameters.parmPriceDiscDate(DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                priceDiscParameters.parmQty(_qty);
                priceDiscParameters.parmAccountNum(_custAccount);
                priceDiscParameters.parmCurrencyCode(_currency);
                // findPrice uses the customer's price group and findLineDisc the item and customer
                // line-discount groups; of the results, only price() is written to the item.
                priceDisc = PriceDisc.newFromPriceDiscParameters(priceDiscParameters);
                //
                // Find price adjustment for item / account including trade agreement priority search hierarchy
                //
                priceDisc.findPrice(custTable.PriceGroup);
                //
                // Find line discount for item / account including trade agreement priority search hierarchy
                //
                priceDisc.findLineDisc(_inventTable.salesLineDisc(), custTable.LineDisc);
                //
                // write price to xml structure
                //
                DWXmlHelper.add_Field(xmlItemNode, "ProductPrice", priceDisc.price());
            }
            // Stock is added whether or not the customer exists.
            DWXmlHelper.add_Field(xmlItemNode, "ProductStock", calcInventOnHandAvailPhysical(_inventTable.ItemId));

            xmlItemNode = xmlItemNode.parentNode();

            if (TrueFalseHelper.TrueFalse(custTable))
            {
                // The trade-agreement filter uses getToday in the user's time zone, while the
                // price search above uses getSystemDate.
                Date today = DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone());

                // Search must start the select on the buffer before Where and OrderQ attach their
                // conditions, and before NextRec reads any row.
                priceDiscTable.Search(priceDiscTable.__tablehandle());

                // Matches agreements addressed to this customer, to its customer group, or to all
                // customers. For customer C1 in group G, rows with AccountCode Table and relation
                // C1, GroupId and relation G, or All with an empty relation all qualify.
                exprNode accountMatch = Combine(
                    Combine(
                        Combine(
                            FieldCompare(priceDiscTable, PriceDiscTable.__k_AccountCode_ID, new valueNode((int)ExtensibleEnumValues.PriceDiscPartyCodeType_Values.Table), OperatorEqual),
                            FieldCompare(priceDiscTable, PriceDiscTable.__k_AccountRelation_ID, new valueNode(custTable.AccountNum), OperatorEqual),
                            OperatorAnd),
                        Combine(
                            FieldCompare(priceDiscTable, PriceDiscTable.__k_AccountCode_ID, new valueNode((int)ExtensibleEnumValues.PriceDiscPartyCodeType_Values.GroupId), OperatorEqual),
                            FieldCompare(priceDiscTable, PriceDiscTable.__k_AccountRelation_ID, new valueNode(custTable.CustGroup), OperatorEqual),
                            OperatorAnd),
                        OperatorOr),
                    Combine(
                        FieldCompare(priceDiscTable, PriceDiscTable.__k_AccountCode_ID, new valueNode((int)ExtensibleEnumValues.PriceDiscPartyCodeType_Values.All), OperatorEqual),
                        FieldCompare(priceDiscTable, PriceDiscTable.__k_AccountRelation_ID, new valueNode(""), OperatorEqual),
                        OperatorAnd),
                    OperatorOr);

                // Further restricts to rows whose item code is Table and whose item relation is
                // this exact item, for the Cust module and sales-price relation. Agreements
                // written against item groups therefore do not appear here.
                exprNode itemMatch = Combine(
                    Combine(
                        Combine(
                            Combine(
                                accountMatch,
                                FieldCompare(priceDiscTable, PriceDiscTable.__k_ItemRelation_ID, new valueNode(_inventTable.ItemId), OperatorEqual),
                                OperatorAnd),
                            FieldCompare(priceDiscTable, PriceDiscTable.__k_ItemCode_ID, new valueNode((int)ExtensibleEnumValues.PriceDiscProductCodeType_Values.Table), OperatorEqual),
                            OperatorAnd),
                        FieldCompare(priceDiscTable, PriceDiscTable.__k_Module_ID, new valueNode((int)ExtensibleEnumValues.ModuleInventCustVend_Values.Cust), OperatorEqual),
                        OperatorAnd),
                    FieldCompare(priceDiscTable, PriceDiscTable.__k_relation_ID, new valueNode((int)ExtensibleEnumValues.PriceType_Values.PriceSales), OperatorEqual),
                    OperatorAnd);

                // A row is current when its FromDate is on or before today and its ToDate is on or
                // after today or equals the empty date built by Mkdate. An agreement starting last
                // week with no end date matches; one that ended yesterday does not.
                exprNode dateMatch = Combine(
                    FieldCompare(priceDiscTable, PriceDiscTable.__k_FromDate_ID, new valueNode(today), OperatorLessOrEqual),
                    Combine(
                        FieldCompare(priceDiscTable, PriceDiscTable.__k_ToDate_ID, new valueNode(today), OperatorGreaterOrEqual),
                        FieldCompare(priceDiscTable, PriceDiscTable.__k_ToDate_ID, new valueNode(PredefinedFunctions.Mkdate(1, 1, 1900)), OperatorEqual),
                        OperatorOr),
                    OperatorAnd);

                // The account, item and date conditions are ANDed into one expression and applied
                // to the select started by Search.
                PredefinedFunctions.Where(Combine(itemMatch, dateMatch, OperatorAnd), priceDiscTable);

                // Rows come back sorted by AccountCode, then AccountRelation, then
                // QuantityAmountFrom. For example, two customer-specific rows with quantity breaks
                // 1 and 10 appear together in that order.
                Dictionary<Common, FieldList> orderFields = PredefinedFunctions.GetFieldQCollection();
                PredefinedFunctions.AddFieldQ(orderFields, priceDiscTable, priceDiscTable.__tablehandle(), PriceDiscTable.__k_AccountCode_ID, 1, 0);
                PredefinedFunctions.AddFieldQ(orderFields, priceDiscTable, priceDiscTable.__tablehandle(), PriceDiscTable.__k_AccountRelation_ID, 1, 1);
                PredefinedFunctions.AddFieldQ(orderFields, priceDiscTable, priceDiscTable.__tablehandle(), PriceDiscTable.__k_QuantityAmountFrom_ID, 1, 2);
                PredefinedFunctions.OrderQ(orderFields);

                // Each matching agreement row becomes its own EcomPrices element under the prices
                // parent, so one product can yield many price elements or none.
                while (priceDiscTable.NextRec())
                {
                    //
                    // add prices to the xml structure
                    //
                    xmlPriceNode = DWXmlHelper.addElement(_xmlParentPricesNode, "item", "", "", "");                          // create element
                    DWXmlHelper.addAttribute(xmlPriceNode, "table", "EcomPrices");                                         // add table attribute
                    //
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceId", PredefinedFunctions.int642str(priceDiscTable.RecId));
                    // The row's record id, written a line earlier as PriceId, ties the element to
                    // one agreement; the product id comes from the row's ItemRelation, which the
                    // filter holds equal to the item id.
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceProductId", priceDiscTable.ItemRelation);
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceProductVariantId", "");
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceProductLanguageId", DWParameters.find().DefaultLanguageId);
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceCurrency", priceDiscTable.Currency);
                    // QuantityAmountFrom is the quantity break at which this amount starts to
                    // apply.
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceQuantity", priceDiscTable.QuantityAmountFrom);
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceAmount", priceDiscTable.Amount);
                    // Only customer-specific rows carry the account number; group and all-customer
                    // rows get an empty customer number, so a reader can tell the scope of each
                    // price.
                    DWXmlHelper.add_Field(xmlPriceNode, "PriceUserCustomerNumber", priceDiscTable.AccountCode == ExtensibleEnumValues.PriceDiscPartyCodeType_Values.Table ? priceDiscTable.AccountRelation : "");

                    xmlPriceNode = xmlPriceNode.parentNode();
                }                // while select
            }
            else
            {
                // error: Customer not found in add_ItemLive
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Customer %1 not found in add_ItemLive", new object[] { _custAccount })));
            }
        }

        /// <summary>
        /// Builds one comparison node between a field of the given table buffer and a value, using
        /// one of the operator codes above.
        /// </summary>
        private static binNode FieldCompare(Common _table, int _fieldId, exprNode _value, int _operator)
        {
            return PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_table, _fieldId), _value, _operator);
        }

        /// <summary>
        /// Joins two expression nodes with an operator; nesting these calls gives the bracketing of
        /// the AND/OR tree in add_ProductCustomerLive.
        /// </summary>
        private static binNode Combine(exprNode _left, exprNode _right, int _operator)
        {
            return PredefinedFunctions.newBinNode(_left, _right, _operator);
        }

        /// <summary>
        /// Outputs product group
        /// </summary>
        /// <param name="_xmlParentNode">
        /// Parent XMLNode
        /// </param>
        /// <param name="_groupId">
        /// GroupID
        /// </param>
        /// <param name="_groupName">
        /// Groupname
        /// </param>
        /// <param name="_parentGroupId">
        /// ParentGroupId
        /// </param>
        /// <param name="_outputType">
        /// Output type
        /// </param>
        private void add_ProductGroup(XmlNode _xmlParentNode, string _groupId, string _groupName, string _parentGroupId, int _outputType)
        {
            XmlNode xmlItemNode;   // xml node

            xmlItemNode = DWXmlHelper.addElement(_xmlParentNode, "item", "", "", "");             // create element
            DWXmlHelper.addAttribute(xmlItemNode, "table", "EcomGroups");                      // add table attribute
            // GroupId is written for every output type.
            DWXmlHelper.add_Field(xmlItemNode, "GroupId", _groupId);
            // Only the LiveCustomer output type adds language, name and parent group; any other
            // value leaves an element with just the table attribute and GroupId.
            switch (_outputType)
            {
                case (int)DWOutput.LiveCustomer:
                    // The language comes from DWParameters, since this method takes no language
                    // argument.
                    DWXmlHelper.add_Field(xmlItemNode, "GroupLanguageId", DWParameters.find().DefaultLanguageId);  //Live Customer
                    DWXmlHelper.add_Field(xmlItemNode, "GroupName", _groupName);  //Live Customer
                    DWXmlHelper.add_Field(xmlItemNode, "ParentGroups", _parentGroupId);  //Live Customer
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Adds unit
        /// Unit are transferred with variant options
        /// </summary>
        /// <param name="_xmlParentNode">
        /// parent node
        /// </param>
        /// <param name="_unit">
        /// UnitOfMeassure record
        /// </param>
        /// <param name="_languageId">
        /// language id
        /// </param>
        private void add_Unit(XmlNode _xmlParentNode, UnitOfMeasure _unit, string _languageId)
        {
            XmlNode xmlItemNode;

            // The language id passes through the same EDT truncation helper as in
            // add_ProductCustomerLive before it is written.
            _languageId = EdtHelper.GetEdtStringTruncated(_languageId, "LanguageId");

            xmlItemNode = DWXmlHelper.addElement(_xmlParentNode, "item", "", "", "");          // create element
            DWXmlHelper.addAttribute(xmlItemNode, "table", "EcomVariantsOptions");          // add table attribut
            // The unit's record id, as text, serves as the option id, so each unit record gives a
            // distinct option.
            DWXmlHelper.add_Field(xmlItemNode, "VariantOptionId", PredefinedFunctions.int642str(_unit.RecId));
            DWXmlHelper.add_Field(xmlItemNode, "VariantOptionLanguageId", _languageId);     // language id
            // All units share the fixed option group "AxUnits", which groups them as one set of
            // variant options.
            DWXmlHelper.add_Field(xmlItemNode, "VariantOptionGroupId", "AxUnits");     // variant option group id
            // The unit symbol is the display name of the option.
            DWXmlHelper.add_Field(xmlItemNode, "VariantOptionName", _unit.Symbol);    // variant option name
            xmlItemNode = xmlItemNode.parentNode();
        }

        /// <summary>
        /// Calculates cost of an item based on default unit.
        /// </summary>
        /// <param name="_inventTable">
        /// Inventorytable
        /// </param>
        /// <returns>
        /// decimal
        /// </returns>
        private decimal getProductCost(InventTable _inventTable)
        {
            decimal cost;
            // The quantity of one unit that is passed to the converter.
            int unitConversionFactor = 1;

            InventTableModule unitConvert;
            decimal factor = 0;
            //
            // This line gets the item as per unit from Inv. Item setup
            //
            unitConvert = InventTableModule.find(_inventTable.ItemId, ExtensibleEnumValues.ModuleInventPurchSales_Values.Invent);
            // Both the source and the target unit are the inventory unit, so the converter turns
            // one unit of it into that same unit for this item's product.
            factor = UnitOfMeasureConverter.convert(unitConversionFactor, UnitOfMeasure.unitOfMeasureIdBySymbol(unitConvert.UnitId), UnitOfMeasure.unitOfMeasureIdBySymbol(unitConvert.UnitId), NoYes.No, InventTable.itemProduct(_inventTable.ItemId), NoYes.No);
            //
            // The factor gives us the cost of the item relative to the company base unit cost.
            //
            cost = PredefinedFunctions.Decround(unitConvert.Price * factor, 2);

            return cost;
        }
    }
}

/*
 * Cleans product text and prepares customer product export data for DWProduct, with delegates that
 * can step into each operation. RemoveProblemChars strips one control character from a string.
 * When RemoveProblemCharsPreHandler or RemoveProblemCharsPostHandler is set, RemoveProblemChars passes its input and result through one shared
 * XppPrePostArgs object, before and after the filtering. getProcurementCategory hands the item to
 * DWProductCoCHelper.getProductUnitFunc when that is set; otherwise it runs a single-row joined lookup of the
 * product's active category in a procurement hierarchy. add_ProductCustomerLive adjusts quantity
 * and identifier, then forwards everything to DWProductCoCHelper.add_ProductCustomerLiveFunc or, when that is null, to add_ProductCustomerLiveImpl.
 */
using System;
namespace Dynamics.AX.Application
{
    using System.ComponentModel; using System.Runtime.CompilerServices; using System.Runtime.InteropServices; using System.Text.RegularExpressions; using Microsoft.Dynamics.Ax.Xpp; using static Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

    public partial class DWProduct : XppObjectBase
    {
        /// <summary>
        /// Returns inputValue with every match of the character class removed. For example, a name
        /// holding that character twice comes back two characters shorter. RemoveProblemCharsPreHandler may replace the input
        /// before filtering, and RemoveProblemCharsPostHandler may replace the result afterwards.
        /// </summary>
        public string RemoveProblemChars([In]string inputValue)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool xppHasArgs = false;
            string return_value;

            try
            {
                WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::RemoveProblemChars", 739);
                // The returned flag is kept so the finally block leaves the publisher scope only
                // when it was actually entered.
                xppHasArgs = ManagedSessionState.EnterPublisherScope("class:DWProduct.RemoveProblemChars", (int)895972010, "Dynamicweb");
            
                // The argument object is built only when at least one delegate is set. That
                // guarantees it exists when RemoveProblemCharsPostHandler is called below, even if RemoveProblemCharsPreHandler is null.
                if ((RemoveProblemCharsPreHandler != null) || (RemoveProblemCharsPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
            
                    if (RemoveProblemCharsPreHandler != null)
                    {
                        xppPrePostArgs.addArg("inputValue", inputValue);
                        RemoveProblemCharsPreHandler(xppPrePostArgs);
                        // The input is read back from the arguments so that any value RemoveProblemCharsPreHandler stored
                        // under "inputValue" is what gets filtered. A null here would make
                        // Regex.Replace throw ArgumentNullException.
                        inputValue = CastHelper.ObjectToString(xppPrePostArgs.getArg("inputValue"));
                    }
                }

                // Removes all occurrences, not just the first. Text without the character comes
                // back unchanged.
                string FilteredProductName = Regex.Replace(inputValue, "[\x1A]", "");
                return_value = FilteredProductName;

                if (RemoveProblemCharsPostHandler != null)
                {
                    // RemoveProblemCharsPostHandler receives the possibly replaced input, a Post marker and the filtered
                    // result. Whatever it leaves as the return value replaces the filtered string.
                    xppPrePostArgs.setArg("inputValue", inputValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(return_value);
                    RemoveProblemCharsPostHandler(xppPrePostArgs);
                    return_value = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            } finally
            {
                // Runs in finally, so the exit event is written even when a delegate or the regex
                // throws, keeping enter and exit events paired.
                WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::RemoveProblemChars", 739);
                if (xppHasArgs)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWProduct.RemoveProblemChars", (int)895972010, "Dynamicweb");
                }
            }

            return return_value;
        }

        /// <summary>
        /// The debugger steps over this dispatcher, which only chooses between the delegate and the
        /// local implementation.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private string getProcurementCategory([In]InventTable _inventTable)
        {
            // When getProductUnitFunc is set, its result is returned as is, and getProcurementCategory_orig does
            // not run at all.
            if (DWProductCoCHelper.getProductUnitFunc != null)
            {
                return DWProductCoCHelper.getProductUnitFunc(this, _inventTable); }
            else
            {
                return this.getProcurementCategory_orig(_inventTable);
            }
        }

        /// <summary>
        /// Finds the Name of one active category linked to the item's product whose hierarchy
        /// carries the procurement role. If nothing matches, the initial null string is returned.
        /// </summary>
        private string getProcurementCategory_orig([In]InventTable _inventTable)
        {
            string return_value;

            try
            {
                WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::getProcurementCategory", 763);

                EcoResProductCategory     ProdCategory = new EcoResProductCategory();
                EcoResCategory            category = new EcoResCategory();
                EcoResCategoryHierarchyRole CatHierarchyRole = new EcoResCategoryHierarchyRole();

                // Stays as the result whenever the joined lookup finds no row.
                string CategoryName = PredefinedFunctions.GetNullString();
 
                ((Common) ProdCategory).Find(ProdCategory.__tablehandle());
                
                // Only product and category fields are fetched from the product-category table,
                // and FirstOnly limits the lookup to a single row.
                FieldList fieldList = new FieldList();   
                fieldList.Add(EcoResProductCategory.__k_Product_ID,0);
                fieldList.Add(EcoResProductCategory.__k_Category_ID,0);

                ((Common) ProdCategory).AggregationList(fieldList);
                ((Common) ProdCategory).FirstOnly();

                {
                    EcoResProductCategory ffPtr = ProdCategory;
                    // Restricts product-category rows to those whose Product field matches the
                    // item's Product.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(ffPtr,EcoResProductCategory.__k_Product_ID),new valueNode(_inventTable.Product),OperatorEqual),ProdCategory);
                }

                ((Common) category).Join(
                    0,
                    ProdCategory,
                    category.__tablehandle());
                FieldList fieldList1 = new FieldList();   
                // RecId is fetched so the join condition below can match it against the
                // product-category row's Category field.
                fieldList1.Add(PredefinedFunctions.Fieldname2id(category.__tablehandle(),"RecId"), 0);
                fieldList1.Add(EcoResCategory.__k_IsActive_ID,0);
                fieldList1.Add(EcoResCategory.__k_CategoryHierarchy_ID,0);
                fieldList1.Add(EcoResCategory.__k_Name_ID,0);
                ((Common) category).AggregationList(fieldList1);

                {
                    EcoResCategory ffPtr = category;
                    EcoResProductCategory ffPtr1 = ProdCategory;
                    // Links the category to the product-category row through RecId and Category,
                    // and keeps only categories whose IsActive is 1. Inactive categories are
                    // skipped, so the lookup may return nothing even when the product has a
                    // category.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(ffPtr,PredefinedFunctions.Fieldname2id(ffPtr.__tablehandle(),"RecId")),PredefinedFunctions.newFieldExpr(ffPtr1,EcoResProductCategory.__k_Category_ID),OperatorEqual),PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(ffPtr,EcoResCategory.__k_IsActive_ID),new valueNode(1),OperatorEqual),OperatorAnd),category);
                }

                ((Common) CatHierarchyRole).Join(
                    0,
                    category,
                    CatHierarchyRole.__tablehandle());

                FieldList fieldList2 = new FieldList(); 
                fieldList2.Add(EcoResCategoryHierarchyRole.__k_CategoryHierarchy_ID,0);
                fieldList2.Add(EcoResCategoryHierarchyRole.__k_NamedCategoryHierarchyRole_ID,0);
                ((Common) CatHierarchyRole).AggregationList(fieldList2);

                {
                    EcoResCategoryHierarchyRole ffPtr = CatHierarchyRole;
                    EcoResCategory ffPtr1 = category;
                    // Keeps only categories whose hierarchy has a role row with the Procurement
                    // named role. A product whose only active category sits in another hierarchy
                    // yields no name.
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(ffPtr,EcoResCategoryHierarchyRole.__k_CategoryHierarchy_ID),PredefinedFunctions.newFieldExpr(ffPtr1,EcoResCategory.__k_CategoryHierarchy_ID),OperatorEqual),PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(ffPtr,EcoResCategoryHierarchyRole.__k_NamedCategoryHierarchyRole_ID),new valueNode((int)ExtensibleEnumValues.EcoResCategoryNamedHierarchyRole_Values.Procurement),OperatorEqual),OperatorAnd),CatHierarchyRole);
                }

                ((Common) ProdCategory).EndFind();

                // Takes the name only when the lookup filled the category buffer. Otherwise
                // CategoryName keeps its initial value.
                if (TrueFalseHelper.TrueFalse(category))
                {
                    CategoryName = this.strSafeString(category.Name);
                }
                return_value = CategoryName;
                
            } finally
            {
                WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::getProcurementCategory", 763);
            }

            return return_value;
        }

        /// <summary>
        /// Adds a "live" product for a given customer directly into a xml parent items node.
        /// </summary>
        /// <param name="_xmlParentItemsNode">
        /// The XML Node to append the product node to.
        /// </param>
        /// <param name="_xmlParentPricesNode">
        /// The XML Node to append the product price node to.
        /// </param>
        /// <param name="_inventTable">
        /// The item to be rendered as XML node.
        /// </param>
        /// <param name="_language">
        /// The language country id (Culture Id).
        /// </param>
        /// <param name="_name">
        /// The name of the product.
        /// </param>
        /// <param name="_description">
        /// The description of the product.
        /// </param>
        /// <param name="_custAccount">
        /// The account number of the customer to get the price for.
        /// </param>
        /// <param name="_currency">
        /// The currency id for the prices.
        /// </param>
        /// <param name="_qty">
        /// The item unit quantity to project the price to in the _currency currency.
        /// </param>
        /// <param name="_productIdentifier">
        /// A unique identifier for this item and its price.
        /// </param>
        /// <param name="isRootProduct">
        /// Whether this is the root product; the quantity is then set to one.
        /// </param>
        /// <param name="_isConfigurable">
        /// Whether the item is configurable; the product identifier is then cleared.
        /// </param>
        [System.Diagnostics.DebuggerHidden]
        private void add_ProductCustomerLive([In]XmlNode _xmlParentItemsNode, [In]XmlNode _xmlParentPricesNode,
            [In]InventTable _inventTable, [In]string _language, [In]string _name, [In]string _description,
            [In]string _custAccount, [In]string _currency, [In]int _qty, [In]string _productIdentifier,
            [In, Optional, DefaultParameterValue(true)]bool isRootProduct, [In, Optional, DefaultParameterValue(true)]bool _isConfigurable)
        {
            // These adjustments happen before the dispatch, so add_ProductCustomerLiveFunc and add_ProductCustomerLiveImpl both get the changed
            // values. With the default true flags, a call passing quantity 5 and an identifier
            // forwards quantity 1 and an empty identifier.
            if (isRootProduct)
            {
                _qty = 1;
            }
            if (_isConfigurable)
            {
                _productIdentifier = "";
            }
            // When add_ProductCustomerLiveFunc is set, it takes over the whole operation and add_ProductCustomerLiveImpl is not called.
            if (DWProductCoCHelper.add_ProductCustomerLiveFunc != null){
                DWProductCoCHelper.add_ProductCustomerLiveFunc(
                    this, _xmlParentItemsNode, _xmlParentPricesNode,
                    _inventTable, _language, _name, _description, _custAccount,
                    _currency, _qty, _productIdentifier, isRootProduct, _isConfigurable);
            }
            else {
                this.add_ProductCustomerLiveImpl(
                    _xmlParentItemsNode, _xmlParentPricesNode, _inventTable, _language,
                    _name, _description, _custAccount, _currency, _qty,
                    _productIdentifier, isRootProduct, _isConfigurable);
            }
        }
    }
}

/*
 * The rest of DWProduct's chain-of-command plumbing: the wrapper lists with the types they are
 * registered for, and the replacement delegates that DWProduct's entry points and the
 * DWProductCoCHelper dispatchers read; the session's construct stack; the calcInventOnHandAvailPhysical
 * entry point; and the bodies no other part holds: the physical available stock of an item, the
 * product attribute values and strSafeString.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DWProduct : XppObjectBase
    {
        /// <summary>
        /// ThreadStatic gives each thread its own stack, so nesting seen on one thread never shows
        /// on another; the field starts null on every thread, which getConstructStack reports as no
        /// construct wrapper running.
        /// </summary>
        [ThreadStatic]
        private static Stack<int> constructStack;

        /// <summary>
        /// The construct stack of this session, or null when no construct wrapper is running.
        /// </summary>
        private static Stack<int> getConstructStack()
        {
            // Returns the field itself, not a copy, so a caller that pushes or pops changes this
            // thread's stack directly.
            return constructStack;
        }

        /// <summary>
        /// Replaces this thread's stack; passing null restores the state in which no construct
        /// wrapper counts as running.
        /// </summary>
        private static void setConstructStack(Stack<int> _stack)
        {
            constructStack = _stack;
        }

        /// <summary>
        /// Dispatches like add_Units: through the wrapper list on the stack in calcInventOnHandAvailPhysicalCallStack, else the
        /// replacement delegate calcInventOnHandAvailPhysicalFunc, else calcInventOnHandAvailPhysicalImpl.
        /// </summary>
        [DebuggerHidden]
        public virtual decimal calcInventOnHandAvailPhysical([In] string _itemId)
        {
            // Registered wrappers take precedence: while the list holds any entry,
            // calcInventOnHandAvailPhysicalFunc is not consulted here even when it is set.
            if (DWProductCoCHelper.calcInventOnHandAvailPhysicalList.Count > 0)
            {
                try
                {
                    // The stack is created on the first wrapped call, so it is null whenever no
                    // wrapped call is in progress.
                    if (calcInventOnHandAvailPhysicalCallStack == null)
                    {
                        calcInventOnHandAvailPhysicalCallStack = new Stack<int>();
                    }
                    // One entry is pushed per wrapped call in progress, so a wrapper that calls
                    // back into this method adds a second entry rather than starting over.
                    calcInventOnHandAvailPhysicalCallStack.Push(0);
                    return DWProductCoCHelper.calcInventOnHandAvailPhysical(this, _itemId);
                }
                finally
                {
                    // The finally pops even when a wrapper throws, keeping pushes and pops
                    // balanced; otherwise a failed call would leave a stale entry that later calls
                    // would count as nesting.
                    calcInventOnHandAvailPhysicalCallStack.Pop();
                    // When the outermost call finishes, the stack goes back to null: two nested
                    // calls push twice, the inner return leaves one entry, the outer return leaves
                    // none and the field is reset.
                    if (calcInventOnHandAvailPhysicalCallStack.Count <= 0)
                    {
                        calcInventOnHandAvailPhysicalCallStack = null;
                    }
                }
            }
            else if (DWProductCoCHelper.calcInventOnHandAvailPhysicalFunc != null)
            {
                // Reached only with no wrappers registered; the delegate replaces the body
                // entirely, so calcInventOnHandAvailPhysicalImpl does not run.
                return DWProductCoCHelper.calcInventOnHandAvailPhysicalFunc(this, _itemId);
            }
            // With neither wrappers nor a replacement set, the plain body runs.
            return calcInventOnHandAvailPhysicalImpl(_itemId);
        }

        /// <summary>
        /// The physical available quantity of the item, summed over its open on-hand rows.
        /// </summary>
        public decimal calcInventOnHandAvailPhysicalImpl([In] string _itemId)
        {
            // Starting at 0 means an item with no open on-hand rows yields 0.
            decimal availPhysical = 0;
            InventSum inventSum = new InventSum();
            // Search resets any earlier select state on the buffer before the where is attached.
            inventSum.Search(inventSum.__tablehandle());
            // The where keeps only rows of this item whose Closed flag is No, so closed on-hand
            // rows never add to the sum.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventSum, InventSum.__k_ItemId_ID), new valueNode(_itemId), OperatorEqual),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventSum, InventSum.__k_Closed_ID), new valueNode(NoYes.No), OperatorEqual),
                OperatorAnd), inventSum);
            // The first NextRec runs the select; each call loads the next matching row into
            // inventSum and returns false after the last.
            while (inventSum.NextRec())
            {
                // Example: open rows with AvailPhysical 5 and 2.5 give 7.5, while a closed row
                // holding 10 adds nothing.
                availPhysical += inventSum.AvailPhysical;
            }
            return availPhysical;
        }

        /// <summary>
        /// Writes one EcomProductCategoryFieldValue item per attribute value of the item's product:
        /// the attribute name as the field id and the value as text.
        /// </summary>
        private void add_ProductAttributesInner(XmlNode _xmlParentNode, InventTable _inventTable, string _language)
        {
            EcoResProductAttributeValue attributeValue = new EcoResProductAttributeValue();
            attributeValue.Search(attributeValue.__tablehandle());
            // Filters on the item's product reference, so every attribute value of that product
            // becomes one item element, whatever its attribute.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(attributeValue, EcoResProductAttributeValue.__k_Product_ID), new valueNode(_inventTable.Product), OperatorEqual), attributeValue);
            while (attributeValue.NextRec())
            {
                // Nothing here merges two values of the same attribute; each value row gets its
                // own element.
                XmlNode xmlItemNode = DWXmlHelper.addElement(_xmlParentNode, "item", "", "", "");
                DWXmlHelper.addAttribute(xmlItemNode, "table", "EcomProductCategoryFieldValue");
                // The attribute's name is used as the field id; strSafeString turns a missing name
                // into an empty string.
                DWXmlHelper.add_Field(xmlItemNode, "FieldValueFieldId", this.strSafeString(EcoResAttribute.find(attributeValue.Attribute).Name));
                DWXmlHelper.add_Field(xmlItemNode, "FieldValueProductId", _inventTable.ItemId);
                // The values are read per product, not per variant, so the variant id is always
                // written empty.
                DWXmlHelper.add_Field(xmlItemNode, "FieldValueProductVariantId", "");
                DWXmlHelper.add_Field(xmlItemNode, "FieldValueProductLanguageId", _language);
                // The value text passes through strSafeString first, so RemoveProblemChars never
                // receives null.
                DWXmlHelper.add_Field(xmlItemNode, "FieldValueValue", this.RemoveProblemChars(this.strSafeString(EcoResValue.find(attributeValue.Value).value())));
            }
        }

        /// <summary>
        /// The text, or an empty string for a field that holds none.
        /// </summary>
        private string strSafeString(string _value)
        {
            // Only null is replaced; any other string, including whitespace, is returned
            // unchanged.
            return _value ?? "";
        }

        public partial class DWProductCoCHelper
        {
            /// <summary>
            /// These lists are static, shared by every DWProduct instance and every thread; an
            /// entry point checks its list's Count before anything else, as
            /// calcInventOnHandAvailPhysical does.
            /// </summary>
            public static List<ManagedClassConstructDelegateSignature_msCusCategoriesID4884540> constructList = new List<ManagedClassConstructDelegateSignature_msCusCategoriesID4884540>();
            public static List<ManagedClassAdd_ProductsDelegateSignature_1172368529> add_ProductsList = new List<ManagedClassAdd_ProductsDelegateSignature_1172368529>();
            public static List<Type> add_ProductsTypeList = new List<Type>();
            public static List<ManagedClassAdd_ProductsCustomerLiveDelegateSignature_msCusCategoriesID451961005> add_ProductsCustomerLiveList = new List<ManagedClassAdd_ProductsCustomerLiveDelegateSignature_msCusCategoriesID451961005>();
            public static List<Type> add_ProductsCustomerLiveTypeList = new List<Type>();
            public static List<ManagedClassAdd_ProductRelationsDelegateSignature_140495906> add_ProductRelationsList = new List<ManagedClassAdd_ProductRelationsDelegateSignature_140495906>();
            public static List<Type> add_ProductRelationsTypeList = new List<Type>();
            public static List<ManagedClassAdd_ProductStockDelegateSignature_msCusCategoriesID771891277> add_ProductStockList = new List<ManagedClassAdd_ProductStockDelegateSignature_msCusCategoriesID771891277>();
            public static List<Type> add_ProductStockTypeList = new List<Type>();
            public static List<ManagedClassAdd_ProductGroupsDelegateSignature_msCusCategoriesID870094538> add_ProductGroupsList = new List<ManagedClassAdd_ProductGroupsDelegateSignature_msCusCategoriesID870094538>();
            public static List<Type> add_ProductGroupsTypeList = new List<Type>();
            public static List<ManagedClassAdd_ProductPricesDelegateSignature_2007717679> add_ProductPricesList = new List<ManagedClassAdd_ProductPricesDelegateSignature_2007717679>();
            public static List<Type> add_ProductPricesTypeList = new List<Type>();
            public static List<ManagedClassAdd_UnitsDelegateSignature_msCusCategoriesID1239537138> add_UnitsList = new List<ManagedClassAdd_UnitsDelegateSignature_msCusCategoriesID1239537138>();
            public static List<Type> add_UnitsTypeList = new List<Type>();
            public static List<ManagedClassCalcInventOnHandAvailPhysicalDelegateSignature_3474560877> calcInventOnHandAvailPhysicalList = new List<ManagedClassCalcInventOnHandAvailPhysicalDelegateSignature_3474560877>();
            public static List<Type> calcInventOnHandAvailPhysicalTypeList = new List<Type>();
            public static List<ManagedClassRemoveProblemCharsDelegateSignature_1023712168> RemoveProblemCharsList = new List<ManagedClassRemoveProblemCharsDelegateSignature_1023712168>();
            public static List<Type> RemoveProblemCharsTypeList = new List<Type>();

            /// <summary>
            /// A replacement delegate is consulted only when its wrapper list is empty; leaving it
            /// null lets the plain body run.
            /// </summary>
            public static ManagedClassConstructDelegateSignature_msCusCategoriesID4884540 constructFunc;
            public static ManagedClassAdd_ProductsDelegateSignature_1172368529 add_ProductsFunc;
            public static ManagedClassAdd_ProductsCustomerLiveDelegateSignature_msCusCategoriesID451961005 add_ProductsCustomerLiveFunc;
            public static ManagedClassAdd_ProductRelationsDelegateSignature_140495906 add_ProductRelationsFunc;
            public static ManagedClassAdd_ProductStockDelegateSignature_msCusCategoriesID771891277 add_ProductStockFunc;
            public static ManagedClassAdd_ProductGroupsDelegateSignature_msCusCategoriesID870094538 add_ProductGroupsFunc;
            public static ManagedClassAdd_ProductPricesDelegateSignature_2007717679 add_ProductPricesFunc;
            /// <summary>
            /// Not every replacement follows the ...Func naming; this one and
            /// s_add_Product_Delegate and add_ProductAttributesDelegate do not.
            /// </summary>
            public static ManagedClassAdd_UnitsDelegateSignature_msCusCategoriesID1239537138 s_add_Units_Delegate;
            public static ManagedClassCalcInventOnHandAvailPhysicalDelegateSignature_3474560877 calcInventOnHandAvailPhysicalFunc;
            public static ManagedClassRemoveProblemCharsDelegateSignature_1023712168 RemoveProblemCharsFunc;
            /// <summary>
            /// getProductUnitFunc and the three fields after it have no wrapper list in this class,
            /// only the replacement delegate.
            /// </summary>
            public static ManagedClassgetProductUnitDelegateSignature_4195237709 getProductUnitFunc;
            public static ManagedClassAddProductDelegateSignature_msCusCategoriesID3226601139 add_ProductCustomerLiveFunc;
            public static ManagedClassCalcProductDelegateSignature_msCusSizeVariants_6860425 s_add_Product_Delegate;
            public static ManagedClassAddItemNodeDelegateSignature add_ProductAttributesDelegate;
        }
    }
}

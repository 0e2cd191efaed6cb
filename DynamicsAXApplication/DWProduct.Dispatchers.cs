/*
 * Routes DWProduct's export steps (product, customer-live product, relation, stock, group, price
 * and unit nodes, on-hand quantity, string cleaning, and construction) through ordered lists of
 * wrapper delegates before reaching a final handler. Each dispatcher reads an index from a
 * Stack<int>, calls the next wrapper at or after that index, and leaves the following index on
 * top. A wrapper that calls the same method again therefore lands on the next entry. When there is
 * no stack, the stack is empty, or no entry is left, a single delegate field is tried, and if it
 * is null the instance's own method is called. The dispatchers only replace the top value and
 * never change the stack depth, so the caller must push a starting index before the first call.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.ErrorHandling;
using System.Diagnostics;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp.Utility.PipelineAnnotations;
using System.Runtime.CompilerServices;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Xpp.Runtime;
using Microsoft.Dynamics.Xpp.DataAccess;
using System.Xml;
using System.Xml.XPath;
using Ax = Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    public partial class DWProduct : XppObjectBase
    {
        public partial class DWProductCoCHelper
        {
            /// <summary>
            /// Chooses how a DWProduct gets built. With a non-empty stack from DWProduct.getConstructStack() and
            /// an index below constructList.Count, it moves the top forward and returns what
            /// constructList[index] builds. There is no type filter here, because there is no
            /// instance to compare yet. Otherwise constructFunc builds the object when it is set, and constructImpl is
            /// called last.
            /// </summary>
            [DebuggerHidden]
            public static DWProduct construct(DWProduct instance, int _cntLimit, bool _reimportTable, bool _setCheckpointToNow, Guid _batchId, string _customIdentifier)
            {
                Stack<int> stack;
                if (((stack = DWProduct.getConstructStack()) != null) && (constructList != null) && (stack.Count != 0))
                {
                    // Peek leaves the stack untouched when the index is already past the end of
                    // constructList.
                    int index = stack.Peek();
                    if (index < constructList.Count)
                    {
                        // Replacing the top with index + 1 lets a wrapper that calls construct
                        // again reach the next entry. For example, with a top of 0 and two
                        // wrappers, entry 0 runs, then entry 1, then the top is 2 and the call
                        // falls through to constructFunc or constructImpl.
                        stack.Pop();
                        stack.Push(index + 1);
                        return constructList[index](_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                    }
                }
                if (constructFunc != null)
                {
                    return constructFunc(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                }
                return DWProduct.constructImpl(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }

            /// <summary>
            /// Dispatches add_Products using the stack in add_ProductsCallStack. Starting at the top index, it skips
            /// every list entry whose registered type is neither the instance's type nor a base of
            /// it, runs the first match, and records the next index. If no match remains, add_ProductsFunc is
            /// used when set, and otherwise add_ProductsImpl.
            /// </summary>
            [DebuggerHidden]
            public static void add_Products(DWProduct instance, XmlNode _root, int _outputType)
            {
                Stack<int> stack;
                // A null add_ProductsCallStack, a null wrapper list or an empty stack all go straight to the add_ProductsFunc or add_ProductsImpl
                // fallback.
                if (((stack = instance.add_ProductsCallStack) != null) && (add_ProductsList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < add_ProductsList.Count)
                    {
                        // Type filter example: the top is 0 and the type list holds two types the
                        // instance neither is nor derives from, followed by DWProduct. The index
                        // climbs from 0 to 2, wrapper 2 runs, and 3 is left on the stack. A nested
                        // call then peeks 3, fails the bounds check and falls through.
                        while (index < add_ProductsTypeList.Count && !instance.GetType().Equals(add_ProductsTypeList[index]) && !instance.GetType().IsSubclassOf(add_ProductsTypeList[index]))
                        {
                            index++;
                        }
                        // The old top is removed before either branch, so exactly one value
                        // replaces it and the stack depth stays the same.
                        stack.Pop();
                        if (index < add_ProductsList.Count)
                        {
                            // Storing index + 1 before the call is what makes a nested call inside
                            // the wrapper continue past it, not repeat it.
                            stack.Push(index + 1);
                            add_ProductsList[index](instance, _root, _outputType);
                            return;
                        }
                        // No matching wrapper is left, so the scanned index is stored. Any later
                        // call on this stack skips the entries already rejected.
                        stack.Push(index);
                    }
                }
                // add_ProductsFunc is reached only when no wrapper ran for this call. After add_ProductsFunc returns, add_ProductsImpl is
                // not called from here.
                if (add_ProductsFunc != null)
                {
                    add_ProductsFunc(instance, _root, _outputType);
                    return;
                }
                instance.add_ProductsImpl(_root, _outputType);
            }

            /// <summary>
            /// Same dispatch as add_Products, keyed on the stack in add_ProductsCustomerLiveCallStack. The root node, node list
            /// and currency code go unchanged to whichever handler is chosen: a matching wrapper,
            /// then add_ProductsCustomerLiveFunc, then add_ProductsCustomerLiveImpl.
            /// </summary>
            [DebuggerHidden]
            public static void add_ProductsCustomerLive(DWProduct instance, XmlNode _root, XmlNodeList _filterNodes, string _custId)
            {
                Stack<int> stack;
                if (((stack = instance.add_ProductsCustomerLiveCallStack) != null) && (add_ProductsCustomerLiveList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < add_ProductsCustomerLiveList.Count)
                    {
                        // Wrappers registered for types unrelated to the runtime type of the
                        // instance are passed over, as in add_Products.
                        while (index < add_ProductsCustomerLiveTypeList.Count && !instance.GetType().Equals(add_ProductsCustomerLiveTypeList[index]) && !instance.GetType().IsSubclassOf(add_ProductsCustomerLiveTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < add_ProductsCustomerLiveList.Count)
                        {
                            stack.Push(index + 1);
                            add_ProductsCustomerLiveList[index](instance, _root, _filterNodes, _custId);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                if (add_ProductsCustomerLiveFunc != null)
                {
                    add_ProductsCustomerLiveFunc(instance, _root, _filterNodes, _custId);
                    return;
                }
                instance.add_ProductsCustomerLiveImpl(_root, _filterNodes, _custId);
            }

            /// <summary>
            /// Same dispatch for add_ProductRelations, using the stack in add_ProductRelationsCallStack. It works on a single
            /// product node and falls back to add_ProductRelationsFunc and then add_ProductRelationsImpl.
            /// </summary>
            [DebuggerHidden]
            public static void add_ProductRelations(DWProduct instance, XmlNode _productNode)
            {
                Stack<int> stack;
                if (((stack = instance.add_ProductRelationsCallStack) != null) && (add_ProductRelationsList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < add_ProductRelationsList.Count)
                    {
                        while (index < add_ProductRelationsTypeList.Count && !instance.GetType().Equals(add_ProductRelationsTypeList[index]) && !instance.GetType().IsSubclassOf(add_ProductRelationsTypeList[index]))
                        {
                            index++;
                        }
                        // Popping here and pushing either index + 1 or the scanned index keeps the
                        // stack depth the same on every path through this block.
                        stack.Pop();
                        if (index < add_ProductRelationsList.Count)
                        {
                            stack.Push(index + 1);
                            add_ProductRelationsList[index](instance, _productNode);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                if (add_ProductRelationsFunc != null)
                {
                    add_ProductRelationsFunc(instance, _productNode);
                    return;
                }
                instance.add_ProductRelationsImpl(_productNode);
            }

            /// <summary>
            /// Same dispatch for add_ProductStock, using the stack in add_ProductStockCallStack. The fallback order is
            /// add_ProductStockFunc, then add_ProductStockImpl.
            /// </summary>
            [DebuggerHidden]
            public static void add_ProductStock(DWProduct instance, XmlNode _root)
            {
                Stack<int> stack;
                if (((stack = instance.add_ProductStockCallStack) != null) && (add_ProductStockList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < add_ProductStockList.Count)
                    {
                        while (index < add_ProductStockTypeList.Count && !instance.GetType().Equals(add_ProductStockTypeList[index]) && !instance.GetType().IsSubclassOf(add_ProductStockTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < add_ProductStockList.Count)
                        {
                            stack.Push(index + 1);
                            add_ProductStockList[index](instance, _root);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                if (add_ProductStockFunc != null)
                {
                    add_ProductStockFunc(instance, _root);
                    return;
                }
                instance.add_ProductStockImpl(_root);
            }

            /// <summary>
            /// Same dispatch for add_ProductGroups, using the stack in add_ProductGroupsCallStack. The _outputType argument
            /// is forwarded to whichever handler runs, ending with add_ProductGroupsFunc
            /// and then add_ProductGroupsImpl.
            /// </summary>
            [DebuggerHidden]
            public static void add_ProductGroups(DWProduct instance, XmlNode _root, int _outputType)
            {
                Stack<int> stack;
                if (((stack = instance.add_ProductGroupsCallStack) != null) && (add_ProductGroupsList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < add_ProductGroupsList.Count)
                    {
                        while (index < add_ProductGroupsTypeList.Count && !instance.GetType().Equals(add_ProductGroupsTypeList[index]) && !instance.GetType().IsSubclassOf(add_ProductGroupsTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < add_ProductGroupsList.Count)
                        {
                            stack.Push(index + 1);
                            add_ProductGroupsList[index](instance, _root, _outputType);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                if (add_ProductGroupsFunc != null)
                {
                    add_ProductGroupsFunc(instance, _root, _outputType);
                    return;
                }
                instance.add_ProductGroupsImpl(_root, _outputType);
            }

            /// <summary>
            /// Same dispatch for add_ProductPrices, using the stack in add_ProductPricesCallStack. The fallback order is
            /// add_ProductPricesFunc, then add_ProductPrices_Original.
            /// </summary>
            [DebuggerHidden]
            public static void add_ProductPrices(DWProduct instance, XmlNode _productsNode)
            {
                Stack<int> stack;
                if (((stack = instance.add_ProductPricesCallStack) != null) && (add_ProductPricesList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < add_ProductPricesList.Count)
                    {
                        while (index < add_ProductPricesTypeList.Count && !instance.GetType().Equals(add_ProductPricesTypeList[index]) && !instance.GetType().IsSubclassOf(add_ProductPricesTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < add_ProductPricesList.Count)
                        {
                            stack.Push(index + 1);
                            add_ProductPricesList[index](instance, _productsNode);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                if (add_ProductPricesFunc != null)
                {
                    add_ProductPricesFunc(instance, _productsNode);
                    return;
                }
                instance.add_ProductPrices_Original(_productsNode);
            }

            /// <summary>
            /// Same dispatch for add_Units, using the stack in add_UnitsCallStack. The fallback order is
            /// s_add_Units_Delegate, then add_Units_Original.
            /// </summary>
            [DebuggerHidden]
            public static void add_Units(DWProduct instance, XmlNode _root)
            {
                Stack<int> stack;
                if (((stack = instance.add_UnitsCallStack) != null) && (add_UnitsList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < add_UnitsList.Count)
                    {
                        while (index < add_UnitsTypeList.Count && !instance.GetType().Equals(add_UnitsTypeList[index]) && !instance.GetType().IsSubclassOf(add_UnitsTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < add_UnitsList.Count)
                        {
                            stack.Push(index + 1);
                            add_UnitsList[index](instance, _root);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                if (s_add_Units_Delegate != null)
                {
                    s_add_Units_Delegate(instance, _root);
                    return;
                }
                instance.add_Units_Original(_root);
            }

            /// <summary>
            /// Value-returning form of the same dispatch, using the stack in calcInventOnHandAvailPhysicalCallStack. The decimal comes
            /// unchanged from the first handler reached: a matching wrapper, then calcInventOnHandAvailPhysicalFunc, then calcInventOnHandAvailPhysicalImpl.
            /// </summary>
            [DebuggerHidden]
            public static decimal calcInventOnHandAvailPhysical(DWProduct instance, string _itemId)
            {
                Stack<int> stack;
                if (((stack = instance.calcInventOnHandAvailPhysicalCallStack) != null) && (calcInventOnHandAvailPhysicalList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < calcInventOnHandAvailPhysicalList.Count)
                    {
                        while (index < calcInventOnHandAvailPhysicalTypeList.Count && !instance.GetType().Equals(calcInventOnHandAvailPhysicalTypeList[index]) && !instance.GetType().IsSubclassOf(calcInventOnHandAvailPhysicalTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < calcInventOnHandAvailPhysicalList.Count)
                        {
                            stack.Push(index + 1);
                            // The wrapper's result is returned as is. The stack top already points
                            // past this wrapper, so a nested call from inside it reaches the next
                            // entry.
                            return calcInventOnHandAvailPhysicalList[index](instance, _itemId);
                        }
                        stack.Push(index);
                    }
                }
                if (calcInventOnHandAvailPhysicalFunc != null)
                {
                    return calcInventOnHandAvailPhysicalFunc(instance, _itemId);
                }
                return instance.calcInventOnHandAvailPhysicalImpl(_itemId);
            }

            /// <summary>
            /// String-returning dispatch using the stack in RemoveProblemCharsCallStack. The text goes to a matching
            /// wrapper, then RemoveProblemCharsFunc, then RemoveProblemChars, and the first result reached is returned.
            /// </summary>
            [DebuggerHidden]
            public static string RemoveProblemChars(DWProduct instance, string _str)
            {
                Stack<int> stack;
                if (((stack = instance.RemoveProblemCharsCallStack) != null) && (RemoveProblemCharsList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < RemoveProblemCharsList.Count)
                    {
                        while (index < RemoveProblemCharsTypeList.Count && !instance.GetType().Equals(RemoveProblemCharsTypeList[index]) && !instance.GetType().IsSubclassOf(RemoveProblemCharsTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < RemoveProblemCharsList.Count)
                        {
                            stack.Push(index + 1);
                            // As in the other dispatchers, only one handler's result comes back,
                            // and wrappers that do not match the type of the instance are never
                            // invoked.
                            return RemoveProblemCharsList[index](instance, _str);
                        }
                        stack.Push(index);
                    }
                }
                if (RemoveProblemCharsFunc != null)
                {
                    return RemoveProblemCharsFunc(instance, _str);
                }
                return instance.RemoveProblemChars(_str);
            }
        }

        /// <summary>
        /// Delegate types for the wrapper lists and override fields. This construct signature takes
        /// only the build arguments and returns a new DWProduct. Every signature after it takes the
        /// DWProduct instance first.
        /// </summary>
        public delegate DWProduct ManagedClassConstructDelegateSignature_msCusCategoriesID4884540(int _cntLimit, bool _reimportTable, bool _setCheckpointToNow, Guid _batchId, string _customIdentifier);
        /// <summary>
        /// Each delegate from here on mirrors the parameters of the step it wraps, after the
        /// instance argument, so a wrapper receives exactly what the dispatcher was given.
        /// </summary>
        public delegate void ManagedClassAdd_ProductsDelegateSignature_1172368529(DWProduct instance, XmlNode _root, int _outputType);
        public delegate void ManagedClassAdd_ProductsCustomerLiveDelegateSignature_msCusCategoriesID451961005(DWProduct instance, XmlNode _root, XmlNodeList _filterNodes, string _custId);
        public delegate void ManagedClassAdd_ProductRelationsDelegateSignature_140495906(DWProduct instance, XmlNode _productNode);
        public delegate void ManagedClassAdd_ProductStockDelegateSignature_msCusCategoriesID771891277(DWProduct instance, XmlNode _root);
        public delegate void ManagedClassAdd_ProductGroupsDelegateSignature_msCusCategoriesID870094538(DWProduct instance, XmlNode _root, int _outputType);
        public delegate void ManagedClassAdd_ProductPricesDelegateSignature_2007717679(DWProduct instance, XmlNode _productsNode);
        public delegate void ManagedClassAdd_UnitsDelegateSignature_msCusCategoriesID1239537138(DWProduct instance, XmlNode _root);
        public delegate decimal ManagedClassCalcInventOnHandAvailPhysicalDelegateSignature_3474560877(DWProduct instance, string _itemId);
        public delegate string ManagedClassRemoveProblemCharsDelegateSignature_1023712168(DWProduct instance, string _str);
        /// <summary>
        /// The product signature carries the InventTable record together with the language,
        /// customer account and currency.
        /// </summary>
        public delegate void ManagedClassCalcProductDelegateSignature_msCusSizeVariants_6860425(DWProduct instance, XmlNode _xmlParentNode, InventTable _inventTable, string _language, string _custId, string _currency);
        /// <summary>
        /// The AddProduct signature has thirteen parameters. Besides the XML nodes and the product
        /// record, it takes language, name, description, customer account, currency, quantity,
        /// product identifier and the two flags of add_ProductCustomerLive.
        /// </summary>
        public delegate void ManagedClassAddProductDelegateSignature_msCusCategoriesID3226601139(DWProduct instance, XmlNode _xmlParentItemsNode, XmlNode _xmlParentPricesNode, InventTable _inventTable, string _language, string _name, string _description, string _custAccount, string _currency, int _qty, string _productIdentifier, bool isRootProduct, bool _isConfigurable);
        public delegate void ManagedClassaddTmpUnit_msCusAdditionalContent_msPimFetch_1000055DelegateSignature_msCusCategoriesID3792099477(DWProduct instance, XmlNode _root, string _itemId, string _unit, string _displayUnit, int _unitRecId);
        /// <summary>
        /// These two signatures differ only in their return type. Both take an InventTable: one
        /// returns a unit string, the other a decimal.
        /// </summary>
        public delegate string ManagedClassgetProductUnitDelegateSignature_4195237709(DWProduct instance, InventTable _inventTable);
        public delegate decimal ManagedClassgetProductPriceUnitDelegateSignature_4195237709(DWProduct instance, InventTable _inventTable);
        /// <summary>
        /// The node-building signatures take the instance and a target XmlNode, then either up to
        /// five text values or a record plus one text value.
        /// </summary>
        public delegate void ManagedClassAddNodeTextsDelegateSignature(DWProduct instance, XmlNode _root, string _text1, string _text2, string _text3, string _text4, string _text5);
        public delegate void ManagedClassAddItemNodeDelegateSignature(DWProduct instance, XmlNode _root, InventTable _inventTable, string _text);
        public delegate void ManagedClassAddUnitNodeDelegateSignature(DWProduct instance, XmlNode _root, UnitOfMeasure _unitOfMeasure, string _text);
        /// <summary>
        /// This signature has the same shape as the RemoveProblemChars delegate: an instance and a
        /// string in, a string out.
        /// </summary>
        public delegate string ManagedClassStringFunctionDelegateSignature(DWProduct instance, string _str);
    }
}

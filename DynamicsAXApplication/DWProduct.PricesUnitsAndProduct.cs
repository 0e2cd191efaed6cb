/*
 * Builds XML "table" elements for a store import from business-system data: current sales prices
 * joined to their items, and units of measure written as one variant group with one option per
 * unit. The export methods share the same outline. They trace entry and exit, enter a publisher
 * scope, run an optional pre-handler that may replace the target node, and ask a DWBatching
 * checkpoint whether to run at all. When they run, they read its query, write one "item" per row
 * and store the last row's modified time and key as the new checkpoint. The public and private
 * entry points first dispatch through DWProductCoCHelper, which can replace or wrap the original
 * bodies.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    
    public partial class DWProduct : XppObjectBase
    {
        /// <summary>
        /// <c>add_ProductPrices</c> adds product prices to an xml parent node.
        /// </summary>
        /// <param name="_xmlParentNode">
        /// The XML parent node.
        /// </param>
        public void add_ProductPrices_Original([In] XmlNode _xmlParentNode)
        {
            XppPrePostArgs __pre_args = null;
            bool publisher_session_started = false;

            #region Instrumentation

            try
            {
                // The entry trace here is matched by the exit trace in the finally block, so both
                // are written even when the export throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::add_ProductPrices", 464u);

                const string publisher_session_tag = @"class:DWProduct.add_ProductPrices";
                const int publisher_session_hashkey = 895972010;
                const string publisher_session_tag_url = "Dynamicweb";
                // The returned flag is kept so the finally block leaves the publisher scope only
                // if this call actually entered it.
                publisher_session_started = ManagedSessionState.EnterPublisherScope(publisher_session_tag, publisher_session_hashkey, publisher_session_tag_url);
            
                #endregion

                #region Pre-handler

                // The args object is built when either add_ProductPricesPreHandler or add_ProductPricesPostHandler is non-null, because the post step
                // reuses it. Only add_ProductPricesPreHandler is invoked at this point.
                if (add_ProductPricesPreHandler != null || add_ProductPricesPostHandler != null)
                {
                    __pre_args = new XppPrePostArgs((object)this);
                    if (add_ProductPricesPreHandler != null)
                    {
                        // The node goes into the args and is read back after add_ProductPricesPreHandler runs, so the rest
                        // of the method writes into whatever node add_ProductPricesPreHandler left there.
                        __pre_args.addArg("_xmlParentNode", _xmlParentNode);
                        add_ProductPricesPreHandler(__pre_args);
                        _xmlParentNode = (XmlNode)__pre_args.getArg("_xmlParentNode");
                    }
                }

                #endregion

                #region Implementation

                PriceDiscTable priceDiscTable = new PriceDiscTable();
                InventTable inventTable  = new InventTable();
                DWParameters dWParameters = new DWParameters();
                XmlNode table;
                XmlNode item;
                // These null defaults survive when the query returns no rows, and the checkpoint
                // update below relies on that case.
                utcdatetime modifiedDate = PredefinedFunctions.GetNullDateTime();
                string modifiedId = PredefinedFunctions.GetNullString();

                // The checkpoint is tied to the price table and to a batch step name, and it
                // reuses this object's batchId and customIdentifier.
                DWBatching basicCheckpoint = new DWBatching(PriceDiscTable.__k_PriceDiscTableId, 61440, 65534, this.batchId, "add_ProductPrice", this.customIdentifier);
                // When IsCertifying is true, the whole export body is skipped and nothing is added
                // to the node. The post-handler further down still runs.
                if (!basicCheckpoint.IsCertifying(_xmlParentNode))
                {
                    // init comes first because the ranges and joins below are added to the data
                    // source it prepares, and getQueryRun must come after all of them.
                    basicCheckpoint.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);

                    // The ExtensibleEnumValues column only supports enum values. Hence it's notb needed to use a methodcall like "enum2str()"
                    // or explicitly cast the enum value to a string.
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_relation_ID).value(SysQuery.value(Dynamics.AX.Application.ExtensibleEnumValues.PriceType_Values.PriceSales));
                    // Together with the relation range above, these ranges keep only sales prices
                    // set for one specific item, valid for all customers, in the system currency
                    // and the default inventory unit.
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_ItemCode_ID).value(SysQuery.value(TableGroupAll.Table));
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_AccountCode_ID).value(SysQuery.value(TableGroupAll.All));
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_Currency_ID).value(SysQuery.value((string)SystemParameters.find().getFieldValue("SystemCurrencyCode")));                   
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_UnitId_ID).value(SysQuery.value(InventParameters.find().DefaultUnitId));
                   
                    // This range and the next two make the price apply to a single unit: the break
                    // must start at or below 1 and end at 0 or above 1. Ranges on the same field
                    // are OR'ed. So from 0 to 0 matches, from 1 to 10 matches, and from 5 to 10 is
                    // excluded.
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_QuantityAmountFrom_ID).value(PredefinedFunctions.strfmt(" <= %1 ", new object[] { 1 }));
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_QuantityAmountTo_ID).value(SysQuery.value(0));
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_QuantityAmountTo_ID).value(PredefinedFunctions.strfmt(" > %1 ", new object[] { 1 }));

                    // The price must have started on or before today. The two ToDate ranges are
                    // OR'ed, so the row either ends today or later, up to a fixed far end date, or
                    // has an empty end date.
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_FromDate_ID).value(SysQueryRangeUtil.dateRange(Global.dateNull(), SysQueryRangeUtil.currentDate()));
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_ToDate_ID).value(SysQueryRangeUtil.dateRange(SysQueryRangeUtil.currentDate(), new Microsoft.Dynamics.Ax.Xpp.AxShared.Date(new DateTime(2154, 12, 31))));
                    basicCheckpoint.getQueryBuildDataSource().addRange(PriceDiscTable.__k_ToDate_ID).value(SysQuery.value(Global.dateNull())); 

                    // The inner join drops price rows whose ItemRelation matches no item. Clearing
                    // dynalinks keeps the join bound only to the explicit ItemRelation-to-ItemId
                    // link.
                    QueryBuildDataSource invent = basicCheckpoint.getQueryBuildDataSource().addDataSource(InventTable.__k_InventTableId);
                                        invent.joinMode((int)JoinMode.InnerJoin);
                                        invent.clearDynalinks();
                                        invent.addLink(PriceDiscTable.__k_ItemRelation_ID, InventTable.__k_ItemId_ID);

                    // These exists joins keep only items linked to an active category in the
                    // category hierarchy named in DWParameters. Exists joins fetch no category
                    // fields and add no extra rows when an item has several categories.
                    QueryBuildDataSource productCategory = invent.addDataSource(EcoResProductCategory.__k_EcoResProductCategoryId);
                                         productCategory.joinMode((int)JoinMode.ExistsJoin);
                                         productCategory.clearLinks();
                                         productCategory.addLink(InventTable.__k_Product_ID, EcoResProductCategory.__k_Product_ID);

                    QueryBuildDataSource category = productCategory.addDataSource(EcoResCategory.__k_EcoResCategoryId);
                                         category.joinMode((int)JoinMode.ExistsJoin);
                                         category.clearLinks();
                                         category.addLink(EcoResProductCategory.__k_Category_ID, 65534);
                                         category.addRange(EcoResCategory.__k_IsActive_ID).value(SysQuery.value(Microsoft.Dynamics.Ax.Xpp.NoYes.Yes));
                                         category.addRange(EcoResCategory.__k_CategoryHierarchy_ID).value(SysQuery.value(DWParameters.find().EcomGroupHierarchy));

                    // The parameters are read once here and reused for every item written in the
                    // loop.
                    dWParameters = DWParameters.find();
                   
                    // A single EcomProducts table element is created before the loop, so it is
                    // present, empty, even when no price matches.
                    table = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(table, "tableName", "EcomProducts");
                   
                    QueryRun qrTable = basicCheckpoint.getQueryRun();
                    while (qrTable.next())
                    {
                        // getNo(1) returns the price record. When the row gives a plain Common
                        // instead of a price table, a null cursor is used, so field reads give
                        // empty values and not a null reference.
                        Common priceDiscRecord = qrTable.getNo(1);
                        priceDiscTable = priceDiscRecord != null && priceDiscRecord.GetType() != typeof(Common) ? priceDiscRecord.GetMapTable() as PriceDiscTable : null;
                        if (priceDiscTable == null)
                        {
                            priceDiscTable = new PriceDiscTable();
                            priceDiscTable.SetNullCursor();
                        }

                        // The item record is fetched from the joined data source by table id and
                        // gets the same null-cursor fallback as the price record.
                        Common inventRecord = qrTable.get(InventTable.__k_InventTableId);
                        inventTable = inventRecord != null && inventRecord.GetType() != typeof(Common) ? inventRecord.GetMapTable() as InventTable : null;
                        if (inventTable == null)
                        {
                            inventTable = new InventTable();
                            inventTable.SetNullCursor();
                        }
                       
                        // Both values are overwritten on every row, so after the loop they hold
                        // the last returned row. With rows of RecId 5001, 5002 and 5003, the
                        // checkpoint gets the modified time of 5003 and "5003".
                        modifiedDate = priceDiscTable.modifiedDateTime;
                        modifiedId = PredefinedFunctions.int642str(priceDiscTable.RecId);

                        item = DWXmlHelper.addElement(table, "item", "", "", "");
                        DWXmlHelper.addAttribute(item, "table", "EcomProducts");

                        DWXmlHelper.add_Field(item, "ProductId", inventTable.ItemId);
                        // The variant id is always empty, so each price is exported at item level.
                        // ItemId fills both the product id and the product number.
                        DWXmlHelper.add_Field(item, "ProductVariantId", "");
                        DWXmlHelper.add_Field(item, "ProductLanguageId", dWParameters.DefaultLanguageId);
                        DWXmlHelper.add_Field(item, "ProductNumber", inventTable.ItemId);
                        DWXmlHelper.add_Field(item, "ProductPrice", priceDiscTable.Amount);
                        DWXmlHelper.add_Field(item, "ProductCost", this.getProductCost(inventTable));
                    }

                    // If the loop read nothing, modifiedDate is still the null date, so the
                    // current UTC time is stored, together with the null-string id.
                    basicCheckpoint.updateCheckpointAfterOperation((!TrueFalseHelper.TrueFalse(modifiedDate) ? DateTimeUtil.utcNow() : modifiedDate), modifiedId);
                }
               
                #endregion

                #region Post-handler

                // When add_ProductPricesPostHandler is non-null, the args object already exists from the pre-handler step.
                // The current node is placed in it and marked as a post call before add_ProductPricesPostHandler runs, and
                // this happens even when the export body was skipped.
                if (add_ProductPricesPostHandler != null)
                {
                    __pre_args.setArg("_xmlParentNode", _xmlParentNode);
                    __pre_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    add_ProductPricesPostHandler.Invoke(__pre_args);
                }

                #endregion
            }
            finally
            {
                #region Instrumentation

                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::add_ProductPrices", 464u);
                
                // The scope is left with the same tag, key and url used to enter it, and only when
                // entering succeeded.
                if (publisher_session_started)
                {
                    const string publisher_session_tag = @"class:DWProduct.add_ProductPrices";
                    const int publisher_session_hashkey = 895972010;
                    const string publisher_session_tag_url = "Dynamicweb";
                    ManagedSessionState.LeavePublisherScope(publisher_session_tag, publisher_session_hashkey, publisher_session_tag_url);
                }

                #endregion
            }
        }

        /// <summary>
        /// <c>add_Units</c> adds the units from the AX unit configuration to an xml parent node.
        /// </summary>
        /// <param name="_xmlParentNode">
        /// The XML parent node.
        /// </param>
        [DebuggerHidden]
        public virtual void add_Units([In] XmlNode _xmlParentNode)
        {
            // When entries exist in add_UnitsList, the call goes through the helper's call stack
            // and not straight to the original body.
            if (DWProduct.DWProductCoCHelper.add_UnitsList.Count > 0)
            {
                try
                {
                    // add_UnitsCallStack is created lazily and gets one pushed value per active call. The finally
                    // block pops it and resets it to null once the count drops to zero, so nested
                    // calls share one stack and it is released after the outermost call.
                    if (this.add_UnitsCallStack == null)
                    {
                        this.add_UnitsCallStack = new System.Collections.Generic.Stack<int>();
                    }
                    this.add_UnitsCallStack.Push(0);
                    DWProduct.DWProductCoCHelper.add_Units(this, _xmlParentNode);
                }
                finally
                {
                    this.add_UnitsCallStack.Pop();
                    if (this.add_UnitsCallStack.Count <= 0)
                    {
                        this.add_UnitsCallStack = null;
                    }
                }
            }
            else
            {
                // With no list entries, a registered delegate fully replaces the original body.
                // Otherwise add_Units_Original runs.
                if (DWProduct.DWProductCoCHelper.s_add_Units_Delegate != null)
                {
                    DWProduct.DWProductCoCHelper.s_add_Units_Delegate(this, _xmlParentNode);
                }
                else
                {
                    this.add_Units_Original(_xmlParentNode);
                }
            }
        }

        public void add_Units_Original([In] XmlNode _xmlParentNode)
        {
            XppPrePostArgs __pre_args = null;
            bool publisher_session_started = false;

            #region Instrumentation

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::add_Units", 510u);

                const string publisher_session_tag = @"class:DWProduct.add_Units";
                const int publisher_session_hashkey = 895972010;
                const string publisher_session_tag_url = "Dynamicweb";
                publisher_session_started = ManagedSessionState.EnterPublisherScope(publisher_session_tag, publisher_session_hashkey, publisher_session_tag_url);
            
                #endregion

                #region Pre-handler

                // As in the price export, the args object exists whenever add_UnitsPreHandler or add_UnitsPostHandler is non-null,
                // and only add_UnitsPreHandler runs before the body, possibly replacing the node.
                if (add_UnitsPreHandler != null || add_UnitsPostHandler != null)
                {
                    __pre_args = new XppPrePostArgs((object)this);
                    if (add_UnitsPreHandler != null)
                    {
                        __pre_args.addArg("_xmlParentNode", _xmlParentNode);
                        add_UnitsPreHandler(__pre_args);
                        _xmlParentNode = (XmlNode)__pre_args.getArg("_xmlParentNode");
                    }
                }

                #endregion

                #region Implementation

                UnitOfMeasure unitOfMeasure = new UnitOfMeasure();
                XmlNode tableVariants;
                XmlNode table;
                utcdatetime modifiedDate = PredefinedFunctions.GetNullDateTime();
                string modifiedId = PredefinedFunctions.GetNullString();
                XmlNode item;
                // The units checkpoint uses the unit table with its Symbol field and a separate
                // step name, so its progress is stored apart from the price export.
                DWBatching basicCheckpoint = new DWBatching(UnitOfMeasure.__k_UnitOfMeasureId, 61440, UnitOfMeasure.__k_Symbol_ID, this.batchId, "DWProduct.add_Units", this.customIdentifier);
                if (!basicCheckpoint.IsCertifying(_xmlParentNode))
                {

                    #region VariantGroupList

                    // The variant group is written before init and the query, so each run that
                    // passes the IsCertifying check writes exactly one AxUnits group flagged as a
                    // unit group, whatever units the query returns.
                    table = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(table, "tableName", "EcomVariantsGroups");

                    item = DWXmlHelper.addElement(table, "item", "", "", "");
                    DWXmlHelper.addAttribute(item, "table", @"EcomVariantGroups");

                    DWXmlHelper.add_Field(item, "VariantGroupId", "AxUnits");
                    DWXmlHelper.add_Field(item, "VariantGroupLanguageId", DWParameters.find().DefaultLanguageId);
                    DWXmlHelper.add_Field(item, "VariantGroupName", "AX Units");
                    DWXmlHelper.add_Field(item, "VariantGroupLabel", @"");
                    DWXmlHelper.add_Field(item, "VariantGroupUnit", "True");
                    #endregion

                    #region OptionList
                    basicCheckpoint.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);
                    // Options go into their own EcomVariantsOptions table, placed after the group
                    // table in the same parent node.
                    tableVariants= DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(tableVariants, "tableName", "EcomVariantsOptions");
                    
                    QueryRun qrUnits = basicCheckpoint.getQueryRun();
                    while (qrUnits.next())
                    {
                        // getNo(1) gives the unit record. When it is not a concrete unit table, a
                        // null cursor stands in so that add_Unit still receives a usable buffer.
                        Common unitRecord = qrUnits.getNo(1);
                        unitOfMeasure = unitRecord != null && unitRecord.GetType() != typeof(Common) ? unitRecord.GetMapTable() as UnitOfMeasure : null;
                        if (unitOfMeasure == null)
                        {
                            unitOfMeasure = new UnitOfMeasure();
                            unitOfMeasure.SetNullCursor();
                        }
                        modifiedDate = unitOfMeasure.modifiedDateTime;
                        // The unit symbol, not the RecId, is kept as the checkpoint key, which
                        // matches the Symbol field given to DWBatching above.
                        modifiedId = unitOfMeasure.Symbol;
                                                
                        // add_Unit writes the option for this unit, and the default language is
                        // looked up again from DWParameters for each row.
                        this.add_Unit(tableVariants, unitOfMeasure, DWParameters.find().DefaultLanguageId);
                    }
                    #endregion
                    
                     // As in the price export, an empty run stores the current UTC time and a
                     // null-string key, and otherwise the last unit's modified time and symbol.
                     basicCheckpoint.updateCheckpointAfterOperation((!TrueFalseHelper.TrueFalse(modifiedDate) ? DateTimeUtil.utcNow() : modifiedDate), modifiedId);

                }

                #endregion

                #region Post-handler

                // add_UnitsPostHandler is invoked with the current node after the body, whether or not IsCertifying
                // skipped it.
                if (add_UnitsPostHandler != null)
                {
                    __pre_args.setArg("_xmlParentNode", _xmlParentNode);
                    __pre_args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    add_UnitsPostHandler.Invoke(__pre_args);
                }

                #endregion
            }
            finally
            {
                #region Instrumentation

                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", @"Dynamics.AX.Application.DWProduct::add_Units", 510u);
                
                if (publisher_session_started)
                {
                    const string publisher_session_tag = @"class:DWProduct.add_Units";
                    const int publisher_session_hashkey = 895972010;
                    const string publisher_session_tag_url = "Dynamicweb";
                    ManagedSessionState.LeavePublisherScope(publisher_session_tag, publisher_session_hashkey, publisher_session_tag_url);
                }

                #endregion
            }
        }

        /// <summary>
        /// <c>add_Product</c> adds the product to an xml parent node.
        /// </summary>
        /// <param name="_xmlParentNode">
        /// The XML parent node.
        /// </param>
        /// <param name="_inventTable">
        /// The current invent table.
        /// </param>
        /// <param name="_language">
        /// The language.
        /// </param>
        /// <param name="_custId">
        /// The customer ID.
        /// </param>
        /// <param name="_currency">
        /// The currency.
        /// </param>
        [DebuggerHidden]
        private void add_Product([In] XmlNode _xmlParentNode, [In] InventTable _inventTable, [In] string _language, [In] string _custId, [In] string _currency)
        {
            // A registered delegate fully replaces the original product export and receives every
            // argument unchanged. Otherwise add_ProductInner is called directly.
            if (DWProduct.DWProductCoCHelper.s_add_Product_Delegate != null)
            {
                DWProduct.DWProductCoCHelper.s_add_Product_Delegate(this, _xmlParentNode, _inventTable, _language, _custId, _currency);
            }
            else
            {
                this.add_ProductInner(_xmlParentNode, _inventTable, _language, _custId, _currency);
            }
        }
    }
}

/*
 * Writes product exports into a caller-supplied XML node: related products, stock per item and
 * product categories, with a price step that goes through the same dispatch. Each public entry
 * point first checks its chain-of-command helper. With no chain registered, it runs a replacement
 * delegate if one is set, or else its own Impl method. With a chain registered, it runs the chain
 * and tracks how deeply it is nested on a per-method stack. Each Impl method raises a pre-handler
 * that may replace its arguments, builds and runs a DWBatching query unless the batch is
 * certifying, writes one "table" element with an "item" per row, stores a checkpoint from the last
 * row read, and then raises a post-handler.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DWProduct : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Hidden from the debugger, so stepping goes straight on into the chain, the replacement
        /// delegate or the Impl body. With an empty chain list, a set add_ProductRelationsFunc
        /// replaces the default body completely, and add_ProductRelationsImpl is not called from
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public virtual void add_ProductRelations([In]XmlNode _xmlParentNode)
        {
            if (DWProduct.DWProductCoCHelper.add_ProductRelationsList.Count == 0)
            {
                if (DWProduct.DWProductCoCHelper.add_ProductRelationsFunc != null)
                {
                    DWProduct.DWProductCoCHelper.add_ProductRelationsFunc(this, _xmlParentNode);
                }
                else
                {
                    this.add_ProductRelationsImpl(_xmlParentNode);
                }
            }
            else
            {
                // The stack add_ProductRelationsCallStack is created on first use, and one entry is pushed for each call that
                // is currently running the chain, so a nested or reentrant call adds another
                // level. The finally pops even when the chain throws, and it drops the stack once
                // the last level is gone, so add_ProductRelationsCallStack is null again between calls.
                if (this.add_ProductRelationsCallStack == null)
                {
                    this.add_ProductRelationsCallStack = new global::System.Collections.Generic.Stack<int>();
                }
                this.add_ProductRelationsCallStack.Push(0);
                try
                {
                    DWProduct.DWProductCoCHelper.add_ProductRelations(this, _xmlParentNode);
                }
                finally
                {
                    this.add_ProductRelationsCallStack.Pop();
                    if (this.add_ProductRelationsCallStack.Count == 0)
                    {
                        this.add_ProductRelationsCallStack = null;
                    }
                }
            }
        }

        /// <summary>
        /// Default body for the related-products export. It returns nothing and writes its output
        /// as children of _xmlParentNode, or of whatever node the pre-handler substitutes for it.
        /// </summary>
        public void add_ProductRelationsImpl([In]XmlNode _xmlParentNode)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                // The trace entry here is paired with the exit written in the finally block, so an
                // exit is logged on normal return and on exception alike.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductRelations", 273u);
                // flag records whether the publisher scope was actually entered, and the finally
                // block leaves it only in that case, which keeps enter and leave balanced.
                flag = ManagedSessionState.EnterPublisherScope("class:DWProduct.add_ProductRelations", 895972010, "Dynamicweb");
                // The args object is built when either handler is set, because the post-handler
                // further down reuses it. Only the pre-handler reads _xmlParentNode back, so it
                // can redirect where the whole export is written.
                if (DWProduct.add_ProductRelationsPreHandler != null || DWProduct.add_ProductRelationsPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DWProduct.add_ProductRelationsPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_xmlParentNode", _xmlParentNode);
                        DWProduct.add_ProductRelationsPreHandler(xppPrePostArgs);
                        _xmlParentNode = (XmlNode)xppPrePostArgs.getArg("_xmlParentNode");
                    }
                }
                XmlNode xmlNode = null;
                XmlNode xmlNode2 = null;
                long num = 0L;
                // These checkpoint values start out null and are overwritten on every row, so
                // after the loop they hold the last row read. If no rows are read, they keep their
                // null starting values.
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime utcdatetime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
                string text = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                EcoResProductRelationTable ecoResProductRelationTable = new EcoResProductRelationTable();
                // Batching runs over the relation table and is keyed by this object's batch id and
                // custom identifier, together with the step name "add_productRelations". The row
                // limit and reimport flag are supplied later through init.
                DWBatching dWBatching = new DWBatching(EcoResProductRelationTable.__k_EcoResProductRelationTableId, 61440, 65534, this.batchId, "add_productRelations", this.customIdentifier);
                // When the batch reports certifying for this node, the query, the XML output and
                // the checkpoint update are all skipped. The post-handler below still runs in that
                // case.
                if (!dWBatching.IsCertifying(_xmlParentNode))
                {
                    // init runs before any range or join is added, so everything below goes onto
                    // the data source that it prepares.
                    dWBatching.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);
                    // These are three ranges on the same field. In AX queries, repeated ranges on
                    // one field combine as alternatives, so a relation qualifies when its type
                    // equals any of the three configured relation types.
                    dWBatching.getQueryBuildDataSource().addRange(EcoResProductRelationTable.__k_ProductRelationType_ID).value(SysQuery.value(DWParameters.find().ProductRelationType1));
                    dWBatching.getQueryBuildDataSource().addRange(EcoResProductRelationTable.__k_ProductRelationType_ID).value(SysQuery.value(DWParameters.find().ProductRelationType2));
                    dWBatching.getQueryBuildDataSource().addRange(EcoResProductRelationTable.__k_ProductRelationType_ID).value(SysQuery.value(DWParameters.find().ProductRelationType3));
                    // First product side: Product1 is linked to an item. That item's sales setup
                    // is limited to not stopped and the AllBlank dimension, and its product
                    // category is linked to categories that are active and belong to the
                    // configured e-commerce hierarchy. clearLinks comes before each addLink, so
                    // only the explicit link is used.
                    QueryBuildDataSource queryBuildDataSource = dWBatching.getQueryBuildDataSource().addDataSource(InventTable.__k_InventTableId, "InventTable_1");
                    queryBuildDataSource.joinMode(2);
                    queryBuildDataSource.clearLinks();
                    queryBuildDataSource.addLink(EcoResProductRelationTable.__k_Product1_ID, InventTable.__k_Product_ID);
                    QueryBuildDataSource queryBuildDataSource2 = queryBuildDataSource.addDataSource(InventItemSalesSetup.__k_InventItemSalesSetupId, "InventItemSalesSetup_1");
                    queryBuildDataSource2.joinMode(2);
                    queryBuildDataSource2.clearLinks();
                    queryBuildDataSource2.addLink(InventTable.__k_ItemId_ID, InventItemSalesSetup.__k_ItemId_ID);
                    queryBuildDataSource2.addRange(InventItemSalesSetup.__k_Stopped_ID).value(SysQuery.value(NoYes.No));
                    queryBuildDataSource2.addRange(InventItemSalesSetup.__k_InventDimId_ID).value(SysQuery.value("AllBlank"));
                    QueryBuildDataSource queryBuildDataSource3 = queryBuildDataSource.addDataSource(EcoResProductCategory.__k_EcoResProductCategoryId, "EcoResProductCategory_1");
                    queryBuildDataSource3.joinMode(2);
                    queryBuildDataSource3.clearLinks();
                    queryBuildDataSource3.addLink(InventTable.__k_Product_ID, EcoResProductCategory.__k_Product_ID);
                    QueryBuildDataSource queryBuildDataSource4 = queryBuildDataSource3.addDataSource(EcoResCategory.__k_EcoResCategoryId, "EcoResCategory_1");
                    queryBuildDataSource4.joinMode(2);
                    queryBuildDataSource4.clearLinks();
                    queryBuildDataSource4.addLink(EcoResProductCategory.__k_Category_ID, 65534);
                    queryBuildDataSource4.addRange(EcoResCategory.__k_IsActive_ID).value(SysQuery.value(NoYes.Yes));
                    queryBuildDataSource4.addRange(EcoResCategory.__k_CategoryHierarchy_ID).value(SysQuery.value(DWParameters.find().EcomGroupHierarchy));
                    // Second product side: the same chain is built again for Product2 under
                    // separately named data sources. This way both ends of a relation pass through
                    // the same item, sales-setup and category filters.
                    QueryBuildDataSource queryBuildDataSource5 = dWBatching.getQueryBuildDataSource().addDataSource(InventTable.__k_InventTableId, "InventTable_2");
                    queryBuildDataSource5.joinMode(2);
                    queryBuildDataSource5.clearLinks();
                    queryBuildDataSource5.addLink(EcoResProductRelationTable.__k_Product2_ID, InventTable.__k_Product_ID);
                    QueryBuildDataSource queryBuildDataSource6 = queryBuildDataSource5.addDataSource(InventItemSalesSetup.__k_InventItemSalesSetupId, "InventItemSalesSetup_2");
                    queryBuildDataSource6.joinMode(2);
                    queryBuildDataSource6.clearLinks();
                    queryBuildDataSource6.addLink(InventTable.__k_ItemId_ID, InventItemSalesSetup.__k_ItemId_ID);
                    queryBuildDataSource6.addRange(InventItemSalesSetup.__k_Stopped_ID).value(SysQuery.value(NoYes.No));
                    queryBuildDataSource6.addRange(InventItemSalesSetup.__k_InventDimId_ID).value(SysQuery.value("AllBlank"));
                    QueryBuildDataSource queryBuildDataSource7 = queryBuildDataSource5.addDataSource(EcoResProductCategory.__k_EcoResProductCategoryId, "EcoResProductCategory_2");
                    queryBuildDataSource7.joinMode(2);
                    queryBuildDataSource7.clearLinks();
                    queryBuildDataSource7.addLink(InventTable.__k_Product_ID, EcoResProductCategory.__k_Product_ID);
                    QueryBuildDataSource queryBuildDataSource8 = queryBuildDataSource7.addDataSource(EcoResCategory.__k_EcoResCategoryId, "EcoResCategory_2");
                    queryBuildDataSource8.joinMode(2);
                    queryBuildDataSource8.clearLinks();
                    queryBuildDataSource8.addLink(EcoResProductCategory.__k_Category_ID, 65534);
                    queryBuildDataSource8.addRange(EcoResCategory.__k_IsActive_ID).value(SysQuery.value(NoYes.Yes));
                    queryBuildDataSource8.addRange(EcoResCategory.__k_CategoryHierarchy_ID).value(SysQuery.value(DWParameters.find().EcomGroupHierarchy));
                    // Exactly one table element is added per call, and every row read below
                    // becomes an item element under it.
                    xmlNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(xmlNode, "tableName", "EcomProductsRelated");
                    QueryRun queryRun = dWBatching.getQueryRun();
                    while (queryRun.next())
                    {
                        // getNo(1) returns the relation record. A missing row, or one that is not
                        // a relation record, is replaced by an empty null-cursor record so that
                        // the loop body still runs.
                        Microsoft.Dynamics.Ax.Xpp.Common common = queryRun.getNo(1);
                        if (common == null)
                        {
                            common = new Microsoft.Dynamics.Ax.Xpp.Common();
                            common.SetNullCursor();
                        }
                        EcoResProductRelationTable ecoResProductRelationTable2;
                        if (common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common) || (ecoResProductRelationTable2 = (common.GetMapTable() as EcoResProductRelationTable)) == null)
                        {
                            ecoResProductRelationTable2 = new EcoResProductRelationTable();
                            ecoResProductRelationTable2.SetNullCursor();
                        }
                        ecoResProductRelationTable = ecoResProductRelationTable2;
                        // Records the row's modification time and its RecId as text. The values
                        // left by the final iteration are the ones saved as the checkpoint after
                        // the loop.
                        utcdatetime = ecoResProductRelationTable.modifiedDateTime;
                        text = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResProductRelationTable.RecId);
                        xmlNode2 = DWXmlHelper.addElement(xmlNode, "item", "", "", "");
                        DWXmlHelper.addAttribute(xmlNode2, "table", "EcomProductsRelated");
                        // Both ends of the relation are written as item numbers, found by looking
                        // up each product id in InventTable, not as product record ids.
                        DWXmlHelper.add_Field(xmlNode2, "ProductRelatedProductId", InventTable.findByProduct(ecoResProductRelationTable.Product1).ItemId);
                        DWXmlHelper.add_Field(xmlNode2, "ProductRelatedProductRelId", InventTable.findByProduct(ecoResProductRelationTable.Product2).ItemId);
                        // The type is tested against the three configured types in order and
                        // written as the code of the first match. If two configured types are
                        // equal, the first one wins. A type matching none of them gets no group
                        // field at all.
                        long productRelationType = ecoResProductRelationTable.ProductRelationType;
                        if (productRelationType == DWParameters.find().ProductRelationType1)
                        {
                            DWXmlHelper.add_Field(xmlNode2, "ProductRelatedGroupId", DWParameters.find().ProductRelationType1Code);
                        }
                        else
                        {
                            if (productRelationType == DWParameters.find().ProductRelationType2)
                            {
                                DWXmlHelper.add_Field(xmlNode2, "ProductRelatedGroupId", DWParameters.find().ProductRelationType2Code);
                            }
                            else
                            {
                                if (productRelationType == DWParameters.find().ProductRelationType3)
                                {
                                    DWXmlHelper.add_Field(xmlNode2, "ProductRelatedGroupId", DWParameters.find().ProductRelationType3Code);
                                }
                            }
                        }
                        // Sort order is written as a constant "0" for every related-product item.
                        DWXmlHelper.add_Field(xmlNode2, "ProductRelatedSortOrder", "0");
                    }
                    // Uses the last row's modification time when it is set. If no rows were read,
                    // or that time is null, it falls back to the current UTC time. The time is
                    // passed together with the last RecId text read.
                    dWBatching.updateCheckpointAfterOperation(TrueFalseHelper.TrueFalse(utcdatetime) ? utcdatetime : DateTimeUtil.utcNow(), text);
                }
                // The post-handler receives the node as possibly replaced by the pre-handler.
                // xppPrePostArgs is not null here, because it was created whenever add_ProductRelationsPostHandler was set.
                if (DWProduct.add_ProductRelationsPostHandler != null)
                {
                    xppPrePostArgs.setArg("_xmlParentNode", _xmlParentNode);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWProduct.add_ProductRelationsPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductRelations", 273u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWProduct.add_ProductRelations", 895972010, "Dynamicweb");
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as add_ProductRelations, but for the stock export: a set
        /// add_ProductStockFunc replaces add_ProductStockImpl when no chain is registered, and
        /// otherwise the chain runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public virtual void add_ProductStock([In]XmlNode _xmlParentNode)
        {
            if (DWProduct.DWProductCoCHelper.add_ProductStockList.Count == 0)
            {
                if (DWProduct.DWProductCoCHelper.add_ProductStockFunc != null)
                {
                    DWProduct.DWProductCoCHelper.add_ProductStockFunc(this, _xmlParentNode);
                }
                else
                {
                    this.add_ProductStockImpl(_xmlParentNode);
                }
            }
            else
            {
                // add_ProductStockCallStack tracks nesting for the stock chain in the same way add_ProductRelationsCallStack does for relations. It
                // is pushed on entry, popped in finally even on exception, and set to null when it
                // empties.
                if (this.add_ProductStockCallStack == null)
                {
                    this.add_ProductStockCallStack = new global::System.Collections.Generic.Stack<int>();
                }
                this.add_ProductStockCallStack.Push(0);
                try
                {
                    DWProduct.DWProductCoCHelper.add_ProductStock(this, _xmlParentNode);
                }
                finally
                {
                    this.add_ProductStockCallStack.Pop();
                    if (this.add_ProductStockCallStack.Count == 0)
                    {
                        this.add_ProductStockCallStack = null;
                    }
                }
            }
        }

        /// <summary>
        /// Default body for the stock export. It writes one EcomProducts item per selected item
        /// with its available stock.
        /// </summary>
        public void add_ProductStockImpl([In]XmlNode _xmlParentNode)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductStock", 325u);
                flag = ManagedSessionState.EnterPublisherScope("class:DWProduct.add_ProductStock", 895972010, "Dynamicweb");
                // As in the relations export, the args object is shared by both handlers. Only the
                // pre-handler can replace the parent node.
                if (DWProduct.add_ProductStockPreHandler != null || DWProduct.add_ProductStockPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DWProduct.add_ProductStockPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_xmlParentNode", _xmlParentNode);
                        DWProduct.add_ProductStockPreHandler(xppPrePostArgs);
                        _xmlParentNode = (XmlNode)xppPrePostArgs.getArg("_xmlParentNode");
                    }
                }
                LanguageTable languageTable = new LanguageTable();
                XmlNode xmlNode = null;
                XmlNode xmlNode2 = null;
                InventTable inventTable = new InventTable();
                DWParameters dWParameters = new DWParameters();
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime utcdatetime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
                string text = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                // Batching runs over InventTable with the ItemId field. The text checkpoint saved
                // after the loop is the last item id read, not a RecId.
                DWBatching dWBatching = new DWBatching(InventTable.__k_InventTableId, 61440, InventTable.__k_ItemId_ID, this.batchId, "add_ProductStock", this.customIdentifier);
                if (!dWBatching.IsCertifying(_xmlParentNode))
                {
                    dWBatching.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);
                    // Items are joined to their product category, and then to categories that are
                    // active and belong to the configured e-commerce hierarchy. Unlike the
                    // relations export, no sales-setup filter is applied here.
                    QueryBuildDataSource queryBuildDataSource = dWBatching.getQueryBuildDataSource().addDataSource(EcoResProductCategory.__k_EcoResProductCategoryId);
                    queryBuildDataSource.joinMode(2);
                    queryBuildDataSource.clearLinks();
                    queryBuildDataSource.addLink(InventTable.__k_Product_ID, EcoResProductCategory.__k_Product_ID);
                    QueryBuildDataSource queryBuildDataSource2 = queryBuildDataSource.addDataSource(EcoResCategory.__k_EcoResCategoryId);
                    queryBuildDataSource2.joinMode(2);
                    queryBuildDataSource2.clearLinks();
                    queryBuildDataSource2.addLink(EcoResProductCategory.__k_Category_ID, 65534);
                    queryBuildDataSource2.addRange(EcoResCategory.__k_IsActive_ID).value(SysQuery.value(NoYes.Yes));
                    queryBuildDataSource2.addRange(EcoResCategory.__k_CategoryHierarchy_ID).value(SysQuery.value(DWParameters.find().EcomGroupHierarchy));
                    // Parameters are read once before the loop, so every row uses the same default
                    // language.
                    dWParameters = DWParameters.find();
                    xmlNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(xmlNode, "tableName", "EcomProducts");
                    QueryRun queryRun = dWBatching.getQueryRun();
                    while (queryRun.next())
                    {
                        // A missing row, or one that is not an item record, becomes an empty
                        // null-cursor item so the loop body still runs.
                        Microsoft.Dynamics.Ax.Xpp.Common common = queryRun.getNo(1);
                        if (common == null)
                        {
                            common = new Microsoft.Dynamics.Ax.Xpp.Common();
                            common.SetNullCursor();
                        }
                        InventTable inventTable2;
                        if (common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common) || (inventTable2 = (common.GetMapTable() as InventTable)) == null)
                        {
                            inventTable2 = new InventTable();
                            inventTable2.SetNullCursor();
                        }
                        inventTable = inventTable2;
                        // Keeps the row's modification time and item id. The values from the final
                        // row feed the checkpoint.
                        utcdatetime = inventTable.modifiedDateTime;
                        text = inventTable.ItemId;
                        xmlNode2 = DWXmlHelper.addElement(xmlNode, "item", "", "", "");
                        DWXmlHelper.addAttribute(xmlNode2, "table", "EcomProducts");
                        DWXmlHelper.add_Field(xmlNode2, "ProductId", inventTable.ItemId);
                        // The variant id is always empty, the language comes from the parameters,
                        // and the product number repeats the item id written in ProductId.
                        DWXmlHelper.add_Field(xmlNode2, "ProductVariantId", "");
                        DWXmlHelper.add_Field(xmlNode2, "ProductLanguageId", dWParameters.DefaultLanguageId);
                        DWXmlHelper.add_Field(xmlNode2, "ProductNumber", inventTable.ItemId);
                        // The stock value comes from calcInventOnHandAvailPhysical, which is
                        // called once per exported item with its item id.
                        DWXmlHelper.add_Field(xmlNode2, "ProductStock", this.calcInventOnHandAvailPhysical(inventTable.ItemId));
                    }
                    // Same checkpoint rule as relations: the last row's time when it is set, or
                    // else the current UTC time, paired with the last item id.
                    dWBatching.updateCheckpointAfterOperation(TrueFalseHelper.TrueFalse(utcdatetime) ? utcdatetime : DateTimeUtil.utcNow(), text);
                }
                // Runs even when certifying skipped the export, with the node as possibly replaced
                // by the pre-handler.
                if (DWProduct.add_ProductStockPostHandler != null)
                {
                    xppPrePostArgs.setArg("_xmlParentNode", _xmlParentNode);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWProduct.add_ProductStockPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductStock", 325u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWProduct.add_ProductStock", 895972010, "Dynamicweb");
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as the other exports, with the output type also passed through
        /// unchanged to the delegate, the chain or add_ProductGroupsImpl.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public virtual void add_ProductGroups([In]XmlNode _xmlParentNode, [In]int _outputType)
        {
            if (DWProduct.DWProductCoCHelper.add_ProductGroupsList.Count == 0)
            {
                if (DWProduct.DWProductCoCHelper.add_ProductGroupsFunc != null)
                {
                    DWProduct.DWProductCoCHelper.add_ProductGroupsFunc(this, _xmlParentNode, _outputType);
                }
                else
                {
                    this.add_ProductGroupsImpl(_xmlParentNode, _outputType);
                }
            }
            else
            {
                // add_ProductGroupsCallStack counts the nesting of the groups chain. Each call pushes one entry and pops
                // it in finally, and the stack is set to null once it is empty.
                if (this.add_ProductGroupsCallStack == null)
                {
                    this.add_ProductGroupsCallStack = new global::System.Collections.Generic.Stack<int>();
                }
                this.add_ProductGroupsCallStack.Push(0);
                try
                {
                    DWProduct.DWProductCoCHelper.add_ProductGroups(this, _xmlParentNode, _outputType);
                }
                finally
                {
                    this.add_ProductGroupsCallStack.Pop();
                    if (this.add_ProductGroupsCallStack.Count == 0)
                    {
                        this.add_ProductGroupsCallStack = null;
                    }
                }
            }
        }

        /// <summary>
        /// Default body for the category export. _outputType selects between full group items and
        /// GroupId-only items.
        /// </summary>
        public void add_ProductGroupsImpl([In]XmlNode _xmlParentNode, [In]int _outputType)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductGroups", 394u);
                flag = ManagedSessionState.EnterPublisherScope("class:DWProduct.add_ProductGroups", 895972010, "Dynamicweb");
                if (DWProduct.add_ProductGroupsPreHandler != null || DWProduct.add_ProductGroupsPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DWProduct.add_ProductGroupsPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_xmlParentNode", _xmlParentNode);
                        // Both arguments can be replaced by the pre-handler. The output type is
                        // read back through CastHelper as an int.
                        xppPrePostArgs.addArg("_outputType", _outputType);
                        DWProduct.add_ProductGroupsPreHandler(xppPrePostArgs);
                        _xmlParentNode = (XmlNode)xppPrePostArgs.getArg("_xmlParentNode");
                        _outputType = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_outputType"));
                    }
                }
                XmlNode xmlNode = null;
                XmlNode xmlNode2 = null;
                EcoResCategory ecoResCategory = new EcoResCategory();
                EcoResCategoryTranslation ecoResCategoryTranslation = new EcoResCategoryTranslation();
                string text2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                long num = 0L;
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime utcdatetime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
                string text3 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                QueryRun queryRun = null;
                // Batching runs over the category table under the step name "add_EcomGroups",
                // which differs from this method's name, so the step is identified by that string.
                DWBatching dWBatching = new DWBatching(ecoResCategory.TableId, 61440, 65534, this.batchId, "add_EcomGroups", this.customIdentifier);
                if (!dWBatching.IsCertifying(_xmlParentNode))
                {
                    dWBatching.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);
                    // The query keeps categories in the configured hierarchy that are active, and
                    // excludes level 1, so the hierarchy's top level is never exported.
                    dWBatching.getQueryBuildDataSource().addRange(EcoResCategory.__k_CategoryHierarchy_ID).value(SysQuery.value(DWParameters.find().EcomGroupHierarchy));
                    dWBatching.getQueryBuildDataSource().addRange(EcoResCategory.__k_IsActive_ID).value(SysQuery.value(NoYes.Yes));
                    dWBatching.getQueryBuildDataSource().addRange(EcoResCategory.__k_Level_ID).value(SysQuery.valueNot(1));
                    xmlNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(xmlNode, "tableName", "EcomGroups");
                    // Output type 0 writes full groups and output type 1 writes only GroupId
                    // items. For any other value, the table element is still added, but no query
                    // runs and the checkpoint is not updated.
                    int num2 = _outputType;
                    if (num2 == 0)
                    {
                        queryRun = dWBatching.getQueryRun();
                        while (queryRun.next())
                        {
                            Microsoft.Dynamics.Ax.Xpp.Common common = queryRun.getNo(1);
                            if (common == null)
                            {
                                common = new Microsoft.Dynamics.Ax.Xpp.Common();
                                common.SetNullCursor();
                            }
                            EcoResCategory ecoResCategory2;
                            // GetConcreteTable resolves the row to its concrete table before the
                            // cast. A row that does not resolve to a category becomes an empty
                            // null-cursor category.
                            if (common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common) || (ecoResCategory2 = (common.GetMapTable().GetConcreteTable() as EcoResCategory)) == null)
                            {
                                ecoResCategory2 = new EcoResCategory();
                                ecoResCategory2.SetNullCursor();
                            }
                            ecoResCategory = ecoResCategory2;
                            utcdatetime = ecoResCategory.modifiedDateTime;
                            // Modification time and RecId text are saved before the translation
                            // lookup, so rows skipped below still move the checkpoint forward.
                            text3 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResCategory.RecId);
                            ecoResCategoryTranslation.Find(ecoResCategoryTranslation.__tablehandle());
                            ecoResCategoryTranslation.FirstOnly();
                            // A firstonly lookup on the translation table is built from conditions
                            // on its Category field against this category's RecId and on its
                            // LanguageId field against the default language, and is then run on
                            // ecoResCategoryTranslation.
                            Microsoft.Dynamics.Ax.Xpp.binNode categoryCondition = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(ecoResCategoryTranslation, EcoResCategoryTranslation.__k_Category_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(ecoResCategory.RecId), OperatorEqual);
                            Microsoft.Dynamics.Ax.Xpp.binNode languageCondition = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(ecoResCategoryTranslation, EcoResCategoryTranslation.__k_LanguageId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(DWParameters.find().DefaultLanguageId), OperatorEqual);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(categoryCondition, languageCondition, OperatorAnd), ecoResCategoryTranslation);
                            ecoResCategoryTranslation.EndFind();
                            // A group is written only if the category is still active, is not
                            // level 1, and the lookup found a translation. A category without such
                            // a translation is skipped silently.
                            if (ecoResCategory.IsActive == NoYes.Yes && !EqualHelper.Equal(ecoResCategory.Level, 1) && TrueFalseHelper.TrueFalse(ecoResCategoryTranslation))
                            {
                                // Level 2 categories sit directly under the unexported top level,
                                // so they get an empty parent. Deeper categories use their
                                // ParentCategory RecId as text. For example, a level 3 category
                                // whose ParentCategory is 5637144577 gets the parent "5637144577",
                                // which matches the GroupId written for that parent.
                                if (EqualHelper.Equal(ecoResCategory.Level, 2))
                                {
                                    text2 = "";
                                }
                                else
                                {
                                    text2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResCategory.ParentCategory);
                                }
                                // The group id is the category RecId as text. The name is the
                                // translation's FriendlyName, unless it is exactly "New category",
                                // in which case the category's own Name is used. The output type
                                // is passed along to add_ProductGroup.
                                this.add_ProductGroup(xmlNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResCategory.RecId), EqualHelper.Equal(ecoResCategoryTranslation.FriendlyName, "New category") ? ecoResCategory.Name : ecoResCategoryTranslation.FriendlyName, text2, _outputType);
                            }
                        }
                        dWBatching.updateCheckpointAfterOperation(TrueFalseHelper.TrueFalse(utcdatetime) ? utcdatetime : DateTimeUtil.utcNow(), text3);
                    }
                    else
                    {
                        if (num2 == 1)
                        {
                            // Output type 1 does no translation lookup and no active or level
                            // recheck, so every row that the query ranges let through is written.
                            queryRun = dWBatching.getQueryRun();
                            while (queryRun.next())
                            {
                                Microsoft.Dynamics.Ax.Xpp.Common common = queryRun.getNo(1);
                                if (common == null)
                                {
                                    common = new Microsoft.Dynamics.Ax.Xpp.Common();
                                    common.SetNullCursor();
                                }
                                EcoResCategory ecoResCategory3;
                                if (common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common) || (ecoResCategory3 = (common.GetMapTable().GetConcreteTable() as EcoResCategory)) == null)
                                {
                                    ecoResCategory3 = new EcoResCategory();
                                    ecoResCategory3.SetNullCursor();
                                }
                                ecoResCategory = ecoResCategory3;
                                utcdatetime = ecoResCategory.modifiedDateTime;
                                text3 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResCategory.RecId);
                                // Each item carries only GroupId, the category RecId as text,
                                // under the EcomGroups table element.
                                xmlNode2 = DWXmlHelper.addElement(xmlNode, "item", "", "", "");
                                DWXmlHelper.addAttribute(xmlNode2, "table", "EcomGroups");
                                DWXmlHelper.add_Field(xmlNode2, "GroupId", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(ecoResCategory.RecId));
                                xmlNode2 = xmlNode2.parentNode();
                            }
                            // Same checkpoint rule as output type 0: the last row's time when it
                            // is set, or else the current UTC time, with the last RecId text.
                            dWBatching.updateCheckpointAfterOperation(TrueFalseHelper.TrueFalse(utcdatetime) ? utcdatetime : DateTimeUtil.utcNow(), text3);
                        }
                    }
                }
                // Both arguments, as possibly replaced by the pre-handler, are set back on the
                // shared args object before the post-handler runs.
                if (DWProduct.add_ProductGroupsPostHandler != null)
                {
                    xppPrePostArgs.setArg("_xmlParentNode", _xmlParentNode);
                    xppPrePostArgs.setArg("_outputType", _outputType);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWProduct.add_ProductGroupsPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductGroups", 394u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWProduct.add_ProductGroups", 895972010, "Dynamicweb");
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as the other exports: a set add_ProductPricesFunc replaces
        /// add_ProductPricesImpl when no chain is registered, and otherwise the registered chain
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public virtual void add_ProductPrices([In]XmlNode _xmlParentNode)
        {
            if (DWProduct.DWProductCoCHelper.add_ProductPricesList.Count == 0)
            {
                if (DWProduct.DWProductCoCHelper.add_ProductPricesFunc != null)
                {
                    DWProduct.DWProductCoCHelper.add_ProductPricesFunc(this, _xmlParentNode);
                }
                else
                {
                    this.add_ProductPrices_Original(_xmlParentNode);
                }
            }
            else
            {
                // add_ProductPricesCallStack counts nested calls into the prices chain. It is popped in finally even when
                // the chain throws, and set to null when no level remains.
                if (this.add_ProductPricesCallStack == null)
                {
                    this.add_ProductPricesCallStack = new global::System.Collections.Generic.Stack<int>();
                }
                this.add_ProductPricesCallStack.Push(0);
                try
                {
                    DWProduct.DWProductCoCHelper.add_ProductPrices(this, _xmlParentNode);
                }
                finally
                {
                    this.add_ProductPricesCallStack.Pop();
                    if (this.add_ProductPricesCallStack.Count == 0)
                    {
                        this.add_ProductPricesCallStack = null;
                    }
                }
            }
        }
    }
}

// Added: the definitions of the item views that add_Products reads. The first commit holds the views' table
// classes DMInventItemIISSModView and DMInventItemModIISSView but not their metadata. Each view is an item
// with its sales setup (not stopped, the AllBlank dimension, as the relations export filters items) and its
// product category; they differ in the modified time they give ItemModifiedDateTime: the sales setup's
// (IISS modified) or the item's (item modified).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class DMInventItemViews
    {
        /// <summary>Defines the views with the runtime, as deploying the metadata does.</summary>
        public static void define()
        {
            DMInventItemViews.defineItemView(DMInventItemIISSModView.__k_DMInventItemIISSModViewId, DMInventItemIISSModView.__k_ItemId_ID, DMInventItemIISSModView.__k_ItemModifiedDateTime_ID, DMInventItemIISSModView.__k_CategoryHierarchy_ID, true);
            DMInventItemViews.defineItemView(DMInventItemModIISSView.__k_DMInventItemModIISSViewId, DMInventItemModIISSView.__k_ItemId_ID, DMInventItemModIISSView.__k_ItemModifiedDateTime_ID, DMInventItemModIISSView.__k_CategoryHierarchy_ID, false);
        }

        private static void defineItemView(int _viewId, int _itemIdFieldId, int _itemModifiedFieldId, int _categoryHierarchyFieldId, bool _salesSetupModified)
        {
            Query query = new Query();
            QueryBuildDataSource item = query.addDataSource(InventTable.__k_InventTableId);
            QueryBuildDataSource salesSetup = item.addDataSource(InventItemSalesSetup.__k_InventItemSalesSetupId);
            salesSetup.addLink(InventTable.__k_ItemId_ID, InventItemSalesSetup.__k_ItemId_ID);
            salesSetup.addRange(InventItemSalesSetup.__k_Stopped_ID).value(SysQuery.value(NoYes.No));
            salesSetup.addRange(InventItemSalesSetup.__k_InventDimId_ID).value(SysQuery.value("AllBlank"));
            QueryBuildDataSource productCategory = item.addDataSource(EcoResProductCategory.__k_EcoResProductCategoryId);
            productCategory.addLink(InventTable.__k_Product_ID, EcoResProductCategory.__k_Product_ID);

            ViewDefinition view = new ViewDefinition(_viewId, query);
            view.addField(_itemIdFieldId, item, InventTable.__k_ItemId_ID);
            view.addField(_itemModifiedFieldId, _salesSetupModified ? salesSetup : item, XppMetadata.ModifiedDateTimeFieldId);
            view.addField(_categoryHierarchyFieldId, productCategory, EcoResProductCategory.__k_CategoryHierarchy_ID);
        }
    }
}

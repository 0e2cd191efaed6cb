using System.Diagnostics;
using System.Collections.Generic;
using System.Security.Permissions;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public partial class DWProduct : XppObjectBase
	{
		public int cntLimit;
		public bool reimportTable;
		public bool setCheckpointToNow;
		public System.Guid batchId;
		public string customIdentifier;

		public static XppPrePostDelegate	constructPreHandler;
		public static XppPrePostDelegate	constructPostHandler;
		public static XppPrePostDelegate	add_ProductsPreHandler;
		public static XppPrePostDelegate	add_ProductsPostHandler;
		public static XppPrePostDelegate	add_ProductsCustomerLivePreHandler;
		public static XppPrePostDelegate	add_ProductsCustomerLivePostHandler;
		public static XppPrePostDelegate	add_ProductRelationsPreHandler;
		public static XppPrePostDelegate	add_ProductRelationsPostHandler;
		public static XppPrePostDelegate	add_ProductStockPreHandler;
		public static XppPrePostDelegate	add_ProductStockPostHandler;
		public static XppPrePostDelegate	add_ProductGroupsPreHandler;
		public static XppPrePostDelegate	add_ProductGroupsPostHandler;
		public static XppPrePostDelegate	add_ProductPricesPreHandler;
		public static XppPrePostDelegate	add_ProductPricesPostHandler;
		public static XppPrePostDelegate	add_UnitsPreHandler;
		public static XppPrePostDelegate	add_UnitsPostHandler;
		public static XppPrePostDelegate	calcInventOnHandAvailPhysicalPreHandler;
		public static XppPrePostDelegate	calcInventOnHandAvailPhysicalPostHandler;
		public static XppPrePostDelegate	RemoveProblemCharsPreHandler;
		public static XppPrePostDelegate	RemoveProblemCharsPostHandler;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int	__k_DWProductId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> add_ProductsCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> add_ProductsCustomerLiveCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> add_ProductRelationsCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> add_ProductStockCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> add_ProductGroupsCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> add_ProductPricesCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> add_UnitsCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> calcInventOnHandAvailPhysicalCallStack;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> RemoveProblemCharsCallStack;

		#region Constructor, New, Finalize
		[DebuggerHidden]
		protected DWProduct()
		{
			__InitFields();
			if (__shouldCallNew(typeof(DWProduct)))
			{
				@new();
			}
			return;
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static DWProduct()
		{
			try
			{
				__k_DWProductId = PredefinedFunctions.ClassName2Id("DWProduct");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}

			return;
		}

		private static void __InitStaticFields()
		{
			if (false == __k_staticFieldsInitialized)
			{
				__k_staticFieldsInitialized = true;
			}

			return;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected static bool __k_staticFieldsInitialized
		{
			get
			{
				return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWProduct).TypeHandle.Value, 1u)));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWProduct).TypeHandle.Value, 1u), value);
			}
		}

		private void __InitFields()
		{
			__InitStaticFields();
			customIdentifier = PredefinedFunctions.GetNullString();
			return;
		}

		public override int handle()
		{
			return __k_DWProductId;
		}

		[System.Diagnostics.DebuggerStepThroughAttribute()]
		protected override bool __shouldCallNew(System.Type c)
		{
			return c == typeof(DWProduct);
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		protected void @new()
		{
			bool publisherScopeInUse = default(bool);

			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::new",  (uint) 11);
				publisherScopeInUse = ManagedSessionState.EnterPublisherScope("class:DWProduct.new", 895972010, "Dynamicweb");
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::new",  (uint) 11);

				if (publisherScopeInUse)
				{
				   ManagedSessionState.LeavePublisherScope("class:DWProduct.new", 895972010, "Dynamicweb");
				}
			}
			return;
		}
		#endregion

		[DebuggerHidden]
		public static DWProduct construct([System.Runtime.InteropServices.In] int _cntLimit, [System.Runtime.InteropServices.In] bool _reimportTable, [System.Runtime.InteropServices.In] bool _setCheckpointToNow, [System.Runtime.InteropServices.In] System.Guid _batchId, [System.Runtime.InteropServices.In] string _customIdentifier)
		{
			if (DWProductCoCHelper.constructList.Count > 0)
			{
				try
				{
					if (getConstructStack() == null)
					{
						setConstructStack((new Stack<int>()));
					}
					getConstructStack().Push(0);
					return DWProductCoCHelper.construct(null, _cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
				}
				finally
				{
					getConstructStack().Pop();
					if (getConstructStack().Count <= 0)
					{
						setConstructStack(null);
					}
				}
			}
			else if (DWProductCoCHelper.constructFunc != null)
			{
				return DWProductCoCHelper.constructFunc(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
			}
			else
			{
				return constructImpl(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
			}
		}

		public static DWProduct constructImpl([System.Runtime.InteropServices.In] int _cntLimit, [System.Runtime.InteropServices.In] bool _reimportTable, [System.Runtime.InteropServices.In] bool _setCheckpointToNow, [System.Runtime.InteropServices.In] System.Guid _batchId, [System.Runtime.InteropServices.In] string _customIdentifier)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScopeInUse = default(bool);
			DWProduct _DWProduct = default(DWProduct);

			__InitStaticFields();
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::construct",  (uint) 24);
				publisherScopeInUse = ManagedSessionState.EnterPublisherScope("class:DWProduct.construct", 895972010, "Dynamicweb");
				if (null != constructPreHandler || null != constructPostHandler)
				{
					args = new XppPrePostArgs(null);
					if (null != constructPreHandler)
					{
						args.addArg("_cntLimit", _cntLimit);
						args.addArg("_reimportTable", _reimportTable);
						args.addArg("_setCheckpointToNow", _setCheckpointToNow);
						args.addArg("_batchId", _batchId);
						args.addArg("_customIdentifier", _customIdentifier);
						constructPreHandler(args);
						_cntLimit = CastHelper.ObjectToInt(args.getArg("_cntLimit"));
						_reimportTable = CastHelper.ToBoolean(args.getArg("_reimportTable"));
						_setCheckpointToNow = CastHelper.ToBoolean(args.getArg("_setCheckpointToNow"));
						_batchId = CastHelper.ObjectToGuid(args.getArg("_batchId"));
						_customIdentifier = CastHelper.ObjectToString(args.getArg("_customIdentifier"));
					}
				}
				_DWProduct = new DWProduct() { cntLimit = _cntLimit, reimportTable = _reimportTable, setCheckpointToNow = _setCheckpointToNow, batchId = _batchId, customIdentifier = _customIdentifier, };
				if (null != constructPostHandler)
				{
					args.setArg("_cntLimit", _cntLimit);
					args.setArg("_reimportTable", _reimportTable);
					args.setArg("_setCheckpointToNow", _setCheckpointToNow);
					args.setArg("_batchId", _batchId);
					args.setArg("_customIdentifier", _customIdentifier);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(_DWProduct);
					constructPostHandler(args);
					_DWProduct = (DWProduct)args.getReturnValue();
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::construct",  (uint) 24);

				if (publisherScopeInUse)
				{
				   ManagedSessionState.LeavePublisherScope("class:DWProduct.construct", 895972010, "Dynamicweb");
				}
			}
			return _DWProduct;
		}

		[DebuggerHidden]
		public virtual void add_Products([System.Runtime.InteropServices.In] XmlNode _xmlParentNode, [System.Runtime.InteropServices.In] int _outputType)
		{
			if (DWProductCoCHelper.add_ProductsList.Count > 0)
			{
				try
				{
					if (add_ProductsCallStack == null)
					{
						add_ProductsCallStack = (new Stack<int>());
					}
					add_ProductsCallStack.Push(0);
					DWProductCoCHelper.add_Products(this, _xmlParentNode, _outputType);
					return;
				}
				finally
				{
					add_ProductsCallStack.Pop();
					if (add_ProductsCallStack.Count <= 0)
					{
						add_ProductsCallStack = null;
					}
				}
			}
			else if (DWProductCoCHelper.add_ProductsFunc != null)
			{
				DWProductCoCHelper.add_ProductsFunc(this, _xmlParentNode, _outputType);
			}
			else
			{
				add_ProductsImpl(_xmlParentNode, _outputType);
			}
		}

		public void add_ProductsImpl([System.Runtime.InteropServices.In] XmlNode _xmlParentNode, [System.Runtime.InteropServices.In] int _outputType)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScopeInUse = default(bool);

			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_Products",  (uint) 131);
				publisherScopeInUse = ManagedSessionState.EnterPublisherScope("class:DWProduct.add_Products", 895972010, "Dynamicweb");

				if (null != add_ProductsPreHandler || null != add_ProductsPostHandler)
				{
					args = new XppPrePostArgs(this);
					if (null != add_ProductsPreHandler)
					{
						args.addArg("_xmlParentNode", _xmlParentNode);
						args.addArg("_outputType", _outputType);
						add_ProductsPreHandler(args);
						_xmlParentNode = (XmlNode)args.getArg("_xmlParentNode");

						_outputType = CastHelper.ObjectToInt(args.getArg("_outputType"));
					}
				}
				XmlNode pelnelixProductsNode = null;
				XmlNode pelnelixProductCategoryFieldValueNode = null;
				XmlNode pelnelixProductNode = null;
				XmlNode productAttibuteNode = null;
				XmlNode productCategoryNode = null;
				InventTable inventTable = new InventTable();
				InventItemGroup inventItemGroup = new InventItemGroup();
				InventItemBarcode inventItemBarcode = new InventItemBarcode();
				InventItemSalesSetup inventItemSalesSetup = new InventItemSalesSetup();
				UnitOfMeasure unitOfMeasure = new UnitOfMeasure();
				QueryRun queryRun = null;
				DWInventItemIISSTmp inventItemIISSTmp = new DWInventItemIISSTmp();

				DMInventItemIISSModView inventItemModView = new DMInventItemIISSModView();
				DMInventItemModIISSView view = new DMInventItemModIISSView();

				utcdatetime checkpointUpdateDateTime = PredefinedFunctions.GetNullDateTime();
				string checkpointUpdateRecId = PredefinedFunctions.GetNullString();
				DWBatching dimension = new DWBatching(DWInventItemIISSTmp.__k_DWInventItemIISSTmpId, DWInventItemIISSTmp.__k_ItemModifiedDateTime_ID, DWInventItemIISSTmp.__k_ItemId_ID, batchId, @"add_EcomProducts", customIdentifier);
				if (!dimension.IsCertifying(_xmlParentNode))
				{
					dimension.init(_xmlParentNode, cntLimit, reimportTable, setCheckpointToNow, false, false);
					inventItemModView.Search(inventItemModView.__tablehandle());
					DMInventItemIISSModView inventItemModView_DS = inventItemModView;
					binNode itemModifiedNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventItemModView_DS, DMInventItemIISSModView.__k_ItemModifiedDateTime_ID), new valueNode(dimension.getCheckpointDateTime()), 21);
					DMInventItemIISSModView inventItemModView_DS_1 = inventItemModView;
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(itemModifiedNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventItemModView_DS_1, DMInventItemIISSModView.__k_CategoryHierarchy_ID), new valueNode(DWParameters.find().EcomGroupHierarchy), OperatorEqual), OperatorAnd), inventItemModView);
					while (inventItemModView.NextRec())
					{
						inventItemIISSTmp.ItemId = EdtHelper.GetEdtStringTruncated(inventItemModView.ItemId, @"ItemId");
						inventItemIISSTmp.EcoResCategoryHierarchyId = inventItemModView.CategoryHierarchy;
						inventItemIISSTmp.ItemModifiedDateTime = inventItemModView.ItemModifiedDateTime;
						inventItemIISSTmp.Insert();
					}
					view.Search(view.__tablehandle());
					DMInventItemModIISSView view_DS = view;
					binNode viewModifiedNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(view_DS, DMInventItemModIISSView.__k_ItemModifiedDateTime_ID), new valueNode(dimension.getCheckpointDateTime()), 21);
					DMInventItemModIISSView view_DS_1 = view;
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(viewModifiedNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(view_DS_1, DMInventItemModIISSView.__k_CategoryHierarchy_ID), new valueNode(DWParameters.find().EcomGroupHierarchy), OperatorEqual), OperatorAnd), view);
					while (view.NextRec())
					{
						inventItemIISSTmp.ItemId = EdtHelper.GetEdtStringTruncated(view.ItemId, @"ItemId");
						inventItemIISSTmp.EcoResCategoryHierarchyId = view.CategoryHierarchy;
						inventItemIISSTmp.ItemModifiedDateTime = view.ItemModifiedDateTime;
						inventItemIISSTmp.Insert();
					}

					Set set = new Set(Types.String);

					PredefinedFunctions.ttsbegin();
					inventItemIISSTmp.Search(inventItemIISSTmp.__tablehandle());
					inventItemIISSTmp.ForUpdate();
					FieldList fieldList = new FieldList();
					fieldList.Add(DWInventItemIISSTmp.__k_ItemModifiedDateTime_ID, 0);
					inventItemIISSTmp.Order(fieldList);
					while (inventItemIISSTmp.NextRec())
					{
						if (set.In(inventItemIISSTmp.ItemId))
						{
							inventItemIISSTmp.Delete();
						}
						else
						{
							set.add(inventItemIISSTmp.ItemId);
						}
					}
					PredefinedFunctions.ttscommit();

					pelnelixProductsNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
					DWXmlHelper.addAttribute(pelnelixProductsNode, "tableName", "EcomProducts");
					switch (_outputType)
					{
						case 0:

							pelnelixProductCategoryFieldValueNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
							DWXmlHelper.addAttribute(pelnelixProductCategoryFieldValueNode, "tableName", "EcomProductCategoryFieldValue");

							queryRun = dimension.getQueryRun();
							queryRun.setRecord(inventItemIISSTmp);

							while (queryRun.next())
							{
								Common common2 = queryRun.getNo(1);
								if (null == common2)
								{
									common2 = new Common();
									common2.SetNullCursor();
								}
								DWInventItemIISSTmp mappedTmp2 = null;
								if (!(common2.GetType() == typeof(Common)))
								{
									mappedTmp2 = common2.GetMapTable() as DWInventItemIISSTmp;
								}
								if (null == mappedTmp2)
								{
									mappedTmp2 = new DWInventItemIISSTmp();
									mappedTmp2.SetNullCursor();
								}
								inventItemIISSTmp = mappedTmp2;
								inventTable = InventTable.find(inventItemIISSTmp.ItemId);
								{
									checkpointUpdateDateTime = inventItemIISSTmp.ItemModifiedDateTime;
									checkpointUpdateRecId = inventItemIISSTmp.ItemId;
									add_Product(pelnelixProductsNode, inventTable, DWParameters.find().DefaultLanguageId, "", "");

									add_ProductAttributes(pelnelixProductCategoryFieldValueNode, inventTable, DWParameters.find().DefaultLanguageId);
								}
							}
							dimension.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(checkpointUpdateDateTime) ? DateTimeUtil.utcNow() : checkpointUpdateDateTime, checkpointUpdateRecId);
							break;

						case 1:

							queryRun = dimension.getQueryRun();
							queryRun.setRecord(inventItemIISSTmp);

							while (queryRun.next())
							{
								Common common3 = queryRun.getNo(1);
								if (null == common3)
								{
									common3 = new Common();
									common3.SetNullCursor();
								}
								DWInventItemIISSTmp mappedTmp3 = null;
								if (!(common3.GetType() == typeof(Common)))
								{
									mappedTmp3 = common3.GetMapTable() as DWInventItemIISSTmp;
								}
								if (null == mappedTmp3)
								{
									mappedTmp3 = new DWInventItemIISSTmp();
									mappedTmp3.SetNullCursor();
								}
								inventItemIISSTmp = mappedTmp3;
								{
									checkpointUpdateDateTime = inventItemIISSTmp.ItemModifiedDateTime;
									checkpointUpdateRecId = inventItemIISSTmp.ItemId;
									pelnelixProductNode = DWXmlHelper.addElement(pelnelixProductsNode, "item", "", "", "");
									DWXmlHelper.addAttribute(pelnelixProductNode, "table", "EcomProducts");
									DWXmlHelper.add_Field(pelnelixProductNode, "ProductId", inventItemIISSTmp.ItemId);
								}
							}
							dimension.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(checkpointUpdateDateTime) ? DateTimeUtil.utcNow() : checkpointUpdateDateTime, checkpointUpdateRecId);

							break;
					}
				}
				if (null != add_ProductsPostHandler)
				{
					args.setArg("_xmlParentNode", _xmlParentNode);
					args.setArg("_outputType", _outputType);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					add_ProductsPostHandler(args);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_Products",  (uint) 131);

				if (publisherScopeInUse)
				{
				   ManagedSessionState.LeavePublisherScope("class:DWProduct.add_Products", 895972010, "Dynamicweb");
				}
			}
		}

		[DebuggerHidden]
		public virtual void add_ProductsCustomerLive([System.Runtime.InteropServices.In] XmlNode _XMLParentNode, [System.Runtime.InteropServices.In] XmlNodeList _filterNodes, [System.Runtime.InteropServices.In] string _custId)
		{
			if (DWProductCoCHelper.add_ProductsCustomerLiveList.Count > 0)
			{
				try
				{
					if (add_ProductsCustomerLiveCallStack == null)
					{
						add_ProductsCustomerLiveCallStack = (new Stack<int>());
					}
					add_ProductsCustomerLiveCallStack.Push(0);
					DWProductCoCHelper.add_ProductsCustomerLive(this, _XMLParentNode, _filterNodes, _custId);
					return;
				}
				finally
				{
					add_ProductsCustomerLiveCallStack.Pop();
					if (add_ProductsCustomerLiveCallStack.Count <= 0)
					{
						add_ProductsCustomerLiveCallStack = null;
					}
				}
			}
			else if (DWProductCoCHelper.add_ProductsCustomerLiveFunc != null)
			{
				DWProductCoCHelper.add_ProductsCustomerLiveFunc(this, _XMLParentNode, _filterNodes, _custId);
			}
			else
			{
				add_ProductsCustomerLiveImpl(_XMLParentNode, _filterNodes, _custId);
			}
		}

		public void add_ProductsCustomerLiveImpl([System.Runtime.InteropServices.In] XmlNode _XMLParentNode, [System.Runtime.InteropServices.In] XmlNodeList _filterNodes, [System.Runtime.InteropServices.In] string _custId)
		{
			bool publisherScopeInUse = default(bool);
			XppPrePostArgs args = default(XppPrePostArgs);

			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductsCustomerLive",  (uint) 180);
				publisherScopeInUse = ManagedSessionState.EnterPublisherScope("class:DWProduct.add_ProductsCustomerLive", 895972010, "Dynamicweb");

				if (null != add_ProductsCustomerLivePreHandler || null != add_ProductsCustomerLivePostHandler)
				{
					args = new XppPrePostArgs(this);
					if (null != add_ProductsCustomerLivePreHandler)
					{
						args.addArg("_XMLParentNode", _XMLParentNode);
						args.addArg("_filterNodes", _filterNodes);
						args.addArg("_custId", _custId);
						add_ProductsCustomerLivePreHandler(args);
						_XMLParentNode = (XmlNode)args.getArg("_XMLParentNode");

						_filterNodes = (XmlNodeList)args.getArg("_filterNodes");

						_custId = CastHelper.ObjectToString(args.getArg("_custId"));
					}
				}
				XmlNode productsNode = null;
				XmlNode productPricesNode = null;
				int count = 0;
				InventTable inventTable = new InventTable();
				string productIdentifier = PredefinedFunctions.GetNullString();
				CustTable custTable = new CustTable();
				int price = 1;
				string customGroupId = PredefinedFunctions.GetNullString();
				string unitId = PredefinedFunctions.GetNullString();
				if (EqualHelper.Equal(_custId, PredefinedFunctions.Strupr(@"ANONYMOUS")))
				{
					_custId = DWParameters.find().AnonymousUserSharedAcct;
				}
				custTable = CustTable.find(_custId);
				productsNode = DWXmlHelper.addElement(_XMLParentNode, "table", "", "", "");
				DWXmlHelper.addAttribute(productsNode, "tableName", "EcomProducts");
				productPricesNode = DWXmlHelper.addElement(_XMLParentNode, "table", "", "", "");
				DWXmlHelper.addAttribute(productPricesNode, "tableName", "EcomPrices");
				count = 0;
				while (count < _filterNodes.length())
				{
					inventTable = InventTable.find(_filterNodes.item(count).selectSingleNode("ProductId").innerText());
					if (!EqualHelper.Equal(inventTable.RecId, 0L))
					{
						price = 1;
						productIdentifier = PredefinedFunctions.GetNullString();
						if (TrueFalseHelper.TrueFalse(_filterNodes.item(count).selectSingleNode("Quantity")))
						{
							price = PredefinedFunctions.str2int(_filterNodes.item(count).selectSingleNode("Quantity").innerText());
						}
						if (TrueFalseHelper.TrueFalse(_filterNodes.item(count).selectSingleNode("ProductIdentifier")))
						{
							productIdentifier = _filterNodes.item(count).selectSingleNode("ProductIdentifier").innerText();
						}

                        add_ProductCustomerLive(
                productsNode,
                productPricesNode,
                inventTable,
                DWParameters.find().DefaultLanguageId,
                inventTable.itemName(),
                inventTable.itemDescriptionOrName(),
                _custId,
                _filterNodes.item(count).selectSingleNode("CurrencyCode").innerText(),
                price,
                productIdentifier
                );
                    }
					else
					{
						object[] variableArguments = new object[1];
						string _formatString = @"ITEM %1 NOT FOUND";
						variableArguments[0] = _filterNodes.item(count).selectSingleNode("ProductId").innerText();
						throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(_formatString, variableArguments)));
					}
					count++;
				}
				if (null != add_ProductsCustomerLivePostHandler)
				{
					args.setArg("_XMLParentNode", _XMLParentNode);
					args.setArg("_filterNodes", _filterNodes);
					args.setArg("_custId", _custId);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					add_ProductsCustomerLivePostHandler(args);
				}
			}
			finally
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductsCustomerLive",  (uint) 180);

				if (publisherScopeInUse)
				{
				   ManagedSessionState.LeavePublisherScope("class:DWProduct.add_ProductsCustomerLive", 895972010, "Dynamicweb");
				}
			}
		}
	}
}

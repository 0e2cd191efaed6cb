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

		public static XppPrePostDelegate	km;
		public static XppPrePostDelegate	kn;
		public static XppPrePostDelegate	ko;
		public static XppPrePostDelegate	kp;
		public static XppPrePostDelegate	kq;
		public static XppPrePostDelegate	kr;
		public static XppPrePostDelegate	ks;
		public static XppPrePostDelegate	kt;
		public static XppPrePostDelegate	ku;
		public static XppPrePostDelegate	kv;
		public static XppPrePostDelegate	kw;
		public static XppPrePostDelegate	kx;
		public static XppPrePostDelegate	ky;
		public static XppPrePostDelegate	kz;
		public static XppPrePostDelegate	la;
		public static XppPrePostDelegate	lb;
		public static XppPrePostDelegate	lc;
		public static XppPrePostDelegate	ld;
		public static XppPrePostDelegate	le;
		public static XppPrePostDelegate	lf;
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int	__k_DWProductId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> lg;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> lh;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> li;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> lj;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> lk;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> ll;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> lm;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> ln;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> lo;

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
					if (mi() == null)
					{
						mj((new Stack<int>()));
					}
					mi().Push(0);
					return DWProductCoCHelper.construct(null, _cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
				}
				finally
				{
					mi().Pop();
					if (mi().Count <= 0)
					{
						mj(null);
					}
				}
			}
			else if (DWProductCoCHelper.wk != null)
			{
				return DWProductCoCHelper.wk(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
			}
			else
			{
				return lp(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
			}
		}

		public static DWProduct lp([System.Runtime.InteropServices.In] int _cntLimit, [System.Runtime.InteropServices.In] bool _reimportTable, [System.Runtime.InteropServices.In] bool _setCheckpointToNow, [System.Runtime.InteropServices.In] System.Guid _batchId, [System.Runtime.InteropServices.In] string _customIdentifier)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScopeInUse = default(bool);
			DWProduct _DWProduct = default(DWProduct);

			__InitStaticFields();
			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::construct",  (uint) 24);
				publisherScopeInUse = ManagedSessionState.EnterPublisherScope("class:DWProduct.construct", 895972010, "Dynamicweb");
				if (null != km || null != kn)
				{
					args = new XppPrePostArgs(null);
					if (null != km)
					{
						args.addArg("_cntLimit", _cntLimit);
						args.addArg("_reimportTable", _reimportTable);
						args.addArg("_setCheckpointToNow", _setCheckpointToNow);
						args.addArg("_batchId", _batchId);
						args.addArg("_customIdentifier", _customIdentifier);
						km(args);
						_cntLimit = CastHelper.ObjectToInt(args.getArg("_cntLimit"));
						_reimportTable = CastHelper.ToBoolean(args.getArg("_reimportTable"));
						_setCheckpointToNow = CastHelper.ToBoolean(args.getArg("_setCheckpointToNow"));
						_batchId = CastHelper.ObjectToGuid(args.getArg("_batchId"));
						_customIdentifier = CastHelper.ObjectToString(args.getArg("_customIdentifier"));
					}
				}
				_DWProduct = new DWProduct() { cntLimit = _cntLimit, reimportTable = _reimportTable, setCheckpointToNow = _setCheckpointToNow, batchId = _batchId, customIdentifier = _customIdentifier, };
				if (null != kn)
				{
					args.setArg("_cntLimit", _cntLimit);
					args.setArg("_reimportTable", _reimportTable);
					args.setArg("_setCheckpointToNow", _setCheckpointToNow);
					args.setArg("_batchId", _batchId);
					args.setArg("_customIdentifier", _customIdentifier);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(_DWProduct);
					kn(args);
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
					if (lg == null)
					{
						lg = (new Stack<int>());
					}
					lg.Push(0);
					DWProductCoCHelper.add_Products(this, _xmlParentNode, _outputType);
					return;
				}
				finally
				{
					lg.Pop();
					if (lg.Count <= 0)
					{
						lg = null;
					}
				}
			}
			else if (DWProductCoCHelper.wl != null)
			{
				DWProductCoCHelper.wl(this, _xmlParentNode, _outputType);
			}
			else
			{
				lq(_xmlParentNode, _outputType);
			}
		}

		public void lq([System.Runtime.InteropServices.In] XmlNode _xmlParentNode, [System.Runtime.InteropServices.In] int _outputType)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScopeInUse = default(bool);

			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_Products",  (uint) 131);
				publisherScopeInUse = ManagedSessionState.EnterPublisherScope("class:DWProduct.add_Products", 895972010, "Dynamicweb");

				if (null != ko || null != kp)
				{
					args = new XppPrePostArgs(this);
					if (null != ko)
					{
						args.addArg("_xmlParentNode", _xmlParentNode);
						args.addArg("_outputType", _outputType);
						ko(args);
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
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(itemModifiedNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(inventItemModView_DS_1, DMInventItemIISSModView.__k_CategoryHierarchy_ID), new valueNode(DWParameters.find().EcomGroupHierarchy), 18), 13), inventItemModView);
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
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(viewModifiedNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(view_DS_1, DMInventItemModIISSView.__k_CategoryHierarchy_ID), new valueNode(DWParameters.find().EcomGroupHierarchy), 18), 13), view);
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
				if (null != kp)
				{
					args.setArg("_xmlParentNode", _xmlParentNode);
					args.setArg("_outputType", _outputType);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					kp(args);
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
					if (lh == null)
					{
						lh = (new Stack<int>());
					}
					lh.Push(0);
					DWProductCoCHelper.add_ProductsCustomerLive(this, _XMLParentNode, _filterNodes, _custId);
					return;
				}
				finally
				{
					lh.Pop();
					if (lh.Count <= 0)
					{
						lh = null;
					}
				}
			}
			else if (DWProductCoCHelper.wm != null)
			{
				DWProductCoCHelper.wm(this, _XMLParentNode, _filterNodes, _custId);
			}
			else
			{
				lr(_XMLParentNode, _filterNodes, _custId);
			}
		}

		public void lr([System.Runtime.InteropServices.In] XmlNode _XMLParentNode, [System.Runtime.InteropServices.In] XmlNodeList _filterNodes, [System.Runtime.InteropServices.In] string _custId)
		{
			bool publisherScopeInUse = default(bool);
			XppPrePostArgs args = default(XppPrePostArgs);

			try
			{
				XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWProduct.xpp", "Dynamics.AX.Application.DWProduct::add_ProductsCustomerLive",  (uint) 180);
				publisherScopeInUse = ManagedSessionState.EnterPublisherScope("class:DWProduct.add_ProductsCustomerLive", 895972010, "Dynamicweb");

				if (null != kq || null != kr)
				{
					args = new XppPrePostArgs(this);
					if (null != kq)
					{
						args.addArg("_XMLParentNode", _XMLParentNode);
						args.addArg("_filterNodes", _filterNodes);
						args.addArg("_custId", _custId);
						kq(args);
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
				if (null != kr)
				{
					args.setArg("_XMLParentNode", _XMLParentNode);
					args.setArg("_filterNodes", _filterNodes);
					args.setArg("_custId", _custId);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					kr(args);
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

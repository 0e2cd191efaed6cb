namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    [System.Diagnostics.DebuggerTypeProxy(typeof(DWDeleteLogTable.DWDeleteLogTableDebuggerProxy))]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Table)]
    [Serializable()]
	public class DWDeleteLogTable : Common
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly static int __k_DWDeleteLogTableId;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly static int __k_DWTableName_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly static int __k_TableName_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly static int __k_LogRecordDeletes_ID;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly static int __k_DeleteLogTableIdx_Idx_ID;
		
		[GeneratedCode("xppc", "7.0.0.0")]
		static DWDeleteLogTable()
		{
			try
			{
				__k_DWDeleteLogTableId = PredefinedFunctions.Tablename2id("DWDeleteLogTable");
				__k_DWTableName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableId, "DWTableName");
				__k_TableName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableId, "TableName");
				__k_LogRecordDeletes_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableId, "LogRecordDeletes");
				__k_DeleteLogTableIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWDeleteLogTableId, "DeleteLogTableIdx");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		
		public DWDeleteLogTable()
			: base(__k_DWDeleteLogTableId)
		{
		}

		
		public DWDeleteLogTable(int _optCacheRecordLimit)
			: base(_optCacheRecordLimit)
		{
		}

		
		public DWDeleteLogTable(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
			: base(_cursor)
		{
		}

		
		public override Common makeRecord()
		{
			DWDeleteLogTable ret = new DWDeleteLogTable();
			return ret;
		}
		
		public string DWTableName
		{
			get
			{
				return (string)Field(__k_DWTableName_ID);
			}
			set
			{
				FieldSet(value, __k_DWTableName_ID);
			}
		}
		
		public string TableName
		{
			get
			{
				return (string)Field(__k_TableName_ID);
			}
			set
			{
				FieldSet(value, __k_TableName_ID);
			}
		}
		
		public NoYes LogRecordDeletes
		{
			get
			{
				return ((NoYes)Field(__k_LogRecordDeletes_ID));
			}
			set
			{
				FieldSet(value, __k_LogRecordDeletes_ID);
			}
		}
		
		public override int __tablehandle()
		{
			return __k_DWDeleteLogTableId;
		}

		
		public DWDeleteLogTable orig()
		{
			DWDeleteLogTable recBuffer;
			
			Common common = base.orig();
			
			if (common.GetType() != typeof(Common))
			{
				recBuffer = (DWDeleteLogTable)common.GetMapTable();
			}
			else
			{
				recBuffer = new DWDeleteLogTable();
				recBuffer.SetNullCursor();
			}
			return recBuffer;
		}

		public DWDeleteLogTable data()
		{
			DWDeleteLogTable recBuffer;
			
			Common common = base.data();
			
			if (common.GetType() != typeof(Common))
			{
				recBuffer = (DWDeleteLogTable)common.GetMapTable();
			}
			else
			{
				recBuffer = new DWDeleteLogTable();
				recBuffer.SetNullCursor();
			}
			return recBuffer;
		}

		public DWDeleteLogTable data(Common _buf)
		{
			DWDeleteLogTable recBuffer;
			
			Common common = base.data(_buf);
			
			if (common.GetType() != typeof(Common))
			{
				recBuffer = (DWDeleteLogTable)common.GetMapTable();
			}
			else
			{
				recBuffer = new DWDeleteLogTable();
				recBuffer.SetNullCursor();
			}
			return recBuffer;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHidden()]
		static public DWDeleteLogTable find(string	 _tableName,
													bool		_forUpdate,
													[DefaultParameterValue(true)] bool _useDefaultForUpdate)
		{
			if (_useDefaultForUpdate)
			{
				_forUpdate = false;
			}

			try 
			{
				if (findCallDepth == null)
				{
					findCallDepth = new Stack<int>();
				}
				findCallDepth.Push(0);

				return DWDeleteLogTableCoCHelper.find(null, _tableName, _forUpdate, _useDefaultForUpdate);
			}
			finally
			{
				findCallDepth.Pop();
			}
		}

		public static DWDeleteLogTable findBody(string	 _tableName,
													bool		_forUpdate,
													[DefaultParameterValue(true)] bool _useDefaultForUpdate)
		{
			XppPrePostArgs preCheckPostCallHandlerArgs = default(XppPrePostArgs);
			DWDeleteLogTable returnValueImplementation;

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::find", 12u);
				if ((null != findPreHandler) || (null != findPostHandler))
				{
					preCheckPostCallHandlerArgs = new XppPrePostArgs(null);
					if (null != findPreHandler)
					{
						preCheckPostCallHandlerArgs.addArg("_tableName", EdtHelper.GetEdtStringTruncated(_tableName, "TableName"));
						preCheckPostCallHandlerArgs.addArg("_forUpdate", _forUpdate);
						findPreHandler(preCheckPostCallHandlerArgs);
						_tableName = CastHelper.ObjectToString(preCheckPostCallHandlerArgs.getArg("_tableName"));
						_forUpdate = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getArg("_forUpdate"));
					}
				}
				DWDeleteLogTable recBuffer = new DWDeleteLogTable();

				_tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
				recBuffer.selectForUpdate(_forUpdate);
				recBuffer.Find(recBuffer.__tablehandle());
				recBuffer.FirstOnly();
				DWDeleteLogTable _this = recBuffer;
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_this, __k_TableName_ID), new valueNode(_tableName), 18), recBuffer);

				recBuffer.EndFind();
				returnValueImplementation = recBuffer;

				if (null != findPostHandler)
				{
					preCheckPostCallHandlerArgs.setArg("_tableName", _tableName);
					preCheckPostCallHandlerArgs.setArg("_forUpdate", _forUpdate);
					preCheckPostCallHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					preCheckPostCallHandlerArgs.setReturnValue(returnValueImplementation);
					findPostHandler(preCheckPostCallHandlerArgs);
					_tableName = CastHelper.ObjectToString(preCheckPostCallHandlerArgs.getArg("_tableName"));
					_forUpdate = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getArg("_forUpdate"));
					object returnValue = CastHelper.ObjectToCommon(preCheckPostCallHandlerArgs.getReturnValue());
					Common returnedRecord = (returnValue != null && returnValue.GetType() != typeof(Common)) ? returnValue as Common : null;
					if (returnedRecord != null)
					{
						returnValueImplementation = (DWDeleteLogTable)returnedRecord.GetMapTable();
					}
					else
					{
						returnValueImplementation = new DWDeleteLogTable();
						returnValueImplementation.SetNullCursor();
					}
				}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::find", 12u);
			}
			return returnValueImplementation;
		}

		[DebuggerHidden()]
		public static DWDeleteLogTable find(string	 _tableName)
		{
			bool _forUpdate = false;

			return find(_tableName, _forUpdate, true);
		}

		[DebuggerHidden()]
		public static DWDeleteLogTable find(string	 _tableName,
													bool		_forUpdate)
		{
			return find(_tableName, _forUpdate, false);
		}

		[DebuggerHidden()]
		static public bool exist(string	 _tableName)
		{
			try 
			{
				if (existCallDepth == null)
				{
					existCallDepth = new Stack<int>();
				}
				existCallDepth.Push(0);

				return DWDeleteLogTableCoCHelper.exist(null, _tableName);
			}
			finally
			{
				existCallDepth.Pop();
			}
		}

		public static bool existBody(string	 _tableName)
		{
			XppPrePostArgs preCheckPostCallHandlerArgs = default(XppPrePostArgs);
			bool existImplementation;

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::exist", 23u);
				if ((null != existPreHandler) || (null != existPostHandler))
				{
					preCheckPostCallHandlerArgs = new XppPrePostArgs(null);
					if (null != existPreHandler)
					{
						preCheckPostCallHandlerArgs.addArg("_tableName", EdtHelper.GetEdtStringTruncated(_tableName, "TableName"));
						existPreHandler(preCheckPostCallHandlerArgs);
						_tableName = CastHelper.ObjectToString(preCheckPostCallHandlerArgs.getArg("_tableName"));
					}
				}
				bool checkFailedImplementation = false;

				_tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
				DWDeleteLogTable _this = new DWDeleteLogTable();
				_this.Dirs();
				FieldList fieldList = new FieldList();
				int temp3 = PredefinedFunctions.Fieldname2id(_this.__tablehandle(), "RecId");
				fieldList.Add(temp3, 0);
				_this.AggregationList(fieldList);
				_this.FirstOnly();
				DWDeleteLogTable _this2 = _this;
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_this2, __k_TableName_ID), new valueNode(_tableName), 18), _this);

				_this.DirFld(PredefinedFunctions.Fieldname2id(_this.__tablehandle(), "RecId"));
				checkFailedImplementation = !EqualHelper.Equal(_this.RecId, 0);
				existImplementation = checkFailedImplementation;

				if (null != existPostHandler)
				{
					preCheckPostCallHandlerArgs.setArg("_tableName", _tableName);
					preCheckPostCallHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					preCheckPostCallHandlerArgs.setReturnValue(existImplementation);
					existPostHandler(preCheckPostCallHandlerArgs);
					_tableName = CastHelper.ObjectToString(preCheckPostCallHandlerArgs.getArg("_tableName"));
					existImplementation = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getReturnValue());
				}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::exist", 23u);
			}
			return existImplementation;
		}

		[DebuggerHidden()]
		public override bool validateField(int _fieldIdToCheck)
		{
			try 
			{
				if (validateFieldCallDepth == null)
				{
					validateFieldCallDepth = new Stack<int>();
				}
				validateFieldCallDepth.Push(0);

				return DWDeleteLogTableCoCHelper.validateField(this, _fieldIdToCheck);
			}
			finally
			{
				validateFieldCallDepth.Pop();
			}
		}

		public bool validateFieldBody(int _fieldIdToCheck)
		{
			XppPrePostArgs preCheckPostCallHandlerArgs = default(XppPrePostArgs);
			bool validateFieldImplementation;

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::validateField", 45u);
				if ((null != validateFieldPreHandler) || (null != validateFieldPostHandler))
				{
					preCheckPostCallHandlerArgs = new XppPrePostArgs(this);
					if (null != validateFieldPreHandler)
					{
						preCheckPostCallHandlerArgs.addArg("_fieldIdToCheck", _fieldIdToCheck);
						validateFieldPreHandler(preCheckPostCallHandlerArgs);
						_fieldIdToCheck = CastHelper.ObjectToInt(preCheckPostCallHandlerArgs.getArg("_fieldIdToCheck"));
					}
				}
				bool checkFailedImplementation = false;

				checkFailedImplementation = base.Validatefield(_fieldIdToCheck);
				if (checkFailedImplementation)
				{
					if (EqualHelper.Equal(_fieldIdToCheck, __k_TableName_ID))
					{
						if (PredefinedFunctions.Tablename2id(TableName) == 0)
						{
							object[] predefinedFunctionArgs1 = new object[] {
								TableName
							};
							string predefinedFunctionInputArg1 = "Table %1 does not exist";

							checkFailedImplementation = Global.checkFailed(PredefinedFunctions.strfmt(predefinedFunctionInputArg1, predefinedFunctionArgs1));
						}
					}
				}
				validateFieldImplementation = checkFailedImplementation;

				if (null != validateFieldPostHandler)
				{
					preCheckPostCallHandlerArgs.setArg("_fieldIdToCheck", _fieldIdToCheck);
					preCheckPostCallHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					preCheckPostCallHandlerArgs.setReturnValue(validateFieldImplementation);
					validateFieldPostHandler(preCheckPostCallHandlerArgs);
					_fieldIdToCheck = CastHelper.ObjectToInt(preCheckPostCallHandlerArgs.getArg("_fieldIdToCheck"));
					validateFieldImplementation = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getReturnValue());
				}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::validateField", 45u);
			}
			return validateFieldImplementation;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHidden()]
		static public DWDeleteLogTable findByDWTable(string	 _tableName,
																bool		_forUpdate,
																[DefaultParameterValue(true)] bool _useDefaultForUpdate)
		{
			if (_useDefaultForUpdate)
			{
				_forUpdate = false;
			}

			try 
			{
				if (findByDWTableCallDepth == null)
				{
					findByDWTableCallDepth = new Stack<int>();
				}
				findByDWTableCallDepth.Push(0);

				return DWDeleteLogTableCoCHelper.findByDWTable(null, _tableName, _forUpdate, _useDefaultForUpdate);
			}
			finally
			{
				findByDWTableCallDepth.Pop();
			}
		}

		[DebuggerHidden()]
		public static DWDeleteLogTable findByDWTable(string	 _tableName)
		{
			bool _forUpdate = false;

			return findByDWTable(_tableName, _forUpdate, true);
		}

		[DebuggerHidden()]
		public static DWDeleteLogTable findByDWTable(string	 _tableName,
																bool		_forUpdate)
		{
			return findByDWTable(_tableName, _forUpdate, false);
		}

		public static DWDeleteLogTable findByDWTableBody(string	 _tableName,
														bool		_forUpdate,
														[DefaultParameterValue(true)] bool _useDefaultForUpdate)
		{
			XppPrePostArgs preCheckPostCallHandlerArgs = default(XppPrePostArgs);
			DWDeleteLogTable returnValueImplementation;

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::findByDWTable", 56u);
				if ((null != findByDWTablePreHandler) || (null != findByDWTablePostHandler))
				{
					preCheckPostCallHandlerArgs = new XppPrePostArgs(null);
					if (null != findByDWTablePreHandler)
					{
						preCheckPostCallHandlerArgs.addArg("_tableName", EdtHelper.GetEdtStringTruncated(_tableName, "TableName"));
						preCheckPostCallHandlerArgs.addArg("_forUpdate", _forUpdate);
						findByDWTablePreHandler(preCheckPostCallHandlerArgs);
						_tableName = CastHelper.ObjectToString(preCheckPostCallHandlerArgs.getArg("_tableName"));
						_forUpdate = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getArg("_forUpdate"));
					}
				}
				DWDeleteLogTable recBuffer = new DWDeleteLogTable();

				_tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
				recBuffer.selectForUpdate(_forUpdate);
				recBuffer.Find(recBuffer.__tablehandle());
				recBuffer.FirstOnly();
				DWDeleteLogTable _this = recBuffer;
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_this, __k_DWTableName_ID), new valueNode(_tableName), 18), recBuffer);

				recBuffer.EndFind();
				returnValueImplementation = recBuffer;

				if (null != findByDWTablePostHandler)
				{
					preCheckPostCallHandlerArgs.setArg("_tableName", _tableName);
					preCheckPostCallHandlerArgs.setArg("_forUpdate", _forUpdate);
					preCheckPostCallHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					preCheckPostCallHandlerArgs.setReturnValue(returnValueImplementation);
					findByDWTablePostHandler(preCheckPostCallHandlerArgs);
					_tableName = CastHelper.ObjectToString(preCheckPostCallHandlerArgs.getArg("_tableName"));
					_forUpdate = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getArg("_forUpdate"));
					object returnValue = CastHelper.ObjectToCommon(preCheckPostCallHandlerArgs.getReturnValue());
					Common returnedRecord = (returnValue != null && returnValue.GetType() != typeof(Common)) ? returnValue as Common : null;
					if (returnedRecord != null)
					{
						returnValueImplementation = (DWDeleteLogTable)returnedRecord.GetMapTable();
					}
					else
					{
						returnValueImplementation = new DWDeleteLogTable();
						returnValueImplementation.SetNullCursor();
					}
				}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::findByDWTable", 56u);
			}
			return returnValueImplementation;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute()]
		[DebuggerHidden()]
		static public DWDeleteLogTable findByTableId(int		 _tableId,
																bool		_forUpdate,
																[DefaultParameterValue(true)] bool _useDefaultForUpdate)
		{
			if (_useDefaultForUpdate)
			{
				_forUpdate = false;
			}

			try 
			{
				if (findByTableIdCallDepth == null)
				{
					findByTableIdCallDepth = new Stack<int>();
				}
				findByTableIdCallDepth.Push(0);

				return DWDeleteLogTableCoCHelper.findByTableId(null, _tableId, _forUpdate, _useDefaultForUpdate);
			}
			finally
			{
				findByTableIdCallDepth.Pop();
			}
		}

		[DebuggerHidden()]
		public static DWDeleteLogTable findByTableId(int		 _tableId)
		{
			bool _forUpdate = false;

			return findByTableId(_tableId, _forUpdate, true);
		}

		[DebuggerHidden()]
		public static DWDeleteLogTable findByTableId(int		 _tableId,
																bool		_forUpdate)
		{
			return findByTableId(_tableId, _forUpdate, false);
		}

		public static DWDeleteLogTable findByTableIdBody(int		 _tableId,
														bool		_forUpdate,
														[DefaultParameterValue(true)] bool _useDefaultForUpdate)
		{
			XppPrePostArgs preCheckPostCallHandlerArgs = default(XppPrePostArgs);
			DWDeleteLogTable returnValueImplementation;

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::findByTableId", 70u);
				if ((null != findByTableIdPreHandler) || (null != findByTableIdPostHandler))
				{
					preCheckPostCallHandlerArgs = new XppPrePostArgs(null);
					if (null != findByTableIdPreHandler)
					{
						preCheckPostCallHandlerArgs.addArg("_tableId", _tableId);
						preCheckPostCallHandlerArgs.addArg("_forUpdate", _forUpdate);
						findByTableIdPreHandler(preCheckPostCallHandlerArgs);
						_tableId = CastHelper.ObjectToInt(preCheckPostCallHandlerArgs.getArg("_tableId"));
						_forUpdate = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getArg("_forUpdate"));
					}
				}
				string tableNameImplementation = PredefinedFunctions.GetNullString();

				DWDeleteLogTable recBuffer = new DWDeleteLogTable();
				recBuffer.selectForUpdate(_forUpdate);
				tableNameImplementation = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(_tableId), "TableName");
				recBuffer.Find(recBuffer.__tablehandle());
				recBuffer.FirstOnly();
				DWDeleteLogTable _this = recBuffer;
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_this, __k_TableName_ID), new valueNode(tableNameImplementation), 18), recBuffer);

				recBuffer.EndFind();
				returnValueImplementation = recBuffer;

				if (null != findByTableIdPostHandler)
				{
					preCheckPostCallHandlerArgs.setArg("_tableId", _tableId);
					preCheckPostCallHandlerArgs.setArg("_forUpdate", _forUpdate);
					preCheckPostCallHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					preCheckPostCallHandlerArgs.setReturnValue(returnValueImplementation);
					findByTableIdPostHandler(preCheckPostCallHandlerArgs);
					_tableId = CastHelper.ObjectToInt(preCheckPostCallHandlerArgs.getArg("_tableId"));
					_forUpdate = CastHelper.ToBoolean(preCheckPostCallHandlerArgs.getArg("_forUpdate"));
					object returnValue = CastHelper.ObjectToCommon(preCheckPostCallHandlerArgs.getReturnValue());
					Common returnedRecord = (returnValue != null && returnValue.GetType() != typeof(Common)) ? returnValue as Common : null;
					if (returnedRecord != null)
					{
						returnValueImplementation = (DWDeleteLogTable)returnedRecord.GetMapTable();
					}
					else
					{
						returnValueImplementation = new DWDeleteLogTable();
						returnValueImplementation.SetNullCursor();
					}
				}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::findByTableId", 70u);
			}
			return returnValueImplementation;
		}

		[DebuggerHidden()]
		static public void lookupTables(FormStringControl _control)
		{
			try 
			{
				if (lookupTablesCallDepth == null)
				{
					lookupTablesCallDepth = new Stack<int>();
				}
				lookupTablesCallDepth.Push(0);
				DWDeleteLogTableCoCHelper.lookupTables(null, _control);
			}
			finally
			{
				lookupTablesCallDepth.Pop();
			}
		}

		public static void lookupTablesBody(FormStringControl _control)
		{
			XppPrePostArgs preCheckPostCallHandlerArgs = default(XppPrePostArgs);

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::lookupTables", 89u);
				if ((null != lookupTablesPreHandler) || (null != lookupTablesPostHandler))
				{
					preCheckPostCallHandlerArgs = new XppPrePostArgs(null);
					if (null != lookupTablesPreHandler)
					{
						preCheckPostCallHandlerArgs.addArg("_control", _control);
						lookupTablesPreHandler(preCheckPostCallHandlerArgs);
						_control = (FormStringControl)preCheckPostCallHandlerArgs.getArg("_control");
					}
				}
				SysTableLookup sysTableLookup = SysTableLookup.newParameters(UtilIdElements.__k_UtilIdElementsId, _control);
				Query query = (Query)new Query().VerifyKernelClass();
				QueryBuildDataSource qbds = null;
				sysTableLookup.addLookupfield(UtilIdElements.__k_name_ID);
				sysTableLookup.addLookupfield(UtilIdElements.__k_id_ID);
				qbds = query.addDataSource(UtilIdElements.__k_UtilIdElementsId);
				qbds.addRange(UtilIdElements.__k_recordType_ID).value(SysQuery.value(UtilElementType.Table));
				((SysTableLookupBase)sysTableLookup).parmQuery(query);
				sysTableLookup.performFormLookup();
				if (null != lookupTablesPostHandler)
				{
					preCheckPostCallHandlerArgs.setArg("_control", _control);
					preCheckPostCallHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lookupTablesPostHandler(preCheckPostCallHandlerArgs);
					_control = (FormStringControl)preCheckPostCallHandlerArgs.getArg("_control");
				}
				
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxTable_DWDeleteLogTable.xpp", "Dynamics.AX.Application.DWDeleteLogTable::lookupTables", 89u);
			}
		}

		public static Stack<int> findCallDepth
		{
			get
			{
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 1));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 1), value);
			}
		}
		
		public static XppPrePostDelegate findPreHandler;
		
		public static XppPrePostDelegate findPostHandler;
		
		public static Stack<int> existCallDepth
		{
			get
			{
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 2));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 2), value);
			}
		}
		
		public static XppPrePostDelegate existPreHandler;
		
		public static XppPrePostDelegate existPostHandler;
		
		public static XppPrePostDelegate validateFieldPreHandler;
		
		public static XppPrePostDelegate validateFieldPostHandler;
		
		public static Stack<int> findByDWTableCallDepth
		{
			get
			{
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 3));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 3), value);
			}
		}
		
		public static XppPrePostDelegate findByDWTablePreHandler;
		
		public static XppPrePostDelegate findByDWTablePostHandler;
		
		public static Stack<int> findByTableIdCallDepth
		{
			get
			{
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 4));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 4), value);
			}
		}
		
		public static XppPrePostDelegate findByTableIdPreHandler;
		
		public static XppPrePostDelegate findByTableIdPostHandler;
		
		public static Stack<int> lookupTablesCallDepth
		{
			get
			{
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 5));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogTable).TypeHandle.Value.ToInt64(), 5), value);
			}
		}
		
		public static XppPrePostDelegate lookupTablesPreHandler;
		
		public static XppPrePostDelegate lookupTablesPostHandler;
		
		private Stack<int> validateFieldCallDepth;

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogTable), this);
			}
		}


		public class DWDeleteLogTableCoCHelper
		{

			[DebuggerHidden()]
			public static DWDeleteLogTable find(DWDeleteLogTable instance, string	 arg0, bool	 arg1, bool	_useDefaultForUpdate)
			{
				Stack<int> stack = DWDeleteLogTable.findCallDepth;
				Stack<int> stack2 = stack;
				if (stack != null && DWDeleteLogTableCoCHelper.findList != null && stack2.Count != 0)
				{
					int num;
					if ((num = stack2.Peek()) < DWDeleteLogTableCoCHelper.findList.Count)
					{
						DWDeleteLogTable.FindDelegate a1 = DWDeleteLogTableCoCHelper.findList[num];
						string arg0_ = arg0;
						bool arg1_ = arg1;
						Stack<int> stack3;
						(stack3 = stack2).Pop();
						stack3.Push(num + 1);
						return a1(arg0_, arg1_);
					}
				}
				return DWDeleteLogTable.findBody(arg0, arg1, _useDefaultForUpdate);
			}

			public static List<DWDeleteLogTable.FindDelegate> findList = new List<DWDeleteLogTable.FindDelegate>();

			[DebuggerHidden()]
			public static bool exist(DWDeleteLogTable instance, string	 arg0)
			{
				Stack<int> stack = DWDeleteLogTable.existCallDepth;
				Stack<int> stack2 = stack;
				if (stack != null && DWDeleteLogTableCoCHelper.existList != null && stack2.Count != 0)
				{
					int num;
					if ((num = stack2.Peek()) < DWDeleteLogTableCoCHelper.existList.Count)
					{
						DWDeleteLogTable.ExistDelegate a2 = DWDeleteLogTableCoCHelper.existList[num];
						string arg0_ = arg0;
						Stack<int> stack3;
						(stack3 = stack2).Pop();
						stack3.Push(num + 1);
						return a2(arg0_);
					}
				}
				return DWDeleteLogTable.existBody(arg0);
			}

			public static List<DWDeleteLogTable.ExistDelegate> existList = new List<DWDeleteLogTable.ExistDelegate>();

			[DebuggerHidden()]
			public static bool validateField(DWDeleteLogTable instance, int	 arg0)
			{
				Stack<int> stack = instance.validateFieldCallDepth;
				Stack<int> stack2 = stack;
				if (stack != null && DWDeleteLogTableCoCHelper.validateFieldList != null && stack2.Count != 0)
				{
					int num;
					if ((num = stack2.Peek()) < DWDeleteLogTableCoCHelper.validateFieldList.Count)
					{
						while (num < DWDeleteLogTableCoCHelper.validateFieldTypeList.Count && !(instance.GetType().Equals(DWDeleteLogTableCoCHelper.validateFieldTypeList[num]) || instance.GetType().IsSubclassOf(DWDeleteLogTableCoCHelper.validateFieldTypeList[num])))
						{
							num++;
						}
						if (num >= DWDeleteLogTableCoCHelper.validateFieldList.Count)
						{
							stack2.Pop();
							stack2.Push(num);
						}
						else
						{
							DWDeleteLogTable.ValidateFieldDelegate a3 = DWDeleteLogTableCoCHelper.validateFieldList[num];
							DWDeleteLogTable _this = instance;
							int arg0_ = arg0;
							Stack<int> stack3;
							(stack3 = stack2).Pop();
							stack3.Push(num + 1);
							return a3(_this, arg0_);
						}
					}
				}
				return instance.validateFieldBody(arg0);
			}

			public static List<DWDeleteLogTable.ValidateFieldDelegate> validateFieldList = new List<DWDeleteLogTable.ValidateFieldDelegate>();
			public static List<System.Type> validateFieldTypeList = new List<System.Type>();

			[DebuggerHidden()]
			public static DWDeleteLogTable findByDWTable(DWDeleteLogTable instance, string	 arg0, bool	 arg1, bool	_useDefaultForUpdate)
			{
				Stack<int> stack = DWDeleteLogTable.findByDWTableCallDepth;
				Stack<int> stack2 = stack;
				if (stack != null && DWDeleteLogTableCoCHelper.findByDWTableList != null && stack2.Count != 0)
				{
					int num;
					if ((num = stack2.Peek()) < DWDeleteLogTableCoCHelper.findByDWTableList.Count)
					{
						DWDeleteLogTable.FindByDWTableDelegate a4 = DWDeleteLogTableCoCHelper.findByDWTableList[num];
						string arg0_ = arg0;
						bool arg1_ = arg1;
						Stack<int> stack3;
						(stack3 = stack2).Pop();
						stack3.Push(num + 1);
						return a4(arg0_, arg1_);
					}
				}
				return DWDeleteLogTable.findByDWTableBody(arg0, arg1, _useDefaultForUpdate);
			}

			public static List<DWDeleteLogTable.FindByDWTableDelegate> findByDWTableList = new List<DWDeleteLogTable.FindByDWTableDelegate>();

			[DebuggerHidden()]
			public static DWDeleteLogTable findByTableId(DWDeleteLogTable instance, int	 arg0, bool	 arg1, bool	_useDefaultForUpdate)
			{
				Stack<int> stack = DWDeleteLogTable.findByTableIdCallDepth;
				Stack<int> stack2 = stack;
				if (stack != null && DWDeleteLogTableCoCHelper.findByTableIdList != null && stack2.Count != 0)
				{
					int num;
					if ((num = stack2.Peek()) < DWDeleteLogTableCoCHelper.findByTableIdList.Count)
					{
						DWDeleteLogTable.FindByTableIdDelegate a5 = DWDeleteLogTableCoCHelper.findByTableIdList[num];
						int arg0_ = arg0;
						bool arg1_ = arg1;
						Stack<int> stack3;
						(stack3 = stack2).Pop();
						stack3.Push(num + 1);
						return a5(arg0_, arg1_);
					}
				}
				return DWDeleteLogTable.findByTableIdBody(arg0, arg1, _useDefaultForUpdate);
			}

			public static List<DWDeleteLogTable.FindByTableIdDelegate> findByTableIdList = new List<DWDeleteLogTable.FindByTableIdDelegate>();

			[DebuggerHidden()]
			public static void lookupTables(DWDeleteLogTable instance, FormStringControl	 arg0)
			{
				Stack<int> stack = DWDeleteLogTable.lookupTablesCallDepth;
				Stack<int> stack2 = stack;
				if (stack != null && DWDeleteLogTableCoCHelper.lookupTablesList != null && stack2.Count != 0)
				{
					int num;
					if ((num = stack2.Peek()) < DWDeleteLogTableCoCHelper.lookupTablesList.Count)
					{
						DWDeleteLogTable.LookupTablesDelegate a6 = DWDeleteLogTableCoCHelper.lookupTablesList[num];
						FormStringControl _control = arg0;
						Stack<int> stack3;
						(stack3 = stack2).Pop();
						stack3.Push(num + 1);
						a6(_control);
						return;
					}
				}
				DWDeleteLogTable.lookupTablesBody(arg0);
			}

			public static List<DWDeleteLogTable.LookupTablesDelegate> lookupTablesList = new List<DWDeleteLogTable.LookupTablesDelegate>();
		}
		
		public class DWDeleteLogTableDebuggerProxy
		{
			public DWDeleteLogTableDebuggerProxy(DWDeleteLogTable debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}

			public string DWTableName
			{
				get { return (string)this.debuggedObject.GetDebuggerDisplay("DWTableName"); }
				set { this.debuggedObject.SetNullableFieldValue("DWTableName", value); }
			}

			public string TableName
			{
				get { return (string)this.debuggedObject.GetDebuggerDisplay("TableName"); }
				set { this.debuggedObject.SetNullableFieldValue("TableName", value); }
			}

			public NoYes? LogRecordDeletes
			{
				get { object fld = this.debuggedObject.GetDebuggerDisplay("LogRecordDeletes"); return fld == null ? (NoYes?)null : (NoYes?)(NoYes)(int)fld; }
				set { this.debuggedObject.SetNullableFieldValue("LogRecordDeletes", value); }
			}

			public object Base_Fields
			{
				get { return new TableSystemFields(this.debuggedObject); }
			}

			public object Extension_Fields
			{
				get { return new TableExtensionFields(this.debuggedObject); }
			}

			private DWDeleteLogTable debuggedObject;
		}
		
		public delegate bool ExistDelegate(string p0);
		
		public delegate DWDeleteLogTable FindDelegate(string p0, bool p1);
		
		public delegate DWDeleteLogTable FindByDWTableDelegate(string p0, bool p1);
		
		public delegate DWDeleteLogTable FindByTableIdDelegate(int p0, bool p1);
		
		public delegate void LookupTablesDelegate(FormStringControl p0);
		
		public delegate bool ValidateFieldDelegate(DWDeleteLogTable p0, int p1);
		
	}
}

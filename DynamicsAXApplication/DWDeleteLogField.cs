using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using System;
using System.Collections.Generic;


namespace Dynamics.AX.Application
{
    
    [Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DWDeleteLogField.DWDeleteLogFieldDebuggerProxy))]
    public class DWDeleteLogField : Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogFieldId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TableName_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWFieldName_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FieldName_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DeleteLogFieldIdx_Idx_ID;

        public static XppPrePostDelegate validateFieldPreHandler;

        public static XppPrePostDelegate validateFieldPostHandler;

        public static XppPrePostDelegate populateTableFieldsListTmpPreHandler;

        public static XppPrePostDelegate populateTableFieldsListTmpPostHandler;

        public static XppPrePostDelegate lookupFieldsPreHandler;

        public static XppPrePostDelegate lookupFieldsPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Stack<int> validateFieldCallStack;

        public DWDeleteLogField() : 
                base(DWDeleteLogField.__k_DWDeleteLogFieldId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogField()
        {
            try
            {
                DWDeleteLogField.__k_DWDeleteLogFieldId = PredefinedFunctions.Tablename2id("DWDeleteLogField");
                DWDeleteLogField.__k_TableName_ID = PredefinedFunctions.Fieldname2id(DWDeleteLogField.__k_DWDeleteLogFieldId, "TableName");
                DWDeleteLogField.__k_DWFieldName_ID = PredefinedFunctions.Fieldname2id(DWDeleteLogField.__k_DWDeleteLogFieldId, "DWFieldName");
                DWDeleteLogField.__k_FieldName_ID = PredefinedFunctions.Fieldname2id(DWDeleteLogField.__k_DWDeleteLogFieldId, "FieldName");
                DWDeleteLogField.__k_DeleteLogFieldIdx_Idx_ID = PredefinedFunctions.Indexname2id(DWDeleteLogField.__k_DWDeleteLogFieldId, "DeleteLogFieldIdx");
            } 
            catch (Exception innerEx)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerEx);
            }
        }

        public DWDeleteLogField(int _receiveId) : 
                base(_receiveId)
        {
        }

        public DWDeleteLogField(ICursor format) : 
                base(format)
        {
        }

        public override Common makeRecord()
        {
            return new DWDeleteLogField();
        }

        public string TableName
        {
            get
            {
                return (string)this.Field(DWDeleteLogField.__k_TableName_ID);
            }
            set
            {
                this.FieldSet(value, DWDeleteLogField.__k_TableName_ID);
            }
        }

        public string DWFieldName
        {
            get
            {
                return (string)this.Field(DWDeleteLogField.__k_DWFieldName_ID);
            }
            set
            {
                this.FieldSet(value, DWDeleteLogField.__k_DWFieldName_ID);
            }
        }

        public string FieldName
        {
            get
            {
                return (string)this.Field(DWDeleteLogField.__k_FieldName_ID);
            }
            set
            {
                this.FieldSet(value, DWDeleteLogField.__k_FieldName_ID);
            }
        }

        public override int __tablehandle()
        {
            return DWDeleteLogField.__k_DWDeleteLogFieldId;
        }

        public new DWDeleteLogField orig()
        {
            Common map = base.orig();
            if (map.GetType() != typeof(Common))
            {
                return (DWDeleteLogField)map.GetMapTable();
            }
            DWDeleteLogField emptyRecord = new DWDeleteLogField();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        public new DWDeleteLogField data()
        {
            Common map = base.data();
            if (map.GetType() != typeof(Common))
            {
                return (DWDeleteLogField)map.GetMapTable();
            }
            DWDeleteLogField emptyRecord = new DWDeleteLogField();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        public new DWDeleteLogField data(Common _c)
        {
            Common map = base.data(_c);
            if (map.GetType() != typeof(Common))
            {
                return (DWDeleteLogField)map.GetMapTable();
            }
            DWDeleteLogField emptyRecord = new DWDeleteLogField();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        [System.Diagnostics.DebuggerHidden]
        public override bool validateField(int _fieldIdToCheck)
        {
            if (DWDeleteLogFieldCoCHelper.validateFieldList.Count <= 0)
            {
                if (DWDeleteLogFieldCoCHelper.validateFieldReplacement != null)
                {
                    return DWDeleteLogFieldCoCHelper.validateFieldReplacement(this, _fieldIdToCheck);
                }
                return this.validateFieldCore(_fieldIdToCheck);
            }
            try
            {
                if (this.validateFieldCallStack == null)
                {
                    this.validateFieldCallStack = new Stack<int>();
                }
                this.validateFieldCallStack.Push(0);
                return DWDeleteLogFieldCoCHelper.NextValidateField(this, _fieldIdToCheck);
            }
            finally
            {
                this.validateFieldCallStack.Pop();
                if (this.validateFieldCallStack.Count <= 0)
                {
                    this.validateFieldCallStack = null;
                }
            }
        }

        public bool validateFieldCore(int _fieldIdToCheck)
        {
            XppPrePostArgs _localArgs_validateField = null;
            bool enteredPublisherSessionScope = false;
            bool validate_fReturnValue = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::validateField", 23u);
                enteredPublisherSessionScope = ManagedSessionState.EnterPublisherScope("table:DWDeleteLogField.validateField", 895972010, "Norrovia");
                if (DWDeleteLogField.validateFieldPreHandler != null || DWDeleteLogField.validateFieldPostHandler != null)
                {
                    _localArgs_validateField = new XppPrePostArgs(this);
                    if (DWDeleteLogField.validateFieldPreHandler != null)
                    {
                        _localArgs_validateField.addArg("_fieldIdToCheck", _fieldIdToCheck);
                        DWDeleteLogField.validateFieldPreHandler(_localArgs_validateField);
                        _fieldIdToCheck = CastHelper.ObjectToInt(_localArgs_validateField.getArg("_fieldIdToCheck"));
                    }
                }
                
                validate_fReturnValue = base.Validatefield(_fieldIdToCheck);
                if (validate_fReturnValue)
                {
                    if (_fieldIdToCheck == __k_FieldName_ID)
                    {
                        if (!String.IsNullOrEmpty(this.FieldName))
                        {
                            if (PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id(this.TableName), this.FieldName) == 0)
                            {
                                validate_fReturnValue = Global.checkFailed(PredefinedFunctions.strfmt("Field %1 does not exist in the %2 table", this.FieldName, this.TableName));
                            }
                        }
                    }
                }
                if (DWDeleteLogField.validateFieldPostHandler != null)
                {
                    _localArgs_validateField.setArg("_fieldIdToCheck", _fieldIdToCheck);
                    _localArgs_validateField.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _localArgs_validateField.setReturnValue(validate_fReturnValue);
                    DWDeleteLogField.validateFieldPostHandler(_localArgs_validateField);
                    validate_fReturnValue = CastHelper.ToBoolean(_localArgs_validateField.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::validateField", 23u);
                if (enteredPublisherSessionScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWDeleteLogField.validateField", 895972010, "Norrovia");
                }
            }
            return validate_fReturnValue;
        }

        [System.Diagnostics.DebuggerHidden]
        public static DWTableFieldsListTmp populateTableFieldsListTmp(int _tableId)
        {
            if (DWDeleteLogFieldCoCHelper.populateTableFieldsListTmpList.Count <= 0)
            {
                if (DWDeleteLogFieldCoCHelper.populateTableFieldsListTmpReplacement != null)
                {
                    return DWDeleteLogFieldCoCHelper.populateTableFieldsListTmpReplacement(_tableId);
                }
                return DWDeleteLogField.populateTableFieldsListTmpCore(_tableId);
            }
            try
            {
                if (DWDeleteLogField.PopulateTableFieldsListTmpCallStack == null)
                {
                    DWDeleteLogField.PopulateTableFieldsListTmpCallStack = new Stack<int>();
                }
                DWDeleteLogField.PopulateTableFieldsListTmpCallStack.Push(0);
                return DWDeleteLogFieldCoCHelper.NextPopulateTableFieldsListTmp(null, _tableId);
            }
            finally
            {
                DWDeleteLogField.PopulateTableFieldsListTmpCallStack.Pop();
                if (DWDeleteLogField.PopulateTableFieldsListTmpCallStack.Count <= 0)
                {
                    DWDeleteLogField.PopulateTableFieldsListTmpCallStack = null;
                }
            }
        }

        public static DWTableFieldsListTmp populateTableFieldsListTmpCore(int _tableId)
        {
            XppPrePostArgs _localArgs_populate = null;
            bool enteredPublisherSessionScope = false;
            DWTableFieldsListTmp tableFieldsListTmp;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::populateTableFieldsListTmp", 49u);
                enteredPublisherSessionScope = ManagedSessionState.EnterPublisherScope("table:DWDeleteLogField.populateTableFieldsListTmp", 895972010, "Norrovia");
                if (DWDeleteLogField.populateTableFieldsListTmpPreHandler != null || DWDeleteLogField.populateTableFieldsListTmpPostHandler != null)
                {
                    _localArgs_populate = new XppPrePostArgs(null);
                    if (DWDeleteLogField.populateTableFieldsListTmpPreHandler != null)
                    {
                        _localArgs_populate.addArg("_tableId", _tableId);
                        DWDeleteLogField.populateTableFieldsListTmpPreHandler(_localArgs_populate);
                        _tableId = CastHelper.ObjectToInt(_localArgs_populate.getArg("_tableId"));
                    }
                }

                tableFieldsListTmp = new DWTableFieldsListTmp();
                Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (SysDictTable)new SysDictTable(_tableId).VerifyKernelClass();

                tableFieldsListTmp.Id = _tableId;

                for (int fieldsLoop = dictTable.Fieldnext(0); fieldsLoop != 0; fieldsLoop = dictTable.Fieldnext(fieldsLoop))
                {
                    DictField dictField = (DictField)dictTable.Fieldobject(fieldsLoop);
                    tableFieldsListTmp.FieldName = EdtHelper.GetEdtStringTruncated(dictField.name(), "Name");
                    tableFieldsListTmp.Label = EdtHelper.GetEdtStringTruncated(dictField.label(), "DWLabel");
                    if (!String.IsNullOrEmpty(tableFieldsListTmp.FieldName))
                    {
                        tableFieldsListTmp.Insert();
                    }
                }

                if (DWDeleteLogField.populateTableFieldsListTmpPostHandler != null)
                {
                    _localArgs_populate.setArg("_tableId", _tableId);
                    _localArgs_populate.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _localArgs_populate.setReturnValue(tableFieldsListTmp);
                    DWDeleteLogField.populateTableFieldsListTmpPostHandler(_localArgs_populate);
                    Common returnedRecord = CastHelper.ObjectToCommon(_localArgs_populate.getReturnValue()) as Common;
                    if (returnedRecord != null && returnedRecord.GetType() != typeof(Common))
                    {
                        tableFieldsListTmp = (DWTableFieldsListTmp)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        tableFieldsListTmp = new DWTableFieldsListTmp();
                        tableFieldsListTmp.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::populateTableFieldsListTmp", 49u);
                if (enteredPublisherSessionScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWDeleteLogField.populateTableFieldsListTmp", 895972010, "Norrovia");
                }
            }
            return tableFieldsListTmp;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void lookupFields(FormStringControl _control, string _tableName)
        {
            if (DWDeleteLogFieldCoCHelper.lookupFieldsList.Count <= 0)
            {
                if (DWDeleteLogFieldCoCHelper.lookupFieldsReplacement != null)
                {
                    DWDeleteLogFieldCoCHelper.lookupFieldsReplacement(_control, _tableName);
                    return;
                }
                DWDeleteLogField.lookupFieldsCore(_control, _tableName);
                return;
            }
            try
            {
                if (DWDeleteLogField.LookupFieldsCallStack == null)
                {
                    DWDeleteLogField.LookupFieldsCallStack = new Stack<int>();
                }
                DWDeleteLogField.LookupFieldsCallStack.Push(0);
                DWDeleteLogFieldCoCHelper.NextLookupFields(null, _control, _tableName);
            }
            finally
            {
                DWDeleteLogField.LookupFieldsCallStack.Pop();
                if (DWDeleteLogField.LookupFieldsCallStack.Count <= 0)
                {
                    DWDeleteLogField.LookupFieldsCallStack = null;
                }
            }
        }

        public static void lookupFieldsCore(FormStringControl _control, string _tableName)
        {
            bool enteredPublisherSessionScope = false;
            XppPrePostArgs _localArgs_lookupFields = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::lookupFields", 66u);
                enteredPublisherSessionScope = ManagedSessionState.EnterPublisherScope("table:DWDeleteLogField.lookupFields", 895972010, "Norrovia");
                if (DWDeleteLogField.lookupFieldsPreHandler != null || DWDeleteLogField.lookupFieldsPostHandler != null)
                {
                    _localArgs_lookupFields = new XppPrePostArgs(null);
                    if (DWDeleteLogField.lookupFieldsPreHandler != null)
                    {
                        _localArgs_lookupFields.addArg("_control", _control);
                        _localArgs_lookupFields.addArg("_tableName", EdtHelper.GetEdtStringTruncated(_tableName, "TableName"));
                        DWDeleteLogField.lookupFieldsPreHandler(_localArgs_lookupFields);
                        _control = (FormStringControl)_localArgs_lookupFields.getArg("_control");
                        _tableName = CastHelper.ObjectToString(_localArgs_lookupFields.getArg("_tableName"));
                    }
                }

                SysTableLookup sysTableLookup = SysTableLookup.newParameters(DWTableFieldsListTmp.__k_DWTableFieldsListTmpId, _control);
                _tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
                sysTableLookup.addLookupfield(DWTableFieldsListTmp.__k_FieldName_ID);
                sysTableLookup.addLookupfield(DWTableFieldsListTmp.__k_Label_ID);

                Query query = (Query)new Query().VerifyKernelClass();
                query.addDataSource(DWTableFieldsListTmp.__k_DWTableFieldsListTmpId);

                DWTableFieldsListTmp dwTableFieldsListTmp = DWDeleteLogField.populateTableFieldsListTmp(PredefinedFunctions.Tablename2id(_tableName));

                sysTableLookup.parmQuery(query);
                sysTableLookup.parmTmpBuffer(dwTableFieldsListTmp);
                sysTableLookup.performFormLookup();

                if (DWDeleteLogField.lookupFieldsPostHandler != null)
                {
                    _localArgs_lookupFields.setArg("_control", _control);
                    _localArgs_lookupFields.setArg("_tableName", _tableName);
                    _localArgs_lookupFields.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWDeleteLogField.lookupFieldsPostHandler(_localArgs_lookupFields);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::lookupFields", 66u);
                if (enteredPublisherSessionScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWDeleteLogField.lookupFields", 895972010, "Norrovia");
                }
            }
        }

        public static Stack<int> PopulateTableFieldsListTmpCallStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogField).TypeHandle.Value.ToInt64(), 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogField).TypeHandle.Value.ToInt64(), 1), value);
            }
        }

        public static Stack<int> LookupFieldsCallStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogField).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWDeleteLogField).TypeHandle.Value.ToInt64(), 2), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogField), this);
            }
        }

        public class DWDeleteLogFieldCoCHelper
        {
            public static ValidateFieldDelegate validateFieldReplacement;

            public static PopulateTableFieldsListTmpDelegate populateTableFieldsListTmpReplacement;

            public static LookupFieldsDelegate lookupFieldsReplacement;

            public static List<ValidateFieldDelegate> validateFieldList = new List<ValidateFieldDelegate>();

            public static List<Type> validateFieldTypeList = new List<Type>();

            public static List<PopulateTableFieldsListTmpDelegate> populateTableFieldsListTmpList = new List<PopulateTableFieldsListTmpDelegate>();

            public static List<LookupFieldsDelegate> lookupFieldsList = new List<LookupFieldsDelegate>();

            [System.Diagnostics.DebuggerHidden]
            public static bool NextValidateField(DWDeleteLogField instance, int arg0)
            {
                Stack<int> callStack = instance.validateFieldCallStack;
                if (callStack != null && validateFieldList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < validateFieldList.Count)
                    {
                        while (index < validateFieldTypeList.Count
                            && !(instance.GetType().Equals(validateFieldTypeList[index]) || instance.GetType().IsSubclassOf(validateFieldTypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < validateFieldList.Count)
                        {
                            callStack.Push(index + 1);
                            return validateFieldList[index](instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                if (validateFieldReplacement != null)
                {
                    return validateFieldReplacement(instance, arg0);
                }
                return instance.validateFieldCore(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static DWTableFieldsListTmp NextPopulateTableFieldsListTmp(DWDeleteLogField instance, int arg0)
            {
                Stack<int> callStack = DWDeleteLogField.PopulateTableFieldsListTmpCallStack;
                if (callStack != null && populateTableFieldsListTmpList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < populateTableFieldsListTmpList.Count)
                    {
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return populateTableFieldsListTmpList[index](arg0);
                    }
                }
                if (populateTableFieldsListTmpReplacement != null)
                {
                    return populateTableFieldsListTmpReplacement(arg0);
                }
                return DWDeleteLogField.populateTableFieldsListTmpCore(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void NextLookupFields(DWDeleteLogField instance, FormStringControl arg0, string arg1)
            {
                Stack<int> callStack = DWDeleteLogField.LookupFieldsCallStack;
                if (callStack != null && lookupFieldsList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < lookupFieldsList.Count)
                    {
                        callStack.Pop();
                        callStack.Push(index + 1);
                        lookupFieldsList[index](arg0, arg1);
                        return;
                    }
                }
                if (lookupFieldsReplacement != null)
                {
                    lookupFieldsReplacement(arg0, arg1);
                    return;
                }
                DWDeleteLogField.lookupFieldsCore(arg0, arg1);
            }
        }

        public class DWDeleteLogFieldDebuggerProxy
        {
            private DWDeleteLogField debuggedObject;

            public DWDeleteLogFieldDebuggerProxy(DWDeleteLogField debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string TableName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("TableName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TableName", value);
                }
            }

            public string DWFieldName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DWFieldName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DWFieldName", value);
                }
            }

            public string FieldName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("FieldName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FieldName", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(this.debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(this.debuggedObject);
                }
            }
        }

        public delegate void LookupFieldsDelegate(FormStringControl control, string tableName);

        public delegate DWTableFieldsListTmp PopulateTableFieldsListTmpDelegate(int tableId);

        public delegate bool ValidateFieldDelegate(DWDeleteLogField record, int fieldIdToCheck);
    }
}

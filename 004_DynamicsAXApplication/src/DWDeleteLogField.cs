namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table), DebuggerTypeProxy(typeof(DWDeleteLogField.DWDeleteLogFieldDebuggerProxy)), Serializable]
    public class DWDeleteLogField : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogFieldId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TableName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWFieldName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FieldName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DeleteLogFieldIdx_Idx_ID;
        public static XppPrePostDelegate cw;
        public static XppPrePostDelegate cx;
        public static XppPrePostDelegate cy;
        public static XppPrePostDelegate cz;
        private Stack<int> validateFieldCallStack;

        public DWDeleteLogField() : base(__k_DWDeleteLogFieldId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogField()
        {
            try
            {
                __k_DWDeleteLogFieldId = PredefinedFunctions.Tablename2id("DWDeleteLogField");
                __k_TableName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldId, "TableName");
                __k_DWFieldName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldId, "DWFieldName");
                __k_FieldName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldId, "FieldName");
                __k_DeleteLogFieldIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWDeleteLogFieldId, "DeleteLogFieldIdx");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public DWDeleteLogField(int _dimensionMask) : base(_dimensionMask)
        {
        }

        public DWDeleteLogField(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DWDeleteLogField();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogField), this);
            }
        }

        public string TableName
        {
            get
            {
                return (string)base.Field(__k_TableName_ID);
            }
            set
            {
                base.FieldSet(value, __k_TableName_ID);
            }
        }

        public string DWFieldName
        {
            get
            {
                return (string)base.Field(__k_DWFieldName_ID);
            }
            set
            {
                base.FieldSet(value, __k_DWFieldName_ID);
            }
        }

        public string FieldName
        {
            get
            {
                return (string)base.Field(__k_FieldName_ID);
            }
            set
            {
                base.FieldSet(value, __k_FieldName_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DWDeleteLogFieldId;
        }

        public new DWDeleteLogField orig()
        {
            Common common1 = base.orig();
            DWDeleteLogField record1;
            if (common1.GetType() != typeof(Common))
            {
                record1 = (DWDeleteLogField)common1.GetMapTable();
            }
            else
            {
                record1 = new DWDeleteLogField();
                record1.SetNullCursor();
            }
            return record1;
        }

        public new DWDeleteLogField data()
        {
            Common common1 = base.data();
            DWDeleteLogField record1;
            if (common1.GetType() != typeof(Common))
            {
                record1 = (DWDeleteLogField)common1.GetMapTable();
            }
            else
            {
                record1 = new DWDeleteLogField();
                record1.SetNullCursor();
            }
            return record1;
        }

        public new DWDeleteLogField data(Common _source)
        {
            Common common1 = base.data(_source);
            DWDeleteLogField record1;
            if (common1.GetType() != typeof(Common))
            {
                record1 = (DWDeleteLogField)common1.GetMapTable();
            }
            else
            {
                record1 = new DWDeleteLogField();
                record1.SetNullCursor();
            }
            return record1;
        }

        [DebuggerHidden]
        public override bool validateField([In] int _fieldIdToCheck)
        {
            try
            {
                if (this.validateFieldCallStack == null)
                {
                    this.validateFieldCallStack = new Stack<int>();
                }
                this.validateFieldCallStack.Push(0);
                return DWDeleteLogField.DWDeleteLogFieldCoCHelper.pu(this, _fieldIdToCheck);
            }
            finally
            {
                this.validateFieldCallStack.Pop();
            }
        }

        public bool db([In] int _fieldIdToCheck)
        {
            XppPrePostArgs args1 = null;
            bool flag2;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::validateField", 0x17);
                if ((cw != null) || (cx != null))
                {
                    args1 = new XppPrePostArgs(this);
                    if (cw != null)
                    {
                        args1.addArg("_fieldIdToCheck", _fieldIdToCheck);
                        cw(args1);
                        _fieldIdToCheck = CastHelper.ObjectToInt(args1.getArg("_fieldIdToCheck"));
                    }
                }
                bool flag = false;
                flag = base.Validatefield(_fieldIdToCheck);
                if (flag)
                {
                    int num1 = _fieldIdToCheck;
                    if (EqualHelper.Equal(num1, __k_FieldName_ID))
                    {
                        object[] textArray1;
                        if (string.IsNullOrEmpty(this.FieldName) ? false : (PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id(this.TableName), this.FieldName) == 0))
                        {
                            string text1 = "Field %1 does not exist in the %2 table";
                            textArray1 = new object[] { this.FieldName, this.TableName };
                            flag = Global.checkFailed(PredefinedFunctions.strfmt(text1, textArray1));
                        }
                    }
                }
                flag2 = flag;
                if (cx != null)
                {
                    args1.setArg("_fieldIdToCheck", _fieldIdToCheck);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args1.setReturnValue(flag2);
                    cx(args1);
                    _fieldIdToCheck = CastHelper.ObjectToInt(args1.getArg("_fieldIdToCheck"));
                    flag2 = CastHelper.ToBoolean(args1.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::validateField", 0x17);
            }
            return flag2;
        }

        [DebuggerHidden]
        public static void lookupFields([In] FormStringControl _control, [In] string _tableName)
        {
            try
            {
                if (sx == null)
                {
                    sx = new Stack<int>();
                }
                sx.Push(0);
                DWDeleteLogField.DWDeleteLogFieldCoCHelper.pv(null, _control, _tableName);
            }
            finally
            {
                sx.Pop();
            }
        }

        public static void dc([In] FormStringControl _control, [In] string _tableName)
        {
            XppPrePostArgs args1 = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::lookupFields", 0x2A);
                if ((cy != null) || (cz != null))
                {
                    args1 = new XppPrePostArgs(null);
                    if (cy != null)
                    {
                        args1.addArg("_control", _control);
                        args1.addArg("_tableName", EdtHelper.GetEdtStringTruncated(_tableName, "TableName"));
                        cy(args1);
                        _control = (FormStringControl)args1.getArg("_control");
                        _tableName = CastHelper.ObjectToString(args1.getArg("_tableName"));
                    }
                }
                SysTableLookup lookup1 = SysTableLookup.newParameters(UtilElements.__k_UtilElementsId, _control);
                Query query1 = (Query)new Query().VerifyKernelClass();
                QueryBuildDataSource source1 = null;
                _tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
                lookup1.addLookupfield(UtilElements.__k_name_ID);
                source1 = query1.addDataSource(UtilElements.__k_UtilElementsId);
                source1.addRange(UtilElements.__k_recordType_ID).value(Global.queryValue(UtilElementType.TableField));
                source1.addRange(UtilElements.__k_parentId_ID).value(Global.queryValue(PredefinedFunctions.Tablename2id(_tableName)));
                lookup1.parmQuery(query1);
                lookup1.performFormLookup();
                if (cz != null)
                {
                    args1.setArg("_control", _control);
                    args1.setArg("_tableName", _tableName);
                    args1.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    cz(args1);
                    _control = (FormStringControl)args1.getArg("_control");
                    _tableName = CastHelper.ObjectToString(args1.getArg("_tableName"));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxTable_DWDeleteLogField.xpp", "Dynamics.AX.Application.DWDeleteLogField::lookupFields", 0x2A);
            }
        }

        public static Stack<int> sx
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWDeleteLogField).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWDeleteLogField).TypeHandle.Value, 1), value);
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
                    TableSystemFields fields1 = new TableSystemFields(this.debuggedObject);
                    return fields1;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields1 = new TableExtensionFields(this.debuggedObject);
                    return fields1;
                }
            }
        }

        public class DWDeleteLogFieldCoCHelper
        {
            public static List<f> validateFieldList = new List<f>();
            public static List<Type> validateFieldTypeList = new List<Type>();
            public static List<g> lookupFieldsList = new List<g>();

            [DebuggerHidden]
            public static bool pu(DWDeleteLogField instance, int arg0)
            {
                Stack<int> context1 = instance.validateFieldCallStack;
                if ((context1 != null) && (validateFieldList != null) && (context1.Count != 0))
                {
                    int index = context1.Peek();
                    if (index < validateFieldList.Count)
                    {
                        while ((index < validateFieldTypeList.Count)
                            && !(instance.GetType().Equals(validateFieldTypeList[index]) || instance.GetType().IsSubclassOf(validateFieldTypeList[index])))
                        {
                            index++;
                        }
                        if (index < validateFieldList.Count)
                        {
                            f delegate1 = validateFieldList[index];
                            context1.Pop();
                            context1.Push(index + 1);
                            return delegate1(instance, arg0);
                        }
                        context1.Pop();
                        context1.Push(index);
                    }
                }
                return instance.db(arg0);
            }

            [DebuggerHidden]
            public static void pv(DWDeleteLogField instance, FormStringControl arg0, string arg1)
            {
                Stack<int> context1 = DWDeleteLogField.sx;
                if ((context1 != null) && (lookupFieldsList != null) && (context1.Count != 0))
                {
                    int index = context1.Peek();
                    if (index < lookupFieldsList.Count)
                    {
                        g delegate1 = lookupFieldsList[index];
                        context1.Pop();
                        context1.Push(index + 1);
                        delegate1(arg0, arg1);
                        return;
                    }
                }
                DWDeleteLogField.dc(arg0, arg1);
            }
        }

        public delegate void g(FormStringControl p0, string p1);

        public delegate bool f(DWDeleteLogField p0, int p1);
    }
}

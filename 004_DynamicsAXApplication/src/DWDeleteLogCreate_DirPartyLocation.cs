namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;

    [CompilerType(CompilerElementType.Class)]
    public class DWDeleteLogCreate_DirPartyLocation : DWDeleteLogCreate
    {

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_DirPartyLocationId;
        private System.Collections.Generic.Stack<int> getFieldValueCallStack;
        private System.Collections.Generic.Stack<int> isRecordUnderDeleteManagementCallStack;

        [System.Diagnostics.DebuggerHidden()]
        public DWDeleteLogCreate_DirPartyLocation()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_DirPartyLocation()
        {
            try
            {
                __k_DWDeleteLogCreate_DirPartyLocationId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_DirPartyLocation");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DWDeleteLogCreate_DirPartyLocationId;
        }

        [System.Diagnostics.DebuggerHidden()]
        protected override string getFieldValue([System.Runtime.InteropServices.In()] DWDeleteLogField _deleteLogField)
        {
            try
            {
                if (getFieldValueCallStack == null)
                {
                    getFieldValueCallStack = new System.Collections.Generic.Stack<int>();
                }

                getFieldValueCallStack.Push(0);
                return DWDeleteLogCreate_DirPartyLocationCoCHelper.callGetFieldValue(this,_deleteLogField);
            }
            finally
            {
                getFieldValueCallStack.Pop();
            }
        }

        protected string getFieldValueImpl([System.Runtime.InteropServices.In()] DWDeleteLogField _deleteLogField)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::getFieldValue", 26);
                DirPartyLocation _DirPartyLocation = new DirPartyLocation();
                CustTable _CustTable = new CustTable();
                string _retValue = PredefinedFunctions.GetNullString();
                if (buffer.TableId == DirPartyLocation.__k_DirPartyLocationId)
                {
                    _DirPartyLocation = null;
                    if (((System.Type)(buffer).GetType()) != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _DirPartyLocation = (buffer).GetMapTable() as DirPartyLocation;
                    }

                    if (_DirPartyLocation == null)
                    {
                        _DirPartyLocation = new DirPartyLocation();
                        (_DirPartyLocation).SetNullCursor();
                    }

                    _CustTable = CustTable.findByPartyRecId((_DirPartyLocation).Party);
                }

                if (EqualHelper.Equal(_deleteLogField.DWFieldName, "AccessUserAddressUserId"))
                {
                    _retValue = EdtHelper.GetEdtStringTruncated(_CustTable.AccountNum, "FieldValue");
                }
                else
                {
                    _retValue = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
                }

                return _retValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::getFieldValue", 26);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        protected override bool isRecordUnderDeleteManagement()
        {
            try
            {
                if (isRecordUnderDeleteManagementCallStack == null)
                {
                    isRecordUnderDeleteManagementCallStack = new System.Collections.Generic.Stack<int>();
                }

                isRecordUnderDeleteManagementCallStack.Push(0);
                return DWDeleteLogCreate_DirPartyLocationCoCHelper.callIsRecordUnderDeleteManagement(this);
            }
            finally
            {
                isRecordUnderDeleteManagementCallStack.Pop();
            }
        }

        protected bool isRecordUnderDeleteManagementImpl()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::isRecordUnderDeleteManagement", 56);
                DirPartyLocation _DirPartyLocation = new DirPartyLocation();
                DirPartyLocationRole _DirPartyLocationRole = new DirPartyLocationRole();
                DWParametersCustomerAddressRole _DWParametersCustomerAddressRole = new DWParametersCustomerAddressRole();
                DWParameters _DWParameters = new DWParameters();
                CustTable _CustTable = new CustTable();
                bool _retValue = false;
                _retValue = base.isRecordUnderDeleteManagement();
                if ((_retValue) && buffer.TableId == DirPartyLocation.__k_DirPartyLocationId)
                {
                    _DWParameters = DWParameters.find();
                    _DirPartyLocation = null;
                    if (((System.Type)(buffer).GetType()) != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _DirPartyLocation = (buffer).GetMapTable() as DirPartyLocation;
                    }

                    if (_DirPartyLocation == null)
                    {
                        _DirPartyLocation = new DirPartyLocation();
                        (_DirPartyLocation).SetNullCursor();
                    }

                    _DirPartyLocationRole.Find(_DirPartyLocationRole.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                    int value = PredefinedFunctions.Fieldname2id(_DirPartyLocationRole.__tablehandle(), "RecId");
                    fieldList.Add(value, 0);
                    (_DirPartyLocationRole).AggregationList(fieldList);
                    (_DirPartyLocationRole).FirstOnly();
                    var dirPartyLocationRole = _DirPartyLocationRole;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_PartyLocation_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode((_DirPartyLocation).RecId), 18), _DirPartyLocationRole);
                    _DWParametersCustomerAddressRole.Join(2, _DirPartyLocationRole, _DWParametersCustomerAddressRole.__tablehandle());
                    var dWParametersCustomerAddressRole = _DWParametersCustomerAddressRole;
                    var dWParametersCustomerAddressRole_LogisticsLocationRole_ID = DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID;
                    var dirPartyLocationRole_LocationRole_ID = DirPartyLocationRole.__k_LocationRole_ID;
                    var dirPartyLocationRole2 = _DirPartyLocationRole;
                    var dWParametersCustomerAddressRole_Parameters_ID = DWParametersCustomerAddressRole.__k_Parameters_ID;
                    var dWParametersCustomerAddressRole2 = _DWParametersCustomerAddressRole;
                    var dWParameters = _DWParameters;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dWParametersCustomerAddressRole, dWParametersCustomerAddressRole_LogisticsLocationRole_ID), PredefinedFunctions.newFieldExpr(dirPartyLocationRole2, dirPartyLocationRole_LocationRole_ID), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dWParametersCustomerAddressRole2, dWParametersCustomerAddressRole_Parameters_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode((_DWParameters).RecId), 18), 13), _DWParametersCustomerAddressRole);
                    _DirPartyLocationRole.EndFind();
                    _CustTable = CustTable.findByPartyRecId((_DirPartyLocation).Party);
                    if (((_CustTable).RecId == 0) && ((_DirPartyLocationRole).RecId != 0))
                    {
                        _retValue = false;
                    }
                }

                return _retValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::isRecordUnderDeleteManagement", 56);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_DirPartyLocation), this);
            }
        }


        public class DWDeleteLogCreate_DirPartyLocationCoCHelper
        {
            public static System.Collections.Generic.List<GetFieldValueDelegate> getFieldValueList = new System.Collections.Generic.List<GetFieldValueDelegate>();
            public static System.Collections.Generic.List<System.Type> getFieldValueTypeList = new System.Collections.Generic.List<System.Type>();
            public static System.Collections.Generic.List<IsRecordUnderDeleteManagementDelegate> isRecordUnderDeleteManagementList = new System.Collections.Generic.List<IsRecordUnderDeleteManagementDelegate>();
            public static System.Collections.Generic.List<System.Type> isRecordUnderDeleteManagementTypeList = new System.Collections.Generic.List<System.Type>();
            [System.Diagnostics.DebuggerHidden()]
            public static string callGetFieldValue(DWDeleteLogCreate_DirPartyLocation instance, DWDeleteLogField arg0)
            {
                System.Collections.Generic.Stack<int> ind = instance.getFieldValueCallStack;
                System.Collections.Generic.Stack<int> nextStep = ind;
                if (ind != null)
                {
                    if (getFieldValueList != null)
                    {
                        if (nextStep.Count != 0)
                        {
                            int nextDelegateIndex;
                            if ((nextDelegateIndex = nextStep.Peek()) < getFieldValueList.Count)
                            {
                                while (nextDelegateIndex < getFieldValueTypeList.Count)
                                {
                                    if (((System.Type)instance.GetType()).Equals(getFieldValueTypeList[nextDelegateIndex]) ||
                                        ((System.Type)instance.GetType()).IsSubclassOf(getFieldValueTypeList[nextDelegateIndex]))
                                    {
                                        break;
                                    }

                                    nextDelegateIndex++;
                                }

                                if (nextDelegateIndex < getFieldValueList.Count)
                                {
                                    GetFieldValueDelegate nextDelegate = getFieldValueList[nextDelegateIndex];
                                    DWDeleteLogCreate_DirPartyLocation arg1 = instance;
                                    DWDeleteLogField arg2 = arg0;
                                    System.Collections.Generic.Stack<int> arg3 = nextStep;
                                    arg3.Pop();
                                    arg3.Push(nextDelegateIndex + 1);
                                    return nextDelegate(arg1, arg2);
                                }

                                nextStep.Pop();
                                nextStep.Push(nextDelegateIndex);
                            }
                        }
                    }
                }

                return instance.getFieldValueImpl(arg0);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static bool callIsRecordUnderDeleteManagement(DWDeleteLogCreate_DirPartyLocation instance)
            {
                System.Collections.Generic.Stack<int> ind = instance.isRecordUnderDeleteManagementCallStack;
                System.Collections.Generic.Stack<int> nextStep = ind;
                if (ind != null)
                {
                    if (isRecordUnderDeleteManagementList != null)
                    {
                        if (nextStep.Count != 0)
                        {
                            int nextDelegateIndex;
                            if ((nextDelegateIndex = nextStep.Peek()) < isRecordUnderDeleteManagementList.Count)
                            {
                                while (nextDelegateIndex < isRecordUnderDeleteManagementTypeList.Count)
                                {
                                    if (((System.Type)instance.GetType()).Equals(isRecordUnderDeleteManagementTypeList[nextDelegateIndex]) ||
                                        ((System.Type)instance.GetType()).IsSubclassOf(isRecordUnderDeleteManagementTypeList[nextDelegateIndex]))
                                    {
                                        break;
                                    }

                                    nextDelegateIndex++;
                                }

                                if (nextDelegateIndex < isRecordUnderDeleteManagementList.Count)
                                {
                                    IsRecordUnderDeleteManagementDelegate nextDelegate = isRecordUnderDeleteManagementList[nextDelegateIndex];
                                    DWDeleteLogCreate_DirPartyLocation arg0 = instance;
                                    System.Collections.Generic.Stack<int> arg1 = nextStep;
                                    arg1.Pop();
                                    arg1.Push(nextDelegateIndex + 1);
                                    return nextDelegate(arg0);
                                }

                                nextStep.Pop();
                                nextStep.Push(nextDelegateIndex);
                            }
                        }
                    }
                }

                return instance.isRecordUnderDeleteManagementImpl();
            }
        }

        public delegate string GetFieldValueDelegate(Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation p0, Dynamics.AX.Application.DWDeleteLogField p1);

        public delegate bool IsRecordUnderDeleteManagementDelegate(Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation p0);
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DWDeleteLogCreate_DirPartyLocation : DWDeleteLogCreate
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> getFieldValueNextStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> isRecordUnderDeleteManagementNextStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_DirPartyLocationId;

        [DebuggerHidden]
        public DWDeleteLogCreate_DirPartyLocation()
        {
            return;
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_DirPartyLocation()
        {

            try
            {
                DWDeleteLogCreate_DirPartyLocation.__k_DWDeleteLogCreate_DirPartyLocationId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_DirPartyLocation");
                return;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return DWDeleteLogCreate_DirPartyLocation.__k_DWDeleteLogCreate_DirPartyLocationId;
        }

        [DebuggerHidden]
        protected override String getFieldValue(DWDeleteLogField _deleteLogField)
        {

            if (!(DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.getFieldValueList.Count > 0))
            {
                if (DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.getFieldValueReplacement != null)
                {
                    return DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.getFieldValueReplacement(this, _deleteLogField);
                }

                return this.getFieldValueImpl(_deleteLogField);
            }

            try
            {
                if (this.getFieldValueNextStack == null)
                {
                    this.getFieldValueNextStack = new Stack<int>();
                }

                this.getFieldValueNextStack.Push(0);
                return DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.getFieldValueNext(this, _deleteLogField);
            }
            finally
            {
                this.getFieldValueNextStack.Pop();
                if (this.getFieldValueNextStack.Count <= 0)
                {
                    this.getFieldValueNextStack = null;
                }
            }
        }

        protected String getFieldValueImpl(DWDeleteLogField _deleteLogField)
        {
            Boolean callEndScope = false;
            String result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::getFieldValue", 26U);
                callEndScope = ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate_DirPartyLocation.getFieldValue",
                                                                       895972010, "Norrovia");
                DirPartyLocation DW_DirPartyLocation = new DirPartyLocation();
                CustTable DW_CustTable = new CustTable();
                String DW_FieldValue = PredefinedFunctions.GetNullString();
                if (this.buffer.TableId == DirPartyLocation.__k_DirPartyLocationId)
                {
                    Common locationBuffer = this.buffer;
                    DirPartyLocation locationRecord = null;
                    if (locationBuffer.GetType() != typeof(Common))
                    {
                        locationRecord = locationBuffer.GetMapTable() as DirPartyLocation;
                    }

                    if (locationRecord == null)
                    {
                        locationRecord = new DirPartyLocation();
                        locationRecord.SetNullCursor();
                    }

                    DW_DirPartyLocation = locationRecord;
                    DW_CustTable = CustTable.findByPartyRecId(DW_DirPartyLocation.Party);
                }

                DWDeleteLogField deleteLogField = _deleteLogField;
                String deleteLogField_DWFieldName = deleteLogField.DWFieldName;
                if (EqualHelper.Equal(deleteLogField_DWFieldName, "AccessUserAddressUserId"))
                {
                    DW_FieldValue = EdtHelper.GetEdtStringTruncated(DW_CustTable.AccountNum, "FieldValue");
                }
                else
                {

                    DW_FieldValue = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
                }

                result = DW_FieldValue;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::getFieldValue", 26U);
                if (callEndScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate_DirPartyLocation.getFieldValue",
                                                            895972010, "Norrovia");
                }
            }

            return result;
        }

        [DebuggerHidden]
        protected override Boolean isRecordUnderDeleteManagement()
        {

            if (!(DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.isRecordUnderDeleteManagementList.Count > 0))
            {
                if (DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.isRecordUnderDeleteManagementReplacement != null)
                {
                    return DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.isRecordUnderDeleteManagementReplacement(this);
                }

                return this.isRecordUnderDeleteManagementImpl();
            }

            try
            {
                if (this.isRecordUnderDeleteManagementNextStack == null)
                {
                    this.isRecordUnderDeleteManagementNextStack = new Stack<int>();
                }

                this.isRecordUnderDeleteManagementNextStack.Push(0);
                return DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.isRecordUnderDeleteManagementNext(this);
            }
            finally
            {
                this.isRecordUnderDeleteManagementNextStack.Pop();
                if (this.isRecordUnderDeleteManagementNextStack.Count <= 0)
                {
                    this.isRecordUnderDeleteManagementNextStack = null;
                }
            }
        }

        protected Boolean isRecordUnderDeleteManagementImpl()
        {
            Boolean callEndScope = false;
            Boolean result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::isRecordUnderDeleteManagement", 56U);
                callEndScope = ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate_DirPartyLocation.isRecordUnderDeleteManagement",
                                                                       895972010, "Norrovia");
                DirPartyLocation DW_DirPartyLocation = new DirPartyLocation();
                DirPartyLocationRole DW_DirPartyLocationRole = new DirPartyLocationRole();
                DWParametersCustomerAddressRole DW_DWParametersCustomerAddressRole = new DWParametersCustomerAddressRole();
                DWParameters DW_DWParameters = new DWParameters();
                CustTable DW_CustTable = new CustTable();
                Boolean DW_CanBeDeleted = false;
                DW_CanBeDeleted = (base.isRecordUnderDeleteManagement());
                if (DW_CanBeDeleted && this.buffer.TableId == DirPartyLocation.__k_DirPartyLocationId)
                {
                    DW_DWParameters = DWParameters.find();
                    Common locationBuffer = this.buffer;
                    DirPartyLocation locationRecord = null;
                    if (locationBuffer.GetType() != typeof(Common))
                    {
                        locationRecord = locationBuffer.GetMapTable() as DirPartyLocation;
                    }

                    if (locationRecord == null)
                    {
                        locationRecord = new DirPartyLocation();
                        locationRecord.SetNullCursor();
                    }

                    DW_DirPartyLocation = locationRecord;
                    DW_DirPartyLocationRole.Find(DW_DirPartyLocationRole.__tablehandle());
                    FieldList fieldList = new FieldList();
                    Int32 fieldID = PredefinedFunctions.Fieldname2id(DW_DirPartyLocationRole.__tablehandle(), "RecId");
                    fieldList.Add(fieldID, 0);
                    DW_DirPartyLocationRole.AggregationList(fieldList);
                    DW_DirPartyLocationRole.FirstOnly();
                    DirPartyLocationRole DW_DirPartyLocationRole_2 = DW_DirPartyLocationRole;
                    DirPartyLocation DW_DirPartyLocation_2 = DW_DirPartyLocation;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(DW_DirPartyLocationRole_2, DirPartyLocationRole.__k_PartyLocation_ID), new valueNode(DW_DirPartyLocation_2.RecId), 18), DW_DirPartyLocationRole);
                    DW_DWParametersCustomerAddressRole.Join(2, DW_DirPartyLocationRole, DW_DWParametersCustomerAddressRole.__tablehandle());
                    DWParametersCustomerAddressRole logisticsLocationRole_Id_2 = DW_DWParametersCustomerAddressRole;
                    fieldExpr logisticsLocationRole_Id_1 = PredefinedFunctions.newFieldExpr(logisticsLocationRole_Id_2, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID);
                    DirPartyLocationRole DW_DirPartyLocationRole_3 = DW_DirPartyLocationRole;
                    binNode locationRoleMatch = PredefinedFunctions.newBinNode(logisticsLocationRole_Id_1, PredefinedFunctions.newFieldExpr(DW_DirPartyLocationRole_3, DirPartyLocationRole.__k_LocationRole_ID), 18);
                    DWParametersCustomerAddressRole DW_DWParametersCustomerAddressRole_2 = DW_DWParametersCustomerAddressRole;
                    DWParameters DW_DWParameters_2 = DW_DWParameters;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(locationRoleMatch, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(DW_DWParametersCustomerAddressRole_2, DWParametersCustomerAddressRole.__k_Parameters_ID), new valueNode(DW_DWParameters_2.RecId), 18), 13), DW_DWParametersCustomerAddressRole);
                    DW_DirPartyLocationRole.EndFind();
                    DirPartyLocation DW_DirPartyLocation_3 = DW_DirPartyLocation;
                    DW_CustTable = CustTable.findByPartyRecId(DW_DirPartyLocation_3.Party);
                    if (DW_CustTable.RecId == 0 && TrueFalseHelper.TrueFalse(DW_DirPartyLocationRole.RecId))
                    {
                        DW_CanBeDeleted = false;
                    }
                }

                result = DW_CanBeDeleted;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWDeleteLogCreate_DirPartyLocation.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_DirPartyLocation::isRecordUnderDeleteManagement", 56U);
                if (callEndScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate_DirPartyLocation.isRecordUnderDeleteManagement",
                                                            895972010, "Norrovia");
                }
            }

            return result;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_DirPartyLocation), this);
            }
        }
        public class DWDeleteLogCreate_DirPartyLocationCoCHelper
        {
            public static GetFieldValueDelegate getFieldValueReplacement = null;
            public static IsRecordUnderDeleteManagementDelegate isRecordUnderDeleteManagementReplacement = null;
            public static List<GetFieldValueDelegate> getFieldValueList = new List<DWDeleteLogCreate_DirPartyLocation.GetFieldValueDelegate>();
            public static List<Type> getFieldValueTypeList = new List<Type>();
            public static List<IsRecordUnderDeleteManagementDelegate> isRecordUnderDeleteManagementList = new List<DWDeleteLogCreate_DirPartyLocation.IsRecordUnderDeleteManagementDelegate>();
            public static List<Type> isRecordUnderDeleteManagementTypeList = new List<Type>();

            [DebuggerHidden]
            public static String getFieldValueNext(DWDeleteLogCreate_DirPartyLocation instance, DWDeleteLogField arg0)
            {

                Stack<int> nextStack = instance.getFieldValueNextStack;
                if (nextStack != null && getFieldValueList != null && nextStack.Count != 0)
                {
                    int next = nextStack.Peek();
                    if (next < getFieldValueList.Count)
                    {
                        while (next < getFieldValueTypeList.Count)
                        {
                            Boolean isAssignable = instance.GetType().Equals(getFieldValueTypeList[next]) || instance.GetType().IsSubclassOf(getFieldValueTypeList[next]);
                            if (isAssignable)
                            {
                                break;
                            }

                            next++;
                        }

                        nextStack.Pop();
                        if (next < getFieldValueList.Count)
                        {
                            nextStack.Push(next + 1);
                            GetFieldValueDelegate nextHandler = getFieldValueList[next];
                            return nextHandler(instance, arg0);
                        }

                        nextStack.Push(next);
                    }

                }

                if (DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.getFieldValueReplacement != null)
                {
                    return DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.getFieldValueReplacement(instance, arg0);
                }

                return instance.getFieldValueImpl(arg0);
            }

            [DebuggerHidden]
            public static Boolean isRecordUnderDeleteManagementNext(DWDeleteLogCreate_DirPartyLocation instance)
            {

                Stack<int> nextStack = instance.isRecordUnderDeleteManagementNextStack;
                if (nextStack != null && isRecordUnderDeleteManagementList != null && nextStack.Count != 0)
                {
                    int next = nextStack.Peek();
                    if (next < isRecordUnderDeleteManagementList.Count)
                    {
                        while (next < isRecordUnderDeleteManagementTypeList.Count)
                        {
                            Boolean isAssignable = instance.GetType().Equals(isRecordUnderDeleteManagementTypeList[next]) || instance.GetType().IsSubclassOf(isRecordUnderDeleteManagementTypeList[next]);
                            if (isAssignable)
                            {
                                break;
                            }

                            next++;
                        }

                        nextStack.Pop();
                        if (next < isRecordUnderDeleteManagementList.Count)
                        {
                            nextStack.Push(next + 1);
                            IsRecordUnderDeleteManagementDelegate nextHandler = isRecordUnderDeleteManagementList[next];
                            return nextHandler(instance);
                        }

                        nextStack.Push(next);
                    }

                }

                if (DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.isRecordUnderDeleteManagementReplacement != null)
                {
                    return DWDeleteLogCreate_DirPartyLocation.DWDeleteLogCreate_DirPartyLocationCoCHelper.isRecordUnderDeleteManagementReplacement(instance);
                }

                return instance.isRecordUnderDeleteManagementImpl();
            }
        }

        public delegate String GetFieldValueDelegate(DWDeleteLogCreate_DirPartyLocation p0, DWDeleteLogField p1);
        public delegate Boolean IsRecordUnderDeleteManagementDelegate(DWDeleteLogCreate_DirPartyLocation p0);
    }
}

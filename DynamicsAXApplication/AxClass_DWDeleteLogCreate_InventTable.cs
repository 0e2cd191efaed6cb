namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The <c>DWDeleteLogCreate_InventTable</c> class.
    /// </summary>
    [CompilerTypeAttribute(default(CompilerElementType))]
    public class DWDeleteLogCreate_InventTable : DWDeleteLogCreate
    {
    /// <summary>
    /// The class identifier ()
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DWDeleteLogCreate_InventTableId = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Stack<int> getFieldValuePositions;

    /// <summary>
    /// The <c>DWDeleteLogCreate_InventTable</c> class constructor
    /// </summary>
    [DebuggerHidden]
    public DWDeleteLogCreate_InventTable()
    {
    }

    /// <summary>
    /// Class constructor.
    /// </summary>
    /// <exception cref="ApplicationException">
    /// Thrown if the class fails initialization.
    /// </exception>
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static DWDeleteLogCreate_InventTable()
    {
        try
        {
            __k_DWDeleteLogCreate_InventTableId = PredefinedFunctions.ClassName2Id(@"DWDeleteLogCreate_InventTable");
        }
        catch (Exception exc)
        {
            throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
        }
    }

    public override System.Int32 handle()
    {
        return __k_DWDeleteLogCreate_InventTableId;
    }

    [DebuggerHidden]
    protected override string getFieldValue([In]DWDeleteLogField _deleteLogField)
    {
        if (DWDeleteLogCreate_InventTableCoCHelper.getFieldValueList.Count <= 0)
        {
            if (DWDeleteLogCreate_InventTableCoCHelper.getFieldValueReplacement is not null)
            {
                return DWDeleteLogCreate_InventTableCoCHelper.getFieldValueReplacement(this, _deleteLogField);
            }
            return this.getFieldValueCore(_deleteLogField);
        }
        try
        {
            if (this.getFieldValuePositions is null)
            {
                this.getFieldValuePositions = new Stack<int>();
            }
            this.getFieldValuePositions.Push(0);
            return DWDeleteLogCreate_InventTableCoCHelper.callNextGetFieldValue(this, _deleteLogField);
        }
        finally
        {
            this.getFieldValuePositions.Pop();
            if (this.getFieldValuePositions.Count <= 0)
            {
                this.getFieldValuePositions = null;
            }
        }

    }

    protected string getFieldValueCore([In()] DWDeleteLogField _deleteLogField)
    {
        System.Boolean managedPublisherActivated = false;
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_InventTable.xpp", @"Dynamics.AX.Application.DWDeleteLogCreate_InventTable::getFieldValue", 18U);
            managedPublisherActivated = ManagedSessionState.EnterPublisherScope(@"class:DWDeleteLogCreate_InventTable.getFieldValue", 895972010, @"Norrovia");
            {
                System.String fieldValue = PredefinedFunctions.GetNullString();
                System.String fieldName = _deleteLogField.DWFieldName;
                if (EqualHelper.Equal(fieldName, @"ProductLanguageId"))
                {
                    fieldValue = EdtHelper.GetEdtStringTruncated(DWParameters.find().DefaultLanguageId, @"FieldValue");
                }
                else
                {
                    fieldValue = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), @"FieldValue");
                }
                return fieldValue;
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_InventTable.xpp", @"Dynamics.AX.Application.DWDeleteLogCreate_InventTable::getFieldValue", 18U);
            if (managedPublisherActivated)
            {
                ManagedSessionState.LeavePublisherScope(@"class:DWDeleteLogCreate_InventTable.getFieldValue", 895972010, @"Norrovia");
            }
        }

    }

    /// <summary>
    /// Used for debugging purposes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_InventTable), this);

    public class DWDeleteLogCreate_InventTableCoCHelper
    {
        public static GetFieldValueDelegate getFieldValueReplacement;
        public static List<GetFieldValueDelegate> getFieldValueList = new List<GetFieldValueDelegate>();
        public static List<System.Type> getFieldValueTypeList = new List<System.Type>();
        [DebuggerHidden]
        public static string callNextGetFieldValue([In] DWDeleteLogCreate_InventTable instance, [In] DWDeleteLogField arg0)
        {
            Stack<int> cachedPositions = instance.getFieldValuePositions;
            Stack<int> localCachedPositions = cachedPositions;
            
            bool needPositionCaching = (cachedPositions is not null && getFieldValueList is not null && localCachedPositions.Count != 0);
            if (needPositionCaching)
            {
                System.Int32 count = getFieldValueList.Count;
                System.Int32 position = localCachedPositions.Peek();
                if (position < count)
                {
                    while (position < getFieldValueTypeList.Count && !instance.GetType().Equals(getFieldValueTypeList[position]) && !instance.GetType().IsSubclassOf(getFieldValueTypeList[position]))
                    {
                        position++;
                    }
                    if (position < count)
                    {
                        GetFieldValueDelegate __originalMethod = getFieldValueList[position];
                        localCachedPositions.Pop();
                        localCachedPositions.Push(position + 1);
                        return __originalMethod(instance, arg0);
                    }
                    localCachedPositions.Pop();
                    localCachedPositions.Push(position);
                }
            }
            if (getFieldValueReplacement is not null)
            {
                return getFieldValueReplacement(instance, arg0);
            }
            return instance.getFieldValueCore(arg0);
        }
    }

    public delegate System.String GetFieldValueDelegate(DWDeleteLogCreate_InventTable p0, DWDeleteLogField p1);

    }
}

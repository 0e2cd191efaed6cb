/*
 * Decides whether a deleted product category gets a delete-log entry, and what each logged field
 * holds. Calls to getFieldValue and isRecordUnderDeleteManagement first go to the nested helper.
 * If chain delegates are registered, a per-instance stack records where each active call is in
 * that chain. Otherwise the single replacement delegate runs, if one is set, and after that the
 * extension body. The body keeps the base decision but drops EcoResCategory records outside the
 * shop's EcomGroupHierarchy. It fills the GroupLanguageId field with the default language from
 * DWParameters, and every returned value goes through the FieldValue truncation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The two overrides here only dispatch; the logic that applies to categories lives in the
    /// extension methods further down.
    /// </summary>
    public class DWDeleteLogCreate_EcoResCategory : DWDeleteLogCreate
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_EcoResCategoryId;
        /// <summary>
        /// Each stack entry is the next chain position for one active getFieldValue call on this
        /// instance. The field is null whenever no such call is running.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> getFieldValue_callDepth;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> isRecordUnderDeleteManagement_callDepth;

        /// <summary>
        /// Resolves the class id from the runtime once per type load. A failure is rethrown as
        /// ApplicationException, which leaves the type unusable.
        /// </summary>
        static DWDeleteLogCreate_EcoResCategory()
        {
            try
            {
                __k_DWDeleteLogCreate_EcoResCategoryId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_EcoResCategory");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DWDeleteLogCreate_EcoResCategoryId;
        }

        [DebuggerHidden]
        protected override string getFieldValue([In] DWDeleteLogField _deleteLogField)
        {
            // Dispatch order: registered chain delegates, then the single replacement delegate,
            // then the extension body. A non-empty chain list takes priority even when the
            // replacement delegate is set.
            if (DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.getFieldValueList.Count > 0)
            {
                try
                {
                    if (this.getFieldValue_callDepth == null)
                    {
                        this.getFieldValue_callDepth = new Stack<int>();
                    }
                    // Pushing 0 gives this call its own frame, so a nested or re-entrant call
                    // starts again at the head of the chain. It does not continue from the outer
                    // call's position.
                    this.getFieldValue_callDepth.Push(0);
                    return DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.getFieldValue_Chain(this, _deleteLogField);
                }
                finally
                {
                    // Pops this call's frame even when the chain throws. When the stack empties it
                    // is dropped, so the next top-level call creates a fresh one.
                    this.getFieldValue_callDepth.Pop();
                    if (this.getFieldValue_callDepth.Count <= 0)
                    {
                        this.getFieldValue_callDepth = null;
                    }
                }
            }
            else if (DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.getFieldValue != null)
            {
                return DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.getFieldValue(this, _deleteLogField);
            }
            else
            {
                return this.DWDeleteLogCreate_EcoResCategory_Extension_getFieldValue(_deleteLogField);
            }
        }

        [DebuggerHidden]
        protected override bool isRecordUnderDeleteManagement()
        {
            if (DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.isRecordUnderDeleteManagementList.Count > 0)
            {
                try
                {
                    if (this.isRecordUnderDeleteManagement_callDepth == null)
                    {
                        this.isRecordUnderDeleteManagement_callDepth = new Stack<int>();
                    }
                    // Same per-call frame handling as in getFieldValue, kept in a separate stack
                    // so the two methods' chains never share positions.
                    this.isRecordUnderDeleteManagement_callDepth.Push(0);
                    return DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.isRecordUnderDeleteManagement_Chain(this);
                }
                finally
                {
                    this.isRecordUnderDeleteManagement_callDepth.Pop();
                    if (this.isRecordUnderDeleteManagement_callDepth.Count <= 0)
                    {
                        this.isRecordUnderDeleteManagement_callDepth = null;
                    }
                }
            }
            else if (DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.isRecordUnderDeleteManagement != null)
            {
                return DWDeleteLogCreate_EcoResCategory.DWDeleteLogCreate_EcoResCategoryCoCHelper.isRecordUnderDeleteManagement(this);
            }
            else
            {
                return this.DWDeleteLogCreate_EcoResCategory_Extension_isRecordUnderDeleteManagement();
            }
        }

        #region Chain of command methods
        protected string DWDeleteLogCreate_EcoResCategory_Extension_getFieldValue([In] DWDeleteLogField _deleteLogField)
        {
            string ret;
            string fieldName = _deleteLogField.DWFieldName;
            // The language field is not taken from the record. It is always the shop's default
            // language, whatever the deleted category holds.
            if (EqualHelper.Equal(fieldName, "GroupLanguageId"))
            {
                ret = EdtHelper.GetEdtStringTruncated(DWParameters.find().DefaultLanguageId, "FieldValue");
                return ret;
            }
            // Every other field falls back to the base value, passed through the same FieldValue
            // truncation as the language branch.
            ret = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
            return ret;
        }

        protected bool DWDeleteLogCreate_EcoResCategory_Extension_isRecordUnderDeleteManagement()
        {
            bool ret;
            EcoResCategory ecoResCategory;
            // Starts from the base answer and can only turn true into false. Records the base
            // already excludes are never added back.
            ret = base.isRecordUnderDeleteManagement();
            if (ret && buffer.TableId == EcoResCategory.__k_EcoResCategoryId)
            {
                // When the buffer is typed only as Common, no concrete EcoResCategory is available
                // and the null branch below takes over.
                ecoResCategory = buffer.GetType() != typeof(Common) ? buffer.GetMapTable().GetConcreteTable() as EcoResCategory : null;
                if (ecoResCategory == null)
                {
                    // An empty record with a null cursor lets the hierarchy comparison run without
                    // dereferencing null.
                    ecoResCategory = new EcoResCategory();
                    ecoResCategory.SetNullCursor();
                }
                // Example: if the parameters name hierarchy 5 and the category sits in hierarchy
                // 7, the result becomes false and no delete log is written.
                if (ecoResCategory.CategoryHierarchy != DWParameters.find().EcomGroupHierarchy)
                {
                    ret = false;
                }
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// These statics are shared by all instances; only the call-depth stacks are per instance.
        /// Each type list entry is the class that the chain delegate at the same index applies to.
        /// </summary>
        public class DWDeleteLogCreate_EcoResCategoryCoCHelper
        {
            public static DWDeleteLogCreate_EcoResCategory.getFieldValueDelegate getFieldValue;
            public static DWDeleteLogCreate_EcoResCategory.isRecordUnderDeleteManagementDelegate isRecordUnderDeleteManagement;
            public static List<DWDeleteLogCreate_EcoResCategory.getFieldValueDelegate> getFieldValueList = new List<DWDeleteLogCreate_EcoResCategory.getFieldValueDelegate>();
            public static List<Type> getFieldValueTypeList = new List<Type>();
            public static List<DWDeleteLogCreate_EcoResCategory.isRecordUnderDeleteManagementDelegate> isRecordUnderDeleteManagementList = new List<DWDeleteLogCreate_EcoResCategory.isRecordUnderDeleteManagementDelegate>();
            public static List<Type> isRecordUnderDeleteManagementTypeList = new List<Type>();

            [DebuggerHidden]
            public static string getFieldValue_Chain(DWDeleteLogCreate_EcoResCategory instance, DWDeleteLogField arg0)
            {
                Stack<int> callDepth = instance.getFieldValue_callDepth;
                if (callDepth != null && getFieldValueList != null && callDepth.Count != 0)
                {
                    // Example: two chain delegates registered for types A and B, and the instance
                    // is of type A. The first call peeks 0, matches A, pushes 1 and runs delegate
                    // 0. When that delegate calls onward, the walk peeks 1, skips B, reaches 2 and
                    // falls through to the fallbacks.
                    int index = callDepth.Peek();
                    if (index < getFieldValueList.Count)
                    {
                        Type instanceType = instance.GetType();
                        // Skips entries registered for classes that are neither the instance's own
                        // type nor one of its base types.
                        while (index < getFieldValueTypeList.Count
                            && !(instanceType.Equals(getFieldValueTypeList[index]) || instanceType.IsSubclassOf(getFieldValueTypeList[index])))
                        {
                            index++;
                        }
                        callDepth.Pop();
                        if (index < getFieldValueList.Count)
                        {
                            callDepth.Push(index + 1);
                            return getFieldValueList[index](instance, arg0);
                        }
                        // Pushes back the exhausted position, so a further call from the same
                        // frame also goes straight to the fallbacks.
                        callDepth.Push(index);
                    }
                }
                if (getFieldValue != null)
                {
                    return getFieldValue(instance, arg0);
                }
                // This is the end of the chain: it runs when the chain is exhausted or no frame
                // exists.
                return instance.DWDeleteLogCreate_EcoResCategory_Extension_getFieldValue(arg0);
            }

            [DebuggerHidden]
            public static bool isRecordUnderDeleteManagement_Chain(DWDeleteLogCreate_EcoResCategory instance)
            {
                Stack<int> callDepth = instance.isRecordUnderDeleteManagement_callDepth;
                // Mirrors getFieldValue_Chain, using the isRecordUnderDeleteManagement list, type
                // list and stack.
                if (callDepth != null && isRecordUnderDeleteManagementList != null && callDepth.Count != 0)
                {
                    int index = callDepth.Peek();
                    if (index < isRecordUnderDeleteManagementList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (index < isRecordUnderDeleteManagementTypeList.Count
                            && !(instanceType.Equals(isRecordUnderDeleteManagementTypeList[index]) || instanceType.IsSubclassOf(isRecordUnderDeleteManagementTypeList[index])))
                        {
                            index++;
                        }
                        callDepth.Pop();
                        if (index < isRecordUnderDeleteManagementList.Count)
                        {
                            callDepth.Push(index + 1);
                            return isRecordUnderDeleteManagementList[index](instance);
                        }
                        callDepth.Push(index);
                    }
                }
                if (isRecordUnderDeleteManagement != null)
                {
                    return isRecordUnderDeleteManagement(instance);
                }
                return instance.DWDeleteLogCreate_EcoResCategory_Extension_isRecordUnderDeleteManagement();
            }
        }

        public delegate string getFieldValueDelegate(DWDeleteLogCreate_EcoResCategory p0, DWDeleteLogField p1);

        public delegate bool isRecordUnderDeleteManagementDelegate(DWDeleteLogCreate_EcoResCategory p0);
    }
}

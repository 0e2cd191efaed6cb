/*
 * Adds a parmInventDim_DW accessor to PriceDiscParameters that reads, and optionally replaces, the
 * host's inventDim record. A ConditionalWeakTable attaches one extension object to each host, and
 * that object keeps the call-depth stack for chained calls. Calls without a dimension argument
 * substitute a copy of the current inventDim. The call then dispatches through the helper's chain
 * list, the single replacement delegate, or the body. The body lets pre and post handlers rewrite
 * the argument and the result. It stores the dimension only when its RecId is nonzero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [ExtensionOf("PriceDiscParameters")]
    public sealed class DWPriceDiscParameters_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWPriceDiscParameters_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<PriceDiscParameters, DWPriceDiscParameters_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate parmInventDim_DWPre;
        public static XppPrePostDelegate parmInventDim_DWPost;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> parmInventDim_DW_callDepth;

        static DWPriceDiscParameters_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<PriceDiscParameters, DWPriceDiscParameters_Extension>();
                __k_DWPriceDiscParameters_ExtensionId = PredefinedFunctions.ClassName2Id("DWPriceDiscParameters_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DWPriceDiscParameters_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(DWPriceDiscParameters_Extension);
        }

        [DebuggerHidden]
        public static DWPriceDiscParameters_Extension __GetExtensionFromHost__(PriceDiscParameters hostParam)
        {
            // Returns the same extension object for the same host on every call, so the repeated
            // lookups in parmInventDim_DW all reach one stack.
            return __HostToExtensionMap__.GetOrCreateValue(hostParam);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static InventDim parmInventDim_DW([In] PriceDiscParameters @this, [In] InventDim _inventDim, [In][DefaultParameterValue(true)] bool parmDef)
        {
            // parmDef true means the caller gave no dimension. The current inventDim is then
            // copied in, so the body stores that copy back when its RecId is nonzero, and the call
            // acts as a read.
            if (parmDef)
            {
                _inventDim = @this.inventDim.data();
            }
            if (DWPriceDiscParameters_Extension.DWPriceDiscParameters_ExtensionCoCHelper.parmInventDim_DWList.Count > 0)
            {
                try
                {
                    if (__GetExtensionFromHost__(@this).parmInventDim_DW_callDepth == null)
                    {
                        __GetExtensionFromHost__(@this).parmInventDim_DW_callDepth = new Stack<int>();
                    }
                    // Pushing 0 gives this call its own frame on the host's stack, so nested calls
                    // restart the chain at its head.
                    __GetExtensionFromHost__(@this).parmInventDim_DW_callDepth.Push(0);
                    return DWPriceDiscParameters_Extension.DWPriceDiscParameters_ExtensionCoCHelper.parmInventDim_DW_Chain(@this, _inventDim, parmDef);
                }
                finally
                {
                    // Pops this call's frame even when the chain throws, and drops the empty stack
                    // so the next top-level call builds a new one.
                    __GetExtensionFromHost__(@this).parmInventDim_DW_callDepth.Pop();
                    if (__GetExtensionFromHost__(@this).parmInventDim_DW_callDepth.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).parmInventDim_DW_callDepth = null;
                    }
                }
            }
            else if (DWPriceDiscParameters_Extension.DWPriceDiscParameters_ExtensionCoCHelper.parmInventDim_DW != null)
            {
                return DWPriceDiscParameters_Extension.DWPriceDiscParameters_ExtensionCoCHelper.parmInventDim_DW(@this, _inventDim, parmDef);
            }
            else
            {
                return DWPriceDiscParameters_Extension.DWPriceDiscParameters_Extension_parmInventDim_DW(@this, _inventDim, parmDef);
            }
        }

        [DebuggerHidden]
        public static InventDim parmInventDim_DW([In] PriceDiscParameters @this)
        {
            InventDim defaultParameterDummyInventDim = null;
            // Passing true makes the null argument irrelevant, because it is replaced by a copy of
            // the current dimension before any dispatch.
            return DWPriceDiscParameters_Extension.parmInventDim_DW(@this, defaultParameterDummyInventDim, true);
        }

        [DebuggerHidden]
        public static InventDim parmInventDim_DW([In] PriceDiscParameters @this, [In] InventDim _inventDim)
        {
            // Passing false keeps the caller's dimension, so it is stored if its RecId is nonzero.
            return DWPriceDiscParameters_Extension.parmInventDim_DW(@this, _inventDim, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static InventDim DWPriceDiscParameters_Extension_parmInventDim_DW([In] PriceDiscParameters @this, [In] InventDim _inventDim, [In][DefaultParameterValue(true)] bool parmDef)
        {
            XppPrePostArgs xppPrePostArgs = null;
            // The args object is built when either handler exists, so the post branch below never
            // sees it as null.
            if (parmInventDim_DWPre != null || parmInventDim_DWPost != null)
            {
                xppPrePostArgs = new XppPrePostArgs(@this);
                if (parmInventDim_DWPre != null)
                {
                    xppPrePostArgs.addArg("_inventDim", _inventDim);
                    parmInventDim_DWPre.Invoke(xppPrePostArgs);
                    // The pre handler may swap the argument. If the swapped value is not a usable
                    // record, toInventDim yields an empty record, and the RecId check then leaves
                    // the field unchanged.
                    _inventDim = toInventDim(xppPrePostArgs.getArg("_inventDim"));
                }
            }
            // Example: a dimension with RecId 0 is ignored and the existing inventDim is returned.
            // One with RecId 42 is copied into the field and returned.
            if (TrueFalseHelper.TrueFalse(_inventDim.RecId))
            {
                @this.inventDim = _inventDim.data();
            }
            // The result is read after the optional store, so it reflects any replacement just
            // made.
            InventDim __result = @this.inventDim;
            if (parmInventDim_DWPost != null)
            {
                xppPrePostArgs.setArg("_inventDim", _inventDim);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                xppPrePostArgs.setReturnValue(__result);
                parmInventDim_DWPost.Invoke(xppPrePostArgs);
                // The post handler may replace the return value; toInventDim converts it back to
                // an InventDim.
                __result = toInventDim(xppPrePostArgs.getReturnValue());
            }
            return __result;
        }

        private static InventDim toInventDim(object value)
        {
            object record = CastHelper.ObjectToCommon(value);
            // A value whose runtime type is exactly Common counts as unusable, the same as null.
            Common common = record != null && record.GetType() != typeof(Common) ? record as Common : null;
            if (common != null)
            {
                return (InventDim)(object)common.GetMapTable();
            }
            // An empty record with a null cursor stands in for an unusable value, so callers never
            // receive null.
            InventDim inventDim = new InventDim();
            inventDim.SetNullCursor();
            return inventDim;
        }

        public class DWPriceDiscParameters_ExtensionCoCHelper
        {
            public static DWPriceDiscParameters_Extension.parmInventDim_DWDelegate parmInventDim_DW;
            /// <summary>
            /// Chain delegates here receive only the host and the dimension; parmDef is not passed
            /// to them.
            /// </summary>
            public static List<DWPriceDiscParameters_Extension.parmInventDim_DWChainDelegate> parmInventDim_DWList = new List<DWPriceDiscParameters_Extension.parmInventDim_DWChainDelegate>();
            public static List<Type> parmInventDim_DWTypeList = new List<Type>();

            [DebuggerHidden]
            public static InventDim parmInventDim_DW_Chain(PriceDiscParameters instance, InventDim arg0, bool parmDef)
            {
                Stack<int> callDepth = DWPriceDiscParameters_Extension.__GetExtensionFromHost__(instance).parmInventDim_DW_callDepth;
                if (callDepth != null && parmInventDim_DWList != null && callDepth.Count != 0)
                {
                    int index = callDepth.Peek();
                    if (index < parmInventDim_DWList.Count)
                    {
                        Type instanceType = instance.GetType();
                        // Walks forward past entries whose registered type is neither the host's
                        // type nor a base of it.
                        while (index < parmInventDim_DWTypeList.Count
                            && !(instanceType.Equals(parmInventDim_DWTypeList[index]) || instanceType.IsSubclassOf(parmInventDim_DWTypeList[index])))
                        {
                            index++;
                        }
                        callDepth.Pop();
                        if (index < parmInventDim_DWList.Count)
                        {
                            // Stores the next position before invoking, so an onward call from
                            // that delegate resumes after this entry.
                            callDepth.Push(index + 1);
                            return parmInventDim_DWList[index](instance, arg0);
                        }
                        // Pushes back the exhausted position, and the call falls through to the
                        // replacement delegate or the body.
                        callDepth.Push(index);
                    }
                }
                if (parmInventDim_DW != null)
                {
                    return parmInventDim_DW(instance, arg0, parmDef);
                }
                return DWPriceDiscParameters_Extension.DWPriceDiscParameters_Extension_parmInventDim_DW(instance, arg0, parmDef);
            }
        }

        public delegate InventDim parmInventDim_DWChainDelegate(PriceDiscParameters p0, InventDim p1);

        public delegate InventDim parmInventDim_DWDelegate(PriceDiscParameters p0, InventDim p1, bool p2);
    }
}

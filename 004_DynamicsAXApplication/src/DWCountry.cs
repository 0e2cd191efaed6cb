/*
 * Builds an XML "table" element named EcomCountries that holds one "item" per country record, with
 * each record's ISO code and currency code as fields. construct and add_EcomCountries are the
 * entry points. Each pushes an index onto a stack and hands over to DWCountryCoCHelper, which runs
 * registered extension delegates in list order and falls through to pn or po when none are left.
 * pn creates the instance and stores the export settings in its fields. po reads those settings to
 * drive a DWBatching query, then records a checkpoint taken from the last row exported. Around
 * both bodies, static pre and post delegates can read and rewrite the arguments, and for pn also
 * the returned instance.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute((CompilerElementType)0)]
    public class DWCountry : XppObjectBase
    {
        /// <summary>
        /// Runtime class id resolved once in the static constructor and returned by handle().
        /// </summary>
        public static readonly int __k_DWCountryId;
        /// <summary>
        /// Passed to batching.init in po together with reimportTable; both are set only by pn from
        /// the construct arguments.
        /// </summary>
        public int cntLimit;
        public bool reimportTable;
        public bool setCheckpointToNow;
        /// <summary>
        /// Passed with customIdentifier to the DWBatching constructor, so the batching state is
        /// scoped to this batch and identifier.
        /// </summary>
        public System.Guid batchId;
        public string customIdentifier;
        /// <summary>
        /// pi and pj run before and after construction in pn; pk and pl do the same around the
        /// export body in po. Any of them may be null, in which case that step is skipped.
        /// </summary>
        public static XppPrePostDelegate pi;
        public static XppPrePostDelegate pj;
        public static XppPrePostDelegate pk;
        public static XppPrePostDelegate pl;
        /// <summary>
        /// One entry per active add_EcomCountries call on this instance. Each entry is the index of
        /// the next extension delegate to try, so nested calls keep separate positions.
        /// </summary>
        private System.Collections.Generic.Stack<int> add_EcomCountriesCocStack;
        protected DWCountry() : base()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(DWCountry)))
            {
                this.@new();
            }
        }
        /// <summary>
        /// A failed id lookup is rethrown as ApplicationException with the original exception as
        /// inner, so the type cannot be used without an id.
        /// </summary>
        static DWCountry()
        {
            try
            {
                DWCountry.__k_DWCountryId = PredefinedFunctions.ClassName2Id("DWCountry");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        /// <summary>
        /// Only sets the session flag; there are no other static fields to prepare here.
        /// </summary>
        private static void __InitStaticFields()
        {
            if (!DWCountry.__k_staticFieldsInitialized)
            {
                DWCountry.__k_staticFieldsInitialized = true;
            }
        }
        /// <summary>
        /// Held in session storage under slot 1 of this type's key, so each session has its own
        /// flag; ud uses slot 2.
        /// </summary>
        protected static bool __k_staticFieldsInitialized
        {

            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCountry).TypeHandle.Value, 1)));
            }
    
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCountry).TypeHandle.Value, 1), value);
            }
        }
        /// <summary>
        /// customIdentifier starts as the platform null string rather than a .NET null.
        /// </summary>
        private void __InitFields()
        {
            DWCountry.__InitStaticFields();
            this.customIdentifier = PredefinedFunctions.GetNullString();
        }

        /// <summary>
        /// Gets the handle to the extensible class.
        /// </summary>
        /// <return>
        /// The handle to the extensible class.
        /// </return>
        public override int handle()
        {
            return DWCountry.__k_DWCountryId;
        }
        protected override bool __shouldCallNew(System.Type c)
        {
            return typeof(DWCountry) == c;
        }
        /// <summary>
        /// Only writes trace enter and exit events; the export settings are assigned later by pn.
        /// </summary>
        protected void @new()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWCountry.xpp", "Dynamics.AX.Application.DWCountry::new", (uint)11);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWCountry.xpp", "Dynamics.AX.Application.DWCountry::new", (uint)11);
            }
        }
        /// <summary>
        /// Pushes 0 so the walk over constructList starts at the first delegate. The pop in finally
        /// removes the entry even if a delegate throws, so later calls start fresh.
        /// </summary>
        public static DWCountry construct(int _cntLimit, bool _reimportTable, bool _setCheckpointToNow, System.Guid _batchId, string _customIdentifier)
        {
            try
            {
                if (DWCountry.ud == null)
                {
                    DWCountry.ud = new System.Collections.Generic.Stack<int>();
                }
                DWCountry.ud.Push(0);
                return DWCountry.DWCountryCoCHelper.sd((DWCountry)null, _cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }
            finally
            {
                DWCountry.ud.Pop();
            }
        }
        /// <summary>
        /// Runs when no construct extension is left. Here the pre handler pi may replace all five
        /// arguments before they are copied into the new instance.
        /// </summary>
        public static DWCountry pn(int _cntLimit, bool _reimportTable, bool _setCheckpointToNow, System.Guid _batchId, string _customIdentifier)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            DWCountry.__InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWCountry.xpp", "Dynamics.AX.Application.DWCountry::construct", (uint)24);
                if (DWCountry.pi != null || DWCountry.pj != null)
                {
                    // The argument object gets no instance because the method is static. It is
                    // created when either handler exists, so the post block below always has one
                    // to reuse.
                    args = new XppPrePostArgs(null);
                    if (DWCountry.pi != null)
                    {
                        args.addArg("_cntLimit", _cntLimit);
                        args.addArg("_reimportTable", _reimportTable);
                        args.addArg("_setCheckpointToNow", _setCheckpointToNow);
                        args.addArg("_batchId", _batchId);
                        args.addArg("_customIdentifier", _customIdentifier);
                        DWCountry.pi((XppPrePostArgs)args);
                        // Values are read back after pi because the handler may have changed them.
                        // For example, a cntLimit rewritten from 100 to 50 becomes the stored
                        // limit.
                        _cntLimit = CastHelper.ObjectToInt(args.getArg("_cntLimit"));
                        _reimportTable = CastHelper.ToBoolean(args.getArg("_reimportTable"));
                        _setCheckpointToNow = CastHelper.ToBoolean(args.getArg("_setCheckpointToNow"));
                        _batchId = CastHelper.ObjectToGuid(args.getArg("_batchId"));
                        _customIdentifier = CastHelper.ObjectToString(args.getArg("_customIdentifier"));
                    }
                }
                DWCountry instance = new DWCountry();
                instance.cntLimit = _cntLimit;
                instance.reimportTable = _reimportTable;
                instance.setCheckpointToNow = _setCheckpointToNow;
                instance.batchId = _batchId;
                instance.customIdentifier = _customIdentifier;
                if (DWCountry.pj != null)
                {
                    args.setArg("_cntLimit", _cntLimit);
                    args.setArg("_reimportTable", _reimportTable);
                    args.setArg("_setCheckpointToNow", _setCheckpointToNow);
                    args.setArg("_batchId", _batchId);
                    args.setArg("_customIdentifier", _customIdentifier);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    // The new instance is offered to pj as the return value. Whatever pj leaves
                    // there is returned in its place, so a handler can swap the object.
                    args.setReturnValue((object)instance);
                    DWCountry.pj((XppPrePostArgs)args);
                    _cntLimit = CastHelper.ObjectToInt(args.getArg("_cntLimit"));
                    _reimportTable = CastHelper.ToBoolean(args.getArg("_reimportTable"));
                    _setCheckpointToNow = CastHelper.ToBoolean(args.getArg("_setCheckpointToNow"));
                    _batchId = CastHelper.ObjectToGuid(args.getArg("_batchId"));
                    _customIdentifier = CastHelper.ObjectToString(args.getArg("_customIdentifier"));
                    return (DWCountry)args.getReturnValue();
                }
                return instance;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWCountry.xpp", "Dynamics.AX.Application.DWCountry::construct", (uint)24);
            }
        }
        /// <summary>
        /// Same stacking scheme as construct, but the stack is per instance. Concurrent exports on
        /// different objects therefore do not share positions.
        /// </summary>
        public virtual void add_EcomCountries(XmlNode _xmlParentNode)
        {
            try
            {
                if (this.add_EcomCountriesCocStack == null)
                {
                    this.add_EcomCountriesCocStack = new System.Collections.Generic.Stack<int>();
                }
                this.add_EcomCountriesCocStack.Push(0);
                DWCountry.DWCountryCoCHelper.se(this, _xmlParentNode);
            }
            finally
            {
                this.add_EcomCountriesCocStack.Pop();
            }
        }
        /// <summary>
        /// Export body. It runs after the extension list is used up, between the pk and pl
        /// handlers.
        /// </summary>
        public void po(XmlNode _xmlParentNode)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWCountry.xpp", "Dynamics.AX.Application.DWCountry::add_EcomCountries", (uint)57);
                if (DWCountry.pk != null || DWCountry.pl != null)
                {
                    // Unlike pn, the argument object carries this, so handlers can reach the
                    // instance's settings.
                    args = new XppPrePostArgs((object)this);
                    if (DWCountry.pk != null)
                    {
                        args.addArg("_xmlParentNode", _xmlParentNode);
                        DWCountry.pk((XppPrePostArgs)args);
                        _xmlParentNode = (XmlNode)args.getArg("_xmlParentNode");
                    }
                }
                XmlNode node;
                // These three hold the last row read. After the loop they feed the checkpoint;
                // with no rows they keep their null values.
                LogisticsAddressCountryRegion logisticsAddressCountryRegion = new LogisticsAddressCountryRegion();
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime utcdatetime = PredefinedFunctions.GetNullDateTime();
                string countryRegionId = PredefinedFunctions.GetNullString();
                // The batching object covers the country region table, keyed on its
                // CountryRegionId field, and is tagged with this method's name plus batchId and
                // customIdentifier.
                DWBatching batching = new DWBatching(LogisticsAddressCountryRegion.__k_LogisticsAddressCountryRegionId, 61440, LogisticsAddressCountryRegion.__k_CountryRegionId_ID, this.batchId, "add_EcomCountries", this.customIdentifier);
                // When IsCertifying is true, no rows or checkpoint are written, but the pl post
                // handler below still runs.
                if (!batching.IsCertifying(_xmlParentNode))
                {
                    batching.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);
                    // A single table element is added per call; each row's item is appended
                    // beneath it.
                    node = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(node, "tableName", "EcomCountries");
                    QueryRun queryRun = batching.getQueryRun();
                    while (queryRun.next())
                    {
                        // Takes the buffer of the first data source. A null result is replaced by
                        // a null-cursor record so the type checks below never dereference null.
                        Microsoft.Dynamics.Ax.Xpp.Common common = (Microsoft.Dynamics.Ax.Xpp.Common)queryRun.getNo(1);
                        if ((object)common == null)
                        {
                            common = new Microsoft.Dynamics.Ax.Xpp.Common();
                            common.SetNullCursor();
                        }
                        LogisticsAddressCountryRegion mappedRecord = null;
                        // A plain Common has no mapped table. Only a derived buffer is asked for
                        // its map table, and it is kept only if that table is the country region
                        // table.
                        if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            mappedRecord = (object)common.GetMapTable() as LogisticsAddressCountryRegion;
                        }
                        if ((object)mappedRecord == null)
                        {
                            mappedRecord = new LogisticsAddressCountryRegion();
                            mappedRecord.SetNullCursor();
                        }
                        logisticsAddressCountryRegion = mappedRecord;
                        // Overwritten on every row, so after the loop these hold the modified time
                        // and id of the last row in query order, not necessarily the latest
                        // change.
                        utcdatetime = ((Microsoft.Dynamics.Ax.Xpp.Common)logisticsAddressCountryRegion).modifiedDateTime;
                        countryRegionId = logisticsAddressCountryRegion.CountryRegionId;
                        // node moves down to the new item so the fields attach to it, then back up
                        // to the table element, so items end up as siblings.
                        node = DWXmlHelper.addElement(node, "item", "", "", "");
                        DWXmlHelper.addAttribute(node, "table", "EcomCountries");
                        DWXmlHelper.add_Field(node, "CountryCode2", logisticsAddressCountryRegion.ISOcode);
                        DWXmlHelper.add_Field(node, "CountryCurrencyCode", logisticsAddressCountryRegion.CurrencyCode);
                        node = node.parentNode();
                    }
                    // The checkpoint uses the last row's modified time, or the current UTC time
                    // when that value is null. That happens when the query returned no rows, which
                    // also leaves the id as the null string.
                    batching.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(utcdatetime) ? DateTimeUtil.utcNow() : utcdatetime, countryRegionId);
                }
                if (DWCountry.pl != null)
                {
                    // The possibly rewritten node from pk is passed on to pl, which may replace it
                    // again.
                    args.setArg("_xmlParentNode", _xmlParentNode);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWCountry.pl((XppPrePostArgs)args);
                    _xmlParentNode = (XmlNode)args.getArg("_xmlParentNode");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWCountry.xpp", "Dynamics.AX.Application.DWCountry::add_EcomCountries", (uint)57);
            }
        }
        /// <summary>
        /// Session-scoped stack used by construct, playing the role that add_EcomCountriesCocStack
        /// has per instance. The getter returns null until construct first assigns it.
        /// </summary>
        public static System.Collections.Generic.Stack<int> ud
        {
            get
            {
                DWCountry.__InitStaticFields();
                return (System.Collections.Generic.Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCountry).TypeHandle.Value, 2)));
            }
            set
            {
                DWCountry.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCountry).TypeHandle.Value, 2), value);
            }
        }
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWCountry), this);
            }
        }

        /// <summary>
        /// Contains methods for the Chain of Command extensions of the <see cref="T:Dynamics.AX.Application.DWCountry"/> class.
        /// </summary>
        public class DWCountryCoCHelper
        {
            /// <summary>
            /// Delegates registered for construct, called in list order. Position i is taken from
            /// the top of ud.
            /// </summary>
            public static System.Collections.Generic.List<DWCountry.bp> constructList = new System.Collections.Generic.List<DWCountry.bp>();
            /// <summary>
            /// Instance delegates for add_EcomCountries, indexed in parallel with
            /// add_EcomCountriesTypeList, which gives the type each delegate applies to.
            /// </summary>
            public static System.Collections.Generic.List<DWCountry.bq> add_EcomCountriesList = new System.Collections.Generic.List<DWCountry.bq>();
            public static System.Collections.Generic.List<System.Type> add_EcomCountriesTypeList = new System.Collections.Generic.List<System.Type>();
            /// <summary>
            /// instance is unused because construct is static. With no stack entry, no list, or an
            /// index past the end, it runs pn directly.
            /// </summary>
            public static DWCountry sd(DWCountry instance, int arg0, bool arg1, bool arg2, System.Guid arg3, string arg4)
            {
                System.Collections.Generic.Stack<int> cocStack = DWCountry.ud;
                System.Collections.Generic.Stack<int> cocStack2 = cocStack;
                if (cocStack != null && DWCountry.DWCountryCoCHelper.constructList != null && cocStack2.Count != 0)
                {
                    int num;
                    if ((num = cocStack2.Peek()) < DWCountry.DWCountryCoCHelper.constructList.Count)
                    {
                        DWCountry.bp pdelegate = DWCountry.DWCountryCoCHelper.constructList[num];
                        int pam = arg0;
                        bool pam2 = arg1;
                        bool pam3 = arg2;
                        System.Guid pam4 = arg3;
                        string pam5 = arg4;
                        System.Collections.Generic.Stack<int> stack = cocStack2;
                        // The top index is advanced before the delegate runs. A later call to sd
                        // within the same construct call therefore moves on to the next entry. For
                        // example, with two delegates the indices go 0, 1, 2, and at 2 pn runs.
                        stack.Pop();
                        stack.Push(num + 1);
                        return (DWCountry)pdelegate((int)pam, (bool)pam2, (bool)pam3, (System.Guid)pam4, (string)pam5);
                    }
                }
                return DWCountry.pn((int)arg0, (bool)arg1, (bool)arg2, (System.Guid)arg3, (string)arg4);
            }
            /// <summary>
            /// Walks add_EcomCountriesList from the index on top of this instance's stack, calling
            /// the first delegate whose registered type matches, or po when none does.
            /// </summary>
            public static void se(DWCountry instance, XmlNode arg0)
            {
                System.Collections.Generic.Stack<int> cocStack = instance.add_EcomCountriesCocStack;
                System.Collections.Generic.Stack<int> cocStack2 = cocStack;
                if (cocStack != null && DWCountry.DWCountryCoCHelper.add_EcomCountriesList != null && cocStack2.Count != 0)
                {
                    int num;
                    if ((num = cocStack2.Peek()) < DWCountry.DWCountryCoCHelper.add_EcomCountriesList.Count)
                    {
                
                        // Skips entries registered for other types. For example, with types [A,
                        // DWCountry], a DWCountry instance at index 0 moves to 1, because
                        // DWCountry neither equals A nor derives from it.
                        while (num < DWCountry.DWCountryCoCHelper.add_EcomCountriesTypeList.Count && !(((object)instance).GetType().Equals(DWCountry.DWCountryCoCHelper.add_EcomCountriesTypeList[num]) || ((object)instance).GetType().IsSubclassOf(DWCountry.DWCountryCoCHelper.add_EcomCountriesTypeList[num])))
                        {
                            num++;
                        }
                        // When the walk passes the end, the top index is set to that position so
                        // later walks in this call start there, and control falls through to po.
                        if (num >= DWCountry.DWCountryCoCHelper.add_EcomCountriesList.Count)
                        {
                            cocStack2.Pop();
                            cocStack2.Push(num);
                        }
                        else
                        {
                            DWCountry.bq pdelegate = DWCountry.DWCountryCoCHelper.add_EcomCountriesList[num];
                            DWCountry arg0_1 = instance;
                            XmlNode pam = arg0;
                            System.Collections.Generic.Stack<int> stack = cocStack2;
                            stack.Pop();
                            // num + 1 is stored before the call, so the next entry is tried after
                            // this one instead of the same delegate again.
                            stack.Push(num + 1);
                            pdelegate((DWCountry)arg0_1, (XmlNode)pam);
                            return;
                        }
                    }
                }
                instance.po((XmlNode)arg0);
            }
        }
        /// <summary>
        /// Represents a delegate for static chain of command methods.
        /// </summary>
        /// <param name="_cntLimit"><see cref = "T:Dynamics.AX.Application.DWCountry" /> class parameter <c>_cntLimit.</c></param>
        /// <param name="_reimportTable"><see cref = "T:Dynamics.AX.Application.DWCountry" /> class parameter <c>_reimportTable.</c></param>
        /// <param name="_setCheckpointToNow"><see cref = "T:Dynamics.AX.Application.DWCountry" /> class parameter <c>_setCheckpointToNow.</c></param>
        /// <param name="_batchId"><see cref = "T:Dynamics.AX.Application.DWCountry" /> class parameter <c>_batchId.</c></param>
        /// <param name="_customIdentifier"><see cref = "T:Dynamics.AX.Application.DWCountry" /> class parameter <c>_customIdentifier.</c></param>
        /// <returns>A <see cref="T:Dynamics.AX.Application.DWCountry"/> instance.</returns>
        public delegate DWCountry bp(int p0, bool p1, bool p2, System.Guid p3, string p4);

        /// <summary>
        /// Represents a delegate for instance chain of command methods that do not have return values.
        /// </summary>
        /// <param name="_xmlParentNode"><see cref = "T:Dynamics.AX.Application.DWCountry" /> class parameter <c>_xmlParentNode.</c></param>
        public delegate void bq(DWCountry p0, XmlNode p1);
    }
}

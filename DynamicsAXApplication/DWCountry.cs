namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using XppTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DWCountry : XppObjectBase
    {
        private const string SourceUri = "xppSource://Source/Dynamicweb\\AxClass_DWCountry.xpp";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWCountryId;

        public int cntLimit;
        public bool reimportTable;
        public bool setCheckpointToNow;
        public System.Guid batchId;
        public string customIdentifier;

        public static XppPrePostDelegate preConstructHandler;
        public static XppPrePostDelegate postConstructHandler;
        public static XppPrePostDelegate preAddEcomCountriesHandler;
        public static XppPrePostDelegate postAddEcomCountriesHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> addEcomCountriesCallStack;

        [DebuggerHidden]
        protected DWCountry()
        {
            __InitFields();
            if (__shouldCallNew(typeof(DWCountry)))
            {
                @new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWCountry()
        {
            try
            {
                __k_DWCountryId = PredefinedFunctions.ClassName2Id("DWCountry");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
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

        private void __InitFields()
        {
            __InitStaticFields();
            customIdentifier = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DWCountryId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return (object)type == (object)typeof(DWCountry);
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool inPublisherScope = false;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceUri, "Dynamics.AX.Application.DWCountry::new", 11u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DWCountry.new", 895972010, "Dynamicweb");
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceUri, "Dynamics.AX.Application.DWCountry::new", 11u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWCountry.new", 895972010, "Dynamicweb");
                }
            }
        }

        [DebuggerHidden]
        public static DWCountry construct(int _cntLimit, bool _reimportTable, bool _setCheckpointToNow, System.Guid _batchId, string _customIdentifier)
        {
            if (DWCountryCoCHelper.constructList.Count <= 0)
            {
                if (DWCountryCoCHelper.constructOverride != null)
                {
                    return DWCountryCoCHelper.constructOverride.Invoke(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                }
                return constructCore(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }

            try
            {
                if (GetConstructCallStack() == null)
                {
                    SetConstructCallStack(new Stack<int>());
                }
                GetConstructCallStack().Push(0);
                return DWCountryCoCHelper.nextConstruct(null, _cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }
            finally
            {
                GetConstructCallStack().Pop();
                if (GetConstructCallStack().Count <= 0)
                {
                    SetConstructCallStack(null);
                }
            }
        }

        public static DWCountry constructCore(int _cntLimit, bool _reimportTable, bool _setCheckpointToNow, System.Guid _batchId, string _customIdentifier)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            __InitStaticFields();
            DWCountry result;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceUri, "Dynamics.AX.Application.DWCountry::construct", 24u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DWCountry.construct", 895972010, "Dynamicweb");

                if (preConstructHandler != null || postConstructHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preConstructHandler != null)
                    {
                        args.addArg("_cntLimit", _cntLimit);
                        args.addArg("_reimportTable", _reimportTable);
                        args.addArg("_setCheckpointToNow", _setCheckpointToNow);
                        args.addArg("_batchId", _batchId);
                        args.addArg("_customIdentifier", _customIdentifier);
                        preConstructHandler.Invoke(args);
                        _cntLimit = CastHelper.ObjectToInt(args.getArg("_cntLimit"));
                        _reimportTable = CastHelper.ToBoolean(args.getArg("_reimportTable"));
                        _setCheckpointToNow = CastHelper.ToBoolean(args.getArg("_setCheckpointToNow"));
                        _batchId = CastHelper.ObjectToGuid(args.getArg("_batchId"));
                        _customIdentifier = CastHelper.ObjectToString(args.getArg("_customIdentifier"));
                    }
                }

                result = new DWCountry
                {
                    cntLimit = _cntLimit,
                    reimportTable = _reimportTable,
                    setCheckpointToNow = _setCheckpointToNow,
                    batchId = _batchId,
                    customIdentifier = _customIdentifier
                };

                if (postConstructHandler != null)
                {
                    args.setArg("_cntLimit", _cntLimit);
                    args.setArg("_reimportTable", _reimportTable);
                    args.setArg("_setCheckpointToNow", _setCheckpointToNow);
                    args.setArg("_batchId", _batchId);
                    args.setArg("_customIdentifier", _customIdentifier);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postConstructHandler.Invoke(args);
                    result = (DWCountry)args.getReturnValue();
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceUri, "Dynamics.AX.Application.DWCountry::construct", 24u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWCountry.construct", 895972010, "Dynamicweb");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public virtual void add_EcomCountries(XmlNode _xmlParentNode)
        {
            if (DWCountryCoCHelper.add_EcomCountriesList.Count <= 0)
            {
                if (DWCountryCoCHelper.addEcomCountriesOverride != null)
                {
                    DWCountryCoCHelper.addEcomCountriesOverride.Invoke(this, _xmlParentNode);
                    return;
                }
                addEcomCountriesCore(_xmlParentNode);
                return;
            }

            try
            {
                if (addEcomCountriesCallStack == null)
                {
                    addEcomCountriesCallStack = new Stack<int>();
                }
                addEcomCountriesCallStack.Push(0);
                DWCountryCoCHelper.nextAdd_EcomCountries(this, _xmlParentNode);
            }
            finally
            {
                addEcomCountriesCallStack.Pop();
                if (addEcomCountriesCallStack.Count <= 0)
                {
                    addEcomCountriesCallStack = null;
                }
            }
        }

        public void addEcomCountriesCore(XmlNode _xmlParentNode)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            try
            {
                XppTraces.WriteEventXppMethodEnter(SourceUri, "Dynamics.AX.Application.DWCountry::add_EcomCountries", 57u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DWCountry.add_EcomCountries", 895972010, "Dynamicweb");

                if (preAddEcomCountriesHandler != null || postAddEcomCountriesHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (preAddEcomCountriesHandler != null)
                    {
                        args.addArg("_xmlParentNode", _xmlParentNode);
                        preAddEcomCountriesHandler.Invoke(args);
                        _xmlParentNode = (XmlNode)args.getArg("_xmlParentNode");
                    }
                }

                XmlNode xmlNode = null;
                LogisticsAddressCountryRegion countryRegion = new LogisticsAddressCountryRegion();
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime lastModified = PredefinedFunctions.GetNullDateTime();
                string lastId = PredefinedFunctions.GetNullString();
                DWBatching batching = new DWBatching(LogisticsAddressCountryRegion.__k_LogisticsAddressCountryRegionId, 61440, LogisticsAddressCountryRegion.__k_CountryRegionId_ID, batchId, "add_EcomCountries", customIdentifier);

                if (!batching.IsCertifying(_xmlParentNode))
                {
                    batching.init(_xmlParentNode, cntLimit, reimportTable, setCheckpointToNow, false, false);
                    xmlNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(xmlNode, "tableName", "EcomCountries");

                    QueryRun queryRun = batching.getQueryRun();
                    while (queryRun.next())
                    {
                        Common record = queryRun.getNo(1);
                        if (record == null)
                        {
                            record = new Common();
                            record.SetNullCursor();
                        }

                        LogisticsAddressCountryRegion mapped = null;
                        if (record.GetType() != typeof(Common))
                        {
                            mapped = record.GetMapTable() as LogisticsAddressCountryRegion;
                        }
                        if (mapped == null)
                        {
                            mapped = new LogisticsAddressCountryRegion();
                            mapped.SetNullCursor();
                        }

                        countryRegion = mapped;
                        lastModified = countryRegion.modifiedDateTime;
                        lastId = countryRegion.CountryRegionId;

                        xmlNode = DWXmlHelper.addElement(xmlNode, "item", "", "", "");
                        DWXmlHelper.addAttribute(xmlNode, "table", "EcomCountries");
                        DWXmlHelper.add_Field(xmlNode, "CountryCode2", countryRegion.ISOcode);
                        DWXmlHelper.add_Field(xmlNode, "CountryCurrencyCode", countryRegion.CurrencyCode);
                        xmlNode = xmlNode.parentNode();
                    }

                    batching.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(lastModified) ? DateTimeUtil.utcNow() : lastModified, lastId);
                }

                if (postAddEcomCountriesHandler != null)
                {
                    args.setArg("_xmlParentNode", _xmlParentNode);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postAddEcomCountriesHandler.Invoke(args);
                }
            }
            finally
            {
                XppTraces.WriteEventXppMethodExit(SourceUri, "Dynamics.AX.Application.DWCountry::add_EcomCountries", 57u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWCountry.add_EcomCountries", 895972010, "Dynamicweb");
                }
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> GetConstructCallStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCountry).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void SetConstructCallStack(Stack<int> stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCountry).TypeHandle.Value, 2), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWCountry), this);
            }
        }

        public class DWCountryCoCHelper
        {
            public static ConstructDelegate constructOverride;
            public static AddEcomCountriesDelegate addEcomCountriesOverride;
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>();
            public static List<AddEcomCountriesDelegate> add_EcomCountriesList = new List<AddEcomCountriesDelegate>();
            public static List<System.Type> add_EcomCountriesTypeList = new List<System.Type>();

            [DebuggerHidden]
            public static DWCountry nextConstruct(DWCountry instance, int arg0, bool arg1, bool arg2, System.Guid arg3, string arg4)
            {
                Stack<int> stack = DWCountry.GetConstructCallStack();
                if (stack != null && constructList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < constructList.Count)
                    {
                        ConstructDelegate next = constructList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next.Invoke(arg0, arg1, arg2, arg3, arg4);
                    }
                }

                if (constructOverride != null)
                {
                    return constructOverride.Invoke(arg0, arg1, arg2, arg3, arg4);
                }
                return DWCountry.constructCore(arg0, arg1, arg2, arg3, arg4);
            }

            [DebuggerHidden]
            public static void nextAdd_EcomCountries(DWCountry instance, XmlNode arg0)
            {
                Stack<int> stack = instance.addEcomCountriesCallStack;
                if (stack != null && add_EcomCountriesList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < add_EcomCountriesList.Count)
                    {
                        while (index < add_EcomCountriesTypeList.Count)
                        {
                            System.Type extensionType = add_EcomCountriesTypeList[index];
                            if (instance.GetType().Equals(extensionType) || instance.GetType().IsSubclassOf(extensionType))
                            {
                                break;
                            }
                            index++;
                        }

                        if (index < add_EcomCountriesList.Count)
                        {
                            AddEcomCountriesDelegate next = add_EcomCountriesList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next.Invoke(instance, arg0);
                            return;
                        }

                        stack.Pop();
                        stack.Push(index);
                    }
                }

                if (addEcomCountriesOverride != null)
                {
                    addEcomCountriesOverride.Invoke(instance, arg0);
                    return;
                }
                instance.addEcomCountriesCore(arg0);
            }
        }

        public delegate void AddEcomCountriesDelegate(DWCountry p0, XmlNode p1);

        public delegate DWCountry ConstructDelegate(int p0, bool p1, bool p2, System.Guid p3, string p4);
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.Attributes;


namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.BuiltIn)]
    public class DWVendor : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWVendorId;

        public int cntLimit;
        public bool reimportTable;
        public bool setCheckpointToNow;
        public Guid batchId;
        public string customIdentifier;

        [DebuggerHidden()]
        protected
            DWVendor()
        {
            __InitFields();
            if (__shouldCallNew(typeof(DWVendor)))
            {
                @new();
            }
        }

        static private void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {            
                __k_staticFieldsInitialized = true;
            }            
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static protected bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(
                        XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWVendor).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWVendor).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
            customIdentifier = PredefinedFunctions.GetNullString();
        }     

        public static XppPrePostDelegate gc;
        public static XppPrePostDelegate gd;
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWVendor()
        {
            try
            {
                __k_DWVendorId = PredefinedFunctions.ClassName2Id("DWVendor");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DWVendorId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type c)
        {
            return c == typeof(DWVendor);
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::new", 11u);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::new", 11u);
            }
        }

        [DebuggerHidden()]
        public static DWVendor construct(
             [In]int _cntLimit
            ,[In]bool _reimportTable
            ,[In]bool _setCheckpointToNow
            ,[In]Guid _batchId
            ,[In]string _customIdentifier
        )
        {
            try
            {
                if (ti == null)
                    ti = new Stack<int>();

                ti.Push(0);    
                return DWVendorCoCHelper.rd(null
                        ,_cntLimit
                        ,_reimportTable
                        ,_setCheckpointToNow
                        ,_batchId
                        ,_customIdentifier
                        );
            }
            finally
            {
                ti.Pop();
            }
        }

        public static DWVendor gh(
        [In]int _cntLimit
        , [In]bool _reimportTable
        , [In]bool _setCheckpointToNow
        , [In]Guid _batchId
        , [In]string _customIdentifier
        )
        {
            XppPrePostArgs xppEventArg = null;
            __InitStaticFields();
            DWVendor instance;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::construct", 24u);
                if (gc != null || gd != null)
                {
                    xppEventArg = new XppPrePostArgs(null);
                    if (gc != null)
                    {
                        xppEventArg.addArg("_cntLimit", _cntLimit);
                        xppEventArg.addArg("_reimportTable", _reimportTable);
                        xppEventArg.addArg("_setCheckpointToNow", _setCheckpointToNow);
                        xppEventArg.addArg("_batchId", _batchId);
                        xppEventArg.addArg("_customIdentifier", _customIdentifier);
                        XppPrePostDelegate xppEventDelegate = gc;
                        xppEventDelegate?.Invoke(xppEventArg);
                        _cntLimit = CastHelper.ObjectToInt(xppEventArg.getArg("_cntLimit"));
                        _reimportTable = CastHelper.ToBoolean(xppEventArg.getArg("_reimportTable"));
                        _setCheckpointToNow = CastHelper.ToBoolean(xppEventArg.getArg("_setCheckpointToNow"));
                        _batchId = CastHelper.ObjectToGuid(xppEventArg.getArg("_batchId"));
                        _customIdentifier = CastHelper.ObjectToString(xppEventArg.getArg("_customIdentifier"));
                    }
                }
                instance = new DWVendor
                {
                    cntLimit = _cntLimit,
                    reimportTable = _reimportTable,
                    setCheckpointToNow = _setCheckpointToNow,
                    batchId = _batchId,
                    customIdentifier = _customIdentifier,
                };
                if (gd != null)
                {
                    xppEventArg.setArg("_cntLimit", _cntLimit);
                    xppEventArg.setArg("_reimportTable", _reimportTable);
                    xppEventArg.setArg("_setCheckpointToNow", _setCheckpointToNow);
                    xppEventArg.setArg("_batchId", _batchId);
                    xppEventArg.setArg("_customIdentifier", _customIdentifier);
                    xppEventArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArg.setReturnValue(instance);
                    XppPrePostDelegate xppEventDelegate = gd;
                    xppEventDelegate?.Invoke(xppEventArg);
                    _cntLimit = CastHelper.ObjectToInt(xppEventArg.getArg("_cntLimit"));
                    _reimportTable = CastHelper.ToBoolean(xppEventArg.getArg("_reimportTable"));
                    _setCheckpointToNow = CastHelper.ToBoolean(xppEventArg.getArg("_setCheckpointToNow"));
                    _batchId = CastHelper.ObjectToGuid(xppEventArg.getArg("_batchId"));
                    _customIdentifier = CastHelper.ObjectToString(xppEventArg.getArg("_customIdentifier"));
                    instance = (DWVendor)xppEventArg.getReturnValue();
                }    
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::construct", 24u);
            }
            return instance;
        }

        [DebuggerHidden()]
        public virtual void add_Manufacturers(
             [In]XmlNode _xmlParentNode
        )
        {
            try
            {
                if (gg == null)
                    gg = new Stack<int>();

                gg.Push(0);
                DWVendorCoCHelper.re(this
                        ,_xmlParentNode
                        );
            }
            finally
            {
                gg.Pop();
            }
        }

        public static XppPrePostDelegate ge;
        public static XppPrePostDelegate gf;
        private Stack<int> gg;

        public void gi(
             [In]XmlNode _xmlParentNode
        )
        {
            XppPrePostArgs xppEventArg = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::add_Manufacturers", 67u);
                if (ge != null || gf != null)
                {
                    xppEventArg = new XppPrePostArgs(this);
                    if (ge != null)
                    {
                        xppEventArg.addArg("_xmlParentNode", _xmlParentNode);
                        XppPrePostDelegate xppEventDelegate = ge;
                        xppEventDelegate?.Invoke(xppEventArg);
                        _xmlParentNode = (XmlNode)xppEventArg.getArg("_xmlParentNode");
                    }
                }
                XmlNode xmlParentNode = null;
                VendTable vendTable = new VendTable();
                utcdatetime lasttime = PredefinedFunctions.GetNullDateTime();
                string lastid = PredefinedFunctions.GetNullString();
                DWBatching batch = new DWBatching(VendTable.__k_VendTableId
                                                  , 61440
                                                  , VendTable.__k_AccountNum_ID
                                                  , batchId
                                                  , "add_EcomManufacturers"
                                                  , customIdentifier);
                
                if (!batch.IsCertifying(_xmlParentNode))
                {
                    batch.init(_xmlParentNode
                               , cntLimit
                               , reimportTable
                               , setCheckpointToNow, false, false);

                    xmlParentNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(xmlParentNode, "tableName", "EcomManufacturers");

                    QueryRun queryRun = batch.getQueryRun();

                    while (queryRun.next())
                    {
                        Common record = queryRun.getNo(1);
                        VendTable queriedVendTable = null;
                        if (record != null && record.GetType() != typeof(Common))
                            queriedVendTable = record.GetMapTable() as VendTable;
                        if (queriedVendTable == null)
                        {
                            queriedVendTable = new VendTable();
                            queriedVendTable.SetNullCursor();
                        }
                        vendTable = queriedVendTable;
                        lasttime = vendTable.modifiedDateTime;
                        lastid = vendTable.AccountNum;

                        xmlParentNode = DWXmlHelper.addElement(xmlParentNode, "item", "", "", "");
                        DWXmlHelper.addAttribute(xmlParentNode, "table", "EcomManufacturers");

                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerId", vendTable.AccountNum);
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerName", vendTable.name());
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerAddress", vendTable.postalAddress().Address);
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerZipCode", vendTable.postalAddress().ZipCode);
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerCity", vendTable.postalAddress().City);
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerCountry", vendTable.countryRegionId());
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerPhone", vendTable.phone());
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerFax", vendTable.telefax());
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerEmail", vendTable.email());
                        DWXmlHelper.add_Field(xmlParentNode, "ManufacturerWeb", vendTable.url());

                        xmlParentNode = xmlParentNode.parentNode();
                    }

                    batch.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(lasttime) ? DateTimeUtil.utcNow() : lasttime, lastid);
                }
                if (gf != null)
                {
                    xppEventArg.setArg("_xmlParentNode", _xmlParentNode);
                    xppEventArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    XppPrePostDelegate xppEventDelegate = gf;
                    xppEventDelegate?.Invoke(xppEventArg);
                    _xmlParentNode = (XmlNode)xppEventArg.getArg("_xmlParentNode");
                }    
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::add_Manufacturers", 67u);
            }
        }


        public static Stack<int> ti
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWVendor).TypeHandle.Value, 2)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWVendor).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWVendor), this);
            }
        }

        public class DWVendorCoCHelper
        {
            public static List<ao> constructList = new List<ao>();
            [DebuggerHidden()]
            public static DWVendor rd(DWVendor instance, int arg0, bool arg1, bool arg2, Guid arg3, string arg4)
            {
                var __bootstrapOnly = ti;

                if (__bootstrapOnly != null && constructList != null && __bootstrapOnly.Count != 0)
                {
                    int ancestors;
                    if ((ancestors = __bootstrapOnly.Peek()) < constructList.Count)
                    {
                        ao method = constructList[ancestors];
                        int p0 = arg0;
                        bool p1 = arg1;
                        bool p2 = arg2;
                        Guid p3 = arg3;
                        string p4 = arg4;
                        Stack<int> vals = __bootstrapOnly;
                        vals.Pop();
                        vals.Push(ancestors + 1);
                        return method.Invoke(p0, p1, p2, p3, p4);
                    }
                }

                return gh(arg0, arg1, arg2, arg3, arg4);
            }

            public static List<ap> add_ManufacturersList = new List<ap>();
            public static List<Type> add_ManufacturersTypeList = new List<Type>();
            [DebuggerHidden()]
            public static void re(DWVendor instance, XmlNode arg0)
            {
                var __bootstrapOnly = instance.gg;

                if (__bootstrapOnly != null && add_ManufacturersList != null && __bootstrapOnly.Count != 0)
                {
                    int ancestors;
                    if ((ancestors = __bootstrapOnly.Peek()) < add_ManufacturersList.Count)
                    {
                        while (ancestors < add_ManufacturersTypeList.Count && (!instance.GetType().Equals(add_ManufacturersTypeList[ancestors]) && !instance.GetType().IsSubclassOf(add_ManufacturersTypeList[ancestors])))
                        {
                            ancestors++;
                        }

                        if (ancestors < add_ManufacturersList.Count)
                        {
                            ap method = add_ManufacturersList[ancestors];
                            DWVendor p0 = instance;
                            XmlNode p1 = arg0;
                            Stack<int> vals = __bootstrapOnly;
                            vals.Pop();
                            vals.Push(ancestors + 1);
                            method.Invoke(p0, p1);
                            return;
                        }

                        __bootstrapOnly.Pop();
                        __bootstrapOnly.Push(ancestors);
                    }
                }
                instance.gi(arg0);
            }
        }

        public delegate void ap(DWVendor p0, XmlNode p1);
        public delegate DWVendor ao(int p0, bool p1, bool p2, Guid p3, string p4);
    }

    [CompilerTypeAttribute(CompilerElementType.BuiltIn)]
    public class DWTableEventHandler : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWTableEventHandlerId;

        [DebuggerHidden()]
        public DWTableEventHandler()
        {
        }

        static private void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {            
                __k_staticFieldsInitialized = true;
            }            
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static protected bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(
                        XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWTableEventHandler).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWTableEventHandler).TypeHandle.Value, 1), value);
            }
        }

        public static XppPrePostDelegate gl;
        public static XppPrePostDelegate gm;
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWTableEventHandler()
        {
            try
            {
                __k_DWTableEventHandlerId = PredefinedFunctions.ClassName2Id("DWTableEventHandler");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DWTableEventHandlerId;
        }

        [DebuggerHidden()]
        [DataEventHandler("Currency", DataEventType.Deleted)]
        [DataEventHandler("CustTable", DataEventType.Deleted)]
        [DataEventHandler("DirPartyLocation", DataEventType.Deleted)]
        [DataEventHandler("EcoResCategory", DataEventType.Deleted)]
        [DataEventHandler("InventTable", DataEventType.Deleted)]
        [DataEventHandler("SalesLine", DataEventType.Deleted)]
        [DataEventHandler("SalesTable", DataEventType.Deleted)]
        [DataEventHandler("UnitOfMeasure", DataEventType.Deleted)]
        [DataEventHandler("VendTable", DataEventType.Deleted)]
        public static void Currency_onDeleted(
             [In]Common _common
        ,  [In]DataEventArgs e
        )
        {
            try
            {
                if (tj == null)
                    tj = new Stack<int>();

                tj.Push(0);    
                DWTableEventHandlerCoCHelper.rf(null
                        ,_common
                        ,e
                        );
            }
            finally
            {
                tj.Pop();
            }
        }

        public static void gn(
        [In]Common _common
        , [In]DataEventArgs e
        )
        {
            __InitStaticFields();
            XppPrePostArgs xppEventArg = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWTableEventHandler.xpp", "Dynamics.AX.Application.DWTableEventHandler::Currency_onDeleted", 23u);
                if (gl != null || gm != null)
                {
                    xppEventArg = new XppPrePostArgs(null);
                    if (gl != null)
                    {
                        xppEventArg.addArg("_common", _common);
                        xppEventArg.addArg("e", e);
                        XppPrePostDelegate xppEventDelegate = gl;
                        xppEventDelegate?.Invoke(xppEventArg);
                        Common preCommon = CastHelper.ObjectToCommon(xppEventArg.getArg("_common")) as Common;
                        if (preCommon == null)
                        {
                            preCommon = new Common();
                            preCommon.SetNullCursor();
                        }
                        _common = preCommon;
                        e = (DataEventArgs)xppEventArg.getArg("e");
                    }
                }
                DWDeleteLogCreate dWDeleteLogCreate = null;
                dWDeleteLogCreate = DWDeleteLogCreate.construct(_common, DWDeleteLogUpdateType.Delete);
                dWDeleteLogCreate.create();
                if (gm != null)
                {
                    xppEventArg.setArg("_common", _common);
                    xppEventArg.setArg("e", e);
                    xppEventArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    XppPrePostDelegate xppEventDelegate = gm;
                    xppEventDelegate?.Invoke(xppEventArg);
                    Common postCommon = CastHelper.ObjectToCommon(xppEventArg.getArg("_common")) as Common;
                    if (postCommon == null)
                    {
                        postCommon = new Common();
                        postCommon.SetNullCursor();
                    }
                    _common = postCommon;
                    e = (DataEventArgs)xppEventArg.getArg("e");
                }    
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWTableEventHandler.xpp", "Dynamics.AX.Application.DWTableEventHandler::Currency_onDeleted", 23u);
            }
        }


        public static Stack<int> tj
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWTableEventHandler).TypeHandle.Value, 2)));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWTableEventHandler).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWTableEventHandler), this);
            }
        }

        public class DWTableEventHandlerCoCHelper
        {
            public static List<aq> Currency_onDeletedList = new List<aq>();
            [DebuggerHidden()]
            public static void rf(DWTableEventHandler instance, Common arg0, DataEventArgs arg1)
            {
                var __bootstrapOnly = tj;

                if (__bootstrapOnly != null && Currency_onDeletedList != null && __bootstrapOnly.Count != 0)
                {
                    int ancestors;
                    if ((ancestors = __bootstrapOnly.Peek()) < Currency_onDeletedList.Count)
                    {
                        aq method = Currency_onDeletedList[ancestors];
                        Common p0 = arg0;
                        DataEventArgs p1 = arg1;
                        Stack<int> vals = __bootstrapOnly;
                        vals.Pop();
                        vals.Push(ancestors + 1);
                        method.Invoke(p0, p1);
                        return;
                    }
                }

                gn(arg0, arg1);
            }
        }

        public delegate void aq(Common p0, DataEventArgs p1);
    }
}

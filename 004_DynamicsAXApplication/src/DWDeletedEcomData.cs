namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DWDeletedEcomData : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeletedEcomDataId;
        public int counter;
        public int cntLimit;
        public static XppPrePostDelegate isBeforeConstruct;
        public static XppPrePostDelegate isAfterConstruct;
        public static XppPrePostDelegate isBeforegetDeletedEcomData;
        public static XppPrePostDelegate isAftergetDeletedEcomData;
        private Stack<int> __callStackStack;

        [DebuggerHidden]
        public DWDeletedEcomData()
        {
            this.__InitFields();
        }

        /// <exception cref="T:System.ApplicationException">InvalidObjectIDAssignment: No ID could be assigned by runtime</exception>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWDeletedEcomData()
        {
            try
            {
                __k_DWDeletedEcomDataId = PredefinedFunctions.ClassName2Id("DWDeletedEcomData");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private static void __InitStaticFields()
        {
            if (__k_staticFieldsInitialized)
                return;
            __k_staticFieldsInitialized = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWDeletedEcomData).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWDeletedEcomData).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            DWDeletedEcomData.__InitStaticFields();
        }

        public override int handle()
        {
            return DWDeletedEcomData.__k_DWDeletedEcomDataId;
        }

        [DebuggerHidden]
        public static DWDeletedEcomData construct()
        {
            try
            {
                DWDeletedEcomData.__callStackStaticMethod = DWDeletedEcomData.__callStackStaticMethod ?? new Stack<int>();
                DWDeletedEcomData.__callStackStaticMethod.Push(0);
                return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.CallConstruct(null);
            }
            finally
            {
                DWDeletedEcomData.__callStackStaticMethod.Pop();
            }
        }

        public static DWDeletedEcomData constructOriginal()
        {
            DWDeletedEcomData.__InitStaticFields();
            XppPrePostArgs e = null;
            DWDeletedEcomData dwDeletedEcomData1;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeletedEcomData.xpp", "Dynamics.AX.Application.DWDeletedEcomData::construct", 12U);
                if (DWDeletedEcomData.isBeforeConstruct != null || DWDeletedEcomData.isAfterConstruct != null)
                {
                    e = new XppPrePostArgs((object) null);
                    if (DWDeletedEcomData.isBeforeConstruct != null)
                        DWDeletedEcomData.isBeforeConstruct(e);
                }
                DWDeletedEcomData dwDeletedEcomData2 = new DWDeletedEcomData();
                dwDeletedEcomData1 = dwDeletedEcomData2;
                if (DWDeletedEcomData.isAfterConstruct != null)
                {
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(dwDeletedEcomData1);
                    DWDeletedEcomData.isAfterConstruct(e);
                    dwDeletedEcomData1 = (DWDeletedEcomData) e.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeletedEcomData.xpp", "Dynamics.AX.Application.DWDeletedEcomData::construct", 12U);
            }
            return dwDeletedEcomData1;
        }

        [DebuggerHidden]
        public virtual string getDeletedEcomData([In] XmlDocument _xmlDocIn)
        {
            try
            {
                this.__callStackStack = this.__callStackStack ?? new Stack<int>();
                this.__callStackStack.Push(0);
                return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.CallGetDeletedEcomData(this, _xmlDocIn);
            }
            finally
            {
                this.__callStackStack.Pop();
            }
        }

        /// <summary>
        /// Method to add records of specified table to xml.
        /// </summary>
        public string getDeletedEcomDataOriginal([In] XmlDocument _xmlDocIn)
        {
            XppPrePostArgs e = null;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeletedEcomData.xpp", "Dynamics.AX.Application.DWDeletedEcomData::getDeletedEcomData", 74U);
                if (DWDeletedEcomData.isBeforegetDeletedEcomData != null || DWDeletedEcomData.isAftergetDeletedEcomData != null)
                {
                    e = new XppPrePostArgs(this);
                    if (DWDeletedEcomData.isBeforegetDeletedEcomData != null)
                    {
                        e.addArg("_xmlDocIn", (object) _xmlDocIn);
                        DWDeletedEcomData.isBeforegetDeletedEcomData(e);
                        _xmlDocIn = (XmlDocument) e.getArg("_xmlDocIn");
                    }
                }
                DWBatching dwBatching = (DWBatching) null;
                XmlDocument xmlDocument1 = (XmlDocument) null;
                XmlNode xmlNode1 = (XmlNode) null;
                XmlNodeList xmlNodeList1 = (XmlNodeList) null;
                xMLNodeListIterator xmlNodeListIterator1 = (xMLNodeListIterator) null;
                Guid guid = Guid.Empty;
                bool flag = false;
                string str2 = PredefinedFunctions.GetNullString();
                xmlDocument1 = new XmlDocument();
                xmlDocument1.loadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><tables/>");
                xmlNode1 = xmlDocument1.documentElement();
                this.cntLimit = PredefinedFunctions.str2int(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@Qty"));
                if (this.cntLimit == 0)
                    this.cntLimit = 1000;
                if (EqualHelper.Equal(PredefinedFunctions.Strlwr(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@ReimportTable")), (object) "true"))
                    flag = true;
                guid = CastHelper.ObjectToGuid(Global.nullValueBaseType(Types.Guid));
                if (!EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@CertifyBatchAsSuccessful"), (object) ""))
                    guid = PredefinedFunctions.str2guid(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@CertifyBatchAsSuccessful"));
                str2 = DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@CustomModifier");
                dwBatching = new DWBatching(DWDeleteLog.__k_DWDeleteLogId, 61440, 65534, guid, "getDeletedEcomData", str2);
                if (dwBatching.IsCertifying(xmlNode1))
                {
                    str = xmlDocument1.outerXml();
                }
                else
                {
                    dwBatching.init(xmlNode1, this.cntLimit, flag);
                    QueryRun _qr = dwBatching.getQueryRun();
                    xmlNodeList1 = _xmlDocIn.selectNodes("//tables/*");
                    xmlNodeListIterator1 = new xMLNodeListIterator(xmlNodeList1);
                    while (xmlNodeListIterator1.moreValues() && this.counter < this.cntLimit)
                    {
                        _qr.reset();
                        add_DeletedTableRecords(xmlNode1, _qr, xmlNodeListIterator1.value().nodeName(), flag);
                        xmlNodeListIterator1.nextValue();
                    }
                    str = xmlDocument1.outerXml();
                }
                if (DWDeletedEcomData.isAftergetDeletedEcomData != null)
                {
                    e.setArg("_xmlDocIn", (object) _xmlDocIn);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(str);
                    DWDeletedEcomData.isAftergetDeletedEcomData(e);
                    _xmlDocIn = (XmlDocument) e.getArg("_xmlDocIn");
                    str = CastHelper.ObjectToString(e.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeletedEcomData.xpp", "Dynamics.AX.Application.DWDeletedEcomData::getDeletedEcomData", 74U);
            }
            return str;
        }

        /// <summary>
        /// Adds the logged deletions of the specified table to xml.
        /// </summary>
        /// <param name="_xmlParentNode">
        ///            <c>XmlNode</c>
        ///            .</param>
        /// <param name="_qr">
        ///            <c>QueryRun</c>
        ///            .</param>
        /// <param name="_tableName">
        /// String with table name.
        ///            </param>
        /// <param name="_getAll">
        ///            <c>Boolean</c>
        ///            .</param>
        private void add_DeletedTableRecords([In] XmlNode _xmlParentNode, [In] QueryRun _qr, [In] string _tableName, [In] bool _getAll)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeletedEcomData.xpp", "Dynamics.AX.Application.DWDeletedEcomData::add_DeletedTableRecords", 113U);
                DWDeleteLog dwDeleteLog = new DWDeleteLog();
                DWDeleteLogFieldValue dwDeleteLogFieldValue = new DWDeleteLogFieldValue();
                string str1 = PredefinedFunctions.GetNullString();
                string str2 = PredefinedFunctions.GetNullString();
                XmlNode xmlNode = (XmlNode) null;
                _tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
                xmlNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                DWXmlHelper.addAttribute(xmlNode, "tableName", _tableName);
                while (_qr.next())
                {
                    Common common = _qr.getNo(1);
                    if (common == null)
                    {
                        common = new Common();
                        common.SetNullCursor();
                    }
                    DWDeleteLog deleteLogRecord = null;
                    if (common.GetType() != typeof (Common))
                        deleteLogRecord = ((object) common.GetMapTable()) as DWDeleteLog;
                    if (deleteLogRecord == null)
                    {
                        deleteLogRecord = new DWDeleteLog();
                        deleteLogRecord.SetNullCursor();
                    }
                    dwDeleteLog = deleteLogRecord;
                    if (EqualHelper.Equal(dwDeleteLog.TableName, (object) _tableName))
                    {
                        xmlNode = DWXmlHelper.addElement(xmlNode, "item", "", "", "");
                        DWXmlHelper.addAttribute(xmlNode, "table", _tableName);
                        dwDeleteLogFieldValue.Search(dwDeleteLogFieldValue.__tablehandle());
                        PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr((Common) dwDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWDeleteLog_ID), (exprNode) new valueNode((object) dwDeleteLog.RecId), (short) 18), (Common) dwDeleteLogFieldValue);
                        while (dwDeleteLogFieldValue.NextRec())
                        {
                            str1 = EdtHelper.GetEdtStringTruncated(dwDeleteLogFieldValue.DWFieldName, "FieldName");
                            str2 = EdtHelper.GetEdtStringTruncated(dwDeleteLogFieldValue.FieldValue, "FieldValue");
                            DWXmlHelper.add_Field(xmlNode, str1, str2);
                        }
                        xmlNode = xmlNode.parentNode();
                        if (++this.counter >= this.cntLimit)
                            break;
                    }
                }
                xmlNode = xmlNode.parentNode();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeletedEcomData.xpp", "Dynamics.AX.Application.DWDeletedEcomData::add_DeletedTableRecords", 113U);
            }
        }

        public static Stack<int> __callStackStaticMethod
        {
            get
            {
                DWDeletedEcomData.__InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWDeletedEcomData).TypeHandle.Value, 2));
            }
            set
            {
                DWDeletedEcomData.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWDeletedEcomData).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeletedEcomData), (object) this);
            }
        }

        public delegate DWDeletedEcomData ConstructDelegate();

        public delegate string GetDeletedEcomDataDelegate(DWDeletedEcomData p0, XmlDocument p1);

        /// <summary>
        /// Chain of Command Helper class for DWDeletedEcomData
        /// </summary>
        public class DWDeletedEcomDataCoCHelper
        {
            public static List<DWDeletedEcomData.ConstructDelegate> constructList = new List<DWDeletedEcomData.ConstructDelegate>();
            public static List<DWDeletedEcomData.GetDeletedEcomDataDelegate> getDeletedEcomDataList = new List<DWDeletedEcomData.GetDeletedEcomDataDelegate>();
            public static List<Type> getDeletedEcomDataTypeList = new List<Type>();
            
            [DebuggerHidden]
            public static DWDeletedEcomData CallConstruct(DWDeletedEcomData instance)
            {
                Stack<int> intStack = DWDeletedEcomData.__callStackStaticMethod;
                Stack<int> intStack1 = intStack;
                if (intStack != null && DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructList != null && intStack1.Count != 0)
                {
                    int index;
                    if ((index = intStack1.Peek()) < DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructList.Count)
                    {
                        DWDeletedEcomData.ConstructDelegate pkef = DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructList[index];
                        Stack<int> stack = intStack1;
                        stack.Pop();
                        stack.Push(index + 1);
                        return pkef.Invoke();
                    }
                }
                return DWDeletedEcomData.constructOriginal();
            }
            
            [DebuggerHidden]
            public static string CallGetDeletedEcomData(DWDeletedEcomData instance, XmlDocument arg0)
            {
                Stack<int> intStack = instance.__callStackStack;
                Stack<int> intStack1 = intStack;
                
                if (intStack != null && DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList != null && intStack1.Count != 0)
                {
                    int index;
                    if ((index = intStack1.Peek()) < DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList.Count)
                    {
                        while (index < DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataTypeList.Count
                            && !((object) instance).GetType().Equals(DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataTypeList[index])
                            && !((object) instance).GetType().IsSubclassOf(DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataTypeList[index]))
                            ++index;
                        if (index >= DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList.Count)
                        {
                            intStack1.Pop();
                            intStack1.Push(index);
                        }
                        else
                        {
                            DWDeletedEcomData.GetDeletedEcomDataDelegate rqkX = DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList[index];
                            DWDeletedEcomData instance1 = instance;
                            XmlDocument arg1_1 = arg0;
                            Stack<int> stack = intStack1;
                            stack.Pop();
                            stack.Push(index + 1);
                            return rqkX.Invoke(instance1, arg1_1);
                        }
                    }
                }
                
                return instance.getDeletedEcomDataOriginal(arg0);
            }
        }
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
	using Microsoft.Dynamics.Ax.Xpp.AxShared;

    [CompilerTypeAttribute((CompilerElementType) 0)]
    public class DWXmlHelper : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWXmlHelperId;
        public static XppPrePostDelegate add_FieldPreHandler;
        public static XppPrePostDelegate add_FieldPostHandler;
        public static XppPrePostDelegate addAttributePreHandler;
        public static XppPrePostDelegate addAttributePostHandler;
        public static XppPrePostDelegate addCdataElementPreHandler;
        public static XppPrePostDelegate addCdataElementPostHandler;
        public static XppPrePostDelegate addElementPreHandler;
        public static XppPrePostDelegate addElementPostHandler;
        public static XppPrePostDelegate getTextFromNodePreHandler;
        public static XppPrePostDelegate getTextFromNodePostHandler;
        public static XppPrePostDelegate any2strPreHandler;
        public static XppPrePostDelegate any2strPostHandler;
        public static XppPrePostDelegate date2strPreHandler;
        public static XppPrePostDelegate date2strPostHandler;
        public static XppPrePostDelegate datetime2strPreHandler;
        public static XppPrePostDelegate datetime2strPostHandler;
        public static XppPrePostDelegate real2strPreHandler;
        public static XppPrePostDelegate real2strPostHandler;

        [DebuggerHidden]
        public DWXmlHelper()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWXmlHelper()
        {
            try
            {
                __k_DWXmlHelperId = PredefinedFunctions.ClassName2Id("DWXmlHelper");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private static void __InitStaticFields()
        {
            if (false == __k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable(EditorBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_DWXmlHelperId;
        }

        [DebuggerHidden]
        public static void add_Field([In] XmlNode _xmlNode, [In] string _field, [In] object _value)
        {
            try
            {
                if (null == add_FieldChain)
                {
                    add_FieldChain = new Stack<int>();
                }
                add_FieldChain.Push(0);
                DWXmlHelper.DWXmlHelperCoCHelper.add_FieldNext(null, _xmlNode, _field, _value);
            }
            finally
            {
                add_FieldChain.Pop();
            }
        }

        public static void add_FieldCore([In] XmlNode _xmlNode, [In] string _field, [In] object _value)
        {
            string valueText;
            XmlNode columnNode;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::add_Field", 11);
                if (null != add_FieldPreHandler || null != add_FieldPostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != add_FieldPreHandler)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_field", _field);
                        args.addArg("_value", _value);
                        add_FieldPreHandler(args);
                        _xmlNode = (XmlNode) args.getArg("_xmlNode");
                        _field = CastHelper.ObjectToString(args.getArg("_field"));
                        _value = args.getArg("_value");
                    }
                }
                valueText = PredefinedFunctions.GetNullString();
                columnNode = DWXmlHelper.addElement(_xmlNode, "column", "", "", "");
                DWXmlHelper.addAttribute(columnNode, "columnName", _field);
                valueText = DWXmlHelper.any2str(_value);
                DWXmlHelper.addCdataElement(columnNode, valueText);
                if (null != add_FieldPostHandler)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_field", _field);
                    args.setArg("_value", _value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    add_FieldPostHandler(args);
                    _xmlNode = (XmlNode) args.getArg("_xmlNode");
                    _field = CastHelper.ObjectToString(args.getArg("_field"));
                    _value = args.getArg("_value");
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::add_Field", 11);
            }
        }

        [DebuggerHidden]
        public static void addAttribute([In] XmlNode _xmlNode, [In] string _name, [In] string _nodeValue)
        {
            try
            {
                if (null == addAttributeChain)
                {
                    addAttributeChain = new Stack<int>();
                }
                addAttributeChain.Push(0);
                DWXmlHelper.DWXmlHelperCoCHelper.addAttributeNext(null, _xmlNode, _name, _nodeValue);
            }
            finally
            {
                addAttributeChain.Pop();
            }
        }

        public static void addAttributeCore([In] XmlNode _xmlNode, [In] string _name, [In] string _nodeValue)
        {
            XmlNode attributeNode;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::addAttribute", 20);
                if (null != addAttributePreHandler || null != addAttributePostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != addAttributePreHandler)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_name", _name);
                        args.addArg("_nodeValue", _nodeValue);
                        addAttributePreHandler(args);
                        _xmlNode = (XmlNode) args.getArg("_xmlNode");
                        _name = CastHelper.ObjectToString(args.getArg("_name"));
                        _nodeValue = CastHelper.ObjectToString(args.getArg("_nodeValue"));
                    }
                }
                attributeNode = (XmlNode) null;
                attributeNode = _xmlNode.ownerDocument().createAttribute(_name);
                attributeNode.nodeValue(_nodeValue);
                _xmlNode.attributes().setNamedItem(attributeNode);
                if (null != addAttributePostHandler)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_name", _name);
                    args.setArg("_nodeValue", _nodeValue);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    addAttributePostHandler(args);
                    _xmlNode = (XmlNode) args.getArg("_xmlNode");
                    _name = CastHelper.ObjectToString(args.getArg("_name"));
                    _nodeValue = CastHelper.ObjectToString(args.getArg("_nodeValue"));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::addAttribute", 20);
            }
        }

        [DebuggerHidden]
        public static void addCdataElement([In] XmlNode _xmlNode, [In] string _nodeText)
        {
            try
            {
                if (null == addCdataElementChain)
                {
                    addCdataElementChain = new Stack<int>();
                }
                addCdataElementChain.Push(0);
                DWXmlHelper.DWXmlHelperCoCHelper.addCdataElementNext(null, _xmlNode, _nodeText);
            }
            finally
            {
                addCdataElementChain.Pop();
            }
        }

        public static void addCdataElementCore([In] XmlNode _xmlNode, [In] string _nodeText)
        {
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::addCdataElement", 26);
                if (null != addCdataElementPreHandler || null != addCdataElementPostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != addCdataElementPreHandler)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_nodeText", _nodeText);
                        addCdataElementPreHandler(args);
                        _xmlNode = (XmlNode) args.getArg("_xmlNode");
                        _nodeText = CastHelper.ObjectToString(args.getArg("_nodeText"));
                    }
                }
                XmlNode cdataNode = _xmlNode.ownerDocument().createCDataSection(_nodeText);
                _xmlNode.appendChild(cdataNode);
                if (null != addCdataElementPostHandler)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_nodeText", _nodeText);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    addCdataElementPostHandler(args);
                    _xmlNode = (XmlNode) args.getArg("_xmlNode");
                    _nodeText = CastHelper.ObjectToString(args.getArg("_nodeText"));
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::addCdataElement", 26);
            }
        }

        [DebuggerHidden]
        public static XmlNode addElement([In] XmlNode _xmlNode, [In] string _nodeName, [In] string _nodeText, [In] string _nameSpace, [In] string _prefix)
        {
            try
            {
                if (null == addElementChain)
                {
                    addElementChain = new Stack<int>();
                }
                addElementChain.Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.addElementNext(null, _xmlNode, _nodeName, _nodeText, _nameSpace, _prefix);
            }
            finally
            {
                addElementChain.Pop();
            }
        }

        public static XmlNode addElementCore([In] XmlNode _xmlNode, [In] string _nodeName, [In] string _nodeText, [In] string _nameSpace, [In] string _prefix)
        {
            XppPrePostArgs args = null;
            XmlNode result;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::addElement", 40);
                if (null != addElementPreHandler || null != addElementPostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != addElementPreHandler)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_nodeName", _nodeName);
                        args.addArg("_nodeText", _nodeText);
                        args.addArg("_nameSpace", _nameSpace);
                        args.addArg("_prefix", _prefix);
                        addElementPreHandler(args);
                        _xmlNode = (XmlNode) args.getArg("_xmlNode");
                        _nodeName = CastHelper.ObjectToString(args.getArg("_nodeName"));
                        _nodeText = CastHelper.ObjectToString(args.getArg("_nodeText"));
                        _nameSpace = CastHelper.ObjectToString(args.getArg("_nameSpace"));
                        _prefix = CastHelper.ObjectToString(args.getArg("_prefix"));
                    }
                }
                XmlNode elementNode = _xmlNode.ownerDocument().createNode(XmlNodeType.Element, _nodeName, _nameSpace);
                if (false == EqualHelper.Equal(_nodeText, ""))
                {
                    elementNode.text(_nodeText);
                }
                _xmlNode.appendChild(elementNode);
                result = elementNode;
                if (null != addElementPostHandler)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_nodeName", _nodeName);
                    args.setArg("_nodeText", _nodeText);
                    args.setArg("_nameSpace", _nameSpace);
                    args.setArg("_prefix", _prefix);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    addElementPostHandler(args);
                    _xmlNode = (XmlNode) args.getArg("_xmlNode");
                    _nodeName = CastHelper.ObjectToString(args.getArg("_nodeName"));
                    _nodeText = CastHelper.ObjectToString(args.getArg("_nodeText"));
                    _nameSpace = CastHelper.ObjectToString(args.getArg("_nameSpace"));
                    _prefix = CastHelper.ObjectToString(args.getArg("_prefix"));
                    result = (XmlNode) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::addElement", 40);
            }
            return result;
        }

        [DebuggerHidden]
        public static string getTextFromNode([In] XmlNode _xmlNode, [In] string _xpath)
        {
            try
            {
                if (null == getTextFromNodeChain)
                {
                    getTextFromNodeChain = new Stack<int>();
                }
                getTextFromNodeChain.Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.getTextFromNodeNext(null, _xmlNode, _xpath);
            }
            finally
            {
                getTextFromNodeChain.Pop();
            }
        }

        public static string getTextFromNodeCore([In] XmlNode _xmlNode, [In] string _xpath)
        {
            XmlNode selectedNode;
            string result;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::getTextFromNode", 50);
                if (null != getTextFromNodePreHandler || null != getTextFromNodePostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != getTextFromNodePreHandler)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_xpath", _xpath);
                        getTextFromNodePreHandler(args);
                        _xmlNode = (XmlNode) args.getArg("_xmlNode");
                        _xpath = CastHelper.ObjectToString(args.getArg("_xpath"));
                    }
                }
                selectedNode = _xmlNode.selectSingleNode(_xpath);
                if (false == EqualHelper.Equal((XppObjectBase) selectedNode, (XppObjectBase) null))
                {
                    result = selectedNode.innerText();
                }
                else
                {
                    result = "";
                }
                if (null != getTextFromNodePostHandler)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_xpath", _xpath);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    getTextFromNodePostHandler(args);
                    _xmlNode = (XmlNode) args.getArg("_xmlNode");
                    _xpath = CastHelper.ObjectToString(args.getArg("_xpath"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::getTextFromNode", 50);
            }
            return result;
        }

        [DebuggerHidden]
        public static string any2str([In] object _anytype)
        {
            try
            {
                if (null == any2strChain)
                {
                    any2strChain = new Stack<int>();
                }
                any2strChain.Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.any2strNext(null, _anytype);
            }
            finally
            {
                any2strChain.Pop();
            }
        }

        public static string any2strCore([In] object _anytype)
        {
            string result;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::any2str", 92);
                if (null != any2strPreHandler || null != any2strPostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != any2strPreHandler)
                    {
                        args.addArg("_anytype", _anytype);
                        any2strPreHandler(args);
                        _anytype = args.getArg("_anytype");
                    }
                }
                result = PredefinedFunctions.GetNullString();
                result = "";
                Types valueType = PredefinedFunctions.Typeof(_anytype);
                switch (valueType)
                {
                    case (Types) 12:
                    {
                        result = "";
                        break;
                    }

                    case Types.Date:
                    {
                        result = DWXmlHelper.date2str(CastHelper.ObjectToDate(_anytype));
                        break;
                    }

                    case Types.UtcDateTime:
                    {
                        result = DWXmlHelper.datetime2str(CastHelper.ObjectToDateTime(_anytype));
                        break;
                    }

                    case Types.Real:
                    {
                        result = DWXmlHelper.real2str(CastHelper.ObjectToReal(_anytype));
                        break;
                    }

                    case Types.Integer:
                    {
                        result = PredefinedFunctions.int2str(CastHelper.ObjectToInt(_anytype));
                        break;
                    }

                    case Types.Enum:
                    {
                        result = Global.enum2Value(_anytype);
                        break;
                    }

                    case Types.Int64:
                    {
                        result = PredefinedFunctions.int642str(CastHelper.ObjectToInt64(_anytype));
                        break;
                    }

                    case Types.String:
                    case Types.RString:
                    case Types.VarString:
                    {
                        result = CastHelper.ObjectToString(_anytype);
                        break;
                    }

                    default:
                    {
                        result = PredefinedFunctions.ObjectToString(_anytype);
                        break;
                    }
                }
                if (null != any2strPostHandler)
                {
                    args.setArg("_anytype", _anytype);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    any2strPostHandler(args);
                    _anytype = args.getArg("_anytype");
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::any2str", 92);
            }
            return result;
        }

        [DebuggerHidden]
        public static string date2str([In] Date _date)
        {
            try
            {
                if (null == date2strChain)
                {
                    date2strChain = new Stack<int>();
                }
                date2strChain.Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.date2strNext(null, _date);
            }
            finally
            {
                date2strChain.Pop();
            }
        }

        public static string date2strCore([In] Date _date)
        {
            string result;
            __InitStaticFields();
            XppPrePostArgs args = null;
            DateTime dateTime;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::date2str", 103);
                if (null != date2strPreHandler || null != date2strPostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != date2strPreHandler)
                    {
                        args.addArg("_date", _date);
                        date2strPreHandler(args);
                        _date = CastHelper.ObjectToDate(args.getArg("_date"));
                    }
                }
                dateTime = default(DateTime);
                result = PredefinedFunctions.GetNullString();
                dateTime = CastHelper.DateToSysDateTime(_date);
                result = DWXmlHelper.datetime2str(CastHelper.SysDateTimeToUtcdatetime(dateTime));
                if (null != date2strPostHandler)
                {
                    args.setArg("_date", _date);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    date2strPostHandler(args);
                    _date = CastHelper.ObjectToDate(args.getArg("_date"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::date2str", 103);
            }
            return result;
        }

        [DebuggerHidden]
        public static string datetime2str([In] utcdatetime _datetime)
        {
            try
            {
                if (null == datetime2strChain)
                {
                    datetime2strChain = new Stack<int>();
                }
                datetime2strChain.Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.datetime2strNext(null, _datetime);
            }
            finally
            {
                datetime2strChain.Pop();
            }
        }

        public static string datetime2strCore([In] utcdatetime _datetime)
        {
            string result;
            __InitStaticFields();
            XppPrePostArgs args = null;
            DateTime dateTime;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::datetime2str", 114);
                if (null != datetime2strPreHandler || null != datetime2strPostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != datetime2strPreHandler)
                    {
                        args.addArg("_datetime", _datetime);
                        datetime2strPreHandler(args);
                        _datetime = CastHelper.ObjectToDateTime(args.getArg("_datetime"));
                    }
                }
                dateTime = default(DateTime);
                dateTime = CastHelper.utcdatetimeToSysDateTime(_datetime);
                result = PredefinedFunctions.GetNullString();
                result = dateTime.ToString("s");
                if (null != datetime2strPostHandler)
                {
                    args.setArg("_datetime", _datetime);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    datetime2strPostHandler(args);
                    _datetime = CastHelper.ObjectToDateTime(args.getArg("_datetime"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::datetime2str", 114);
            }
            return result;
        }

        [DebuggerHidden]
        public static string real2str([In] decimal _real)
        {
            try
            {
                if (null == real2strChain)
                {
                    real2strChain = new Stack<int>();
                }
                real2strChain.Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.real2strNext(null, _real);
            }
            finally
            {
                real2strChain.Pop();
            }
        }

        public static string real2strCore([In] decimal _real)
        {
            string result;
            __InitStaticFields();
            XppPrePostArgs args = null;
            double doubleValue;
            CultureInfo culture;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::real2str", 127);
                if (null != real2strPreHandler || null != real2strPostHandler)
                {
                    args = new XppPrePostArgs(null);
                    if (null != real2strPreHandler)
                    {
                        args.addArg("_real", _real);
                        real2strPreHandler(args);
                        _real = CastHelper.ObjectToReal(args.getArg("_real"));
                    }
                }
                doubleValue = 0;
                culture = null;
                result = PredefinedFunctions.GetNullString();
                doubleValue = Global.real2double(_real);
                culture = CultureInfo.InvariantCulture;
                result = doubleValue.ToString("F", culture);
                if (null != real2strPostHandler)
                {
                    args.setArg("_real", _real);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    real2strPostHandler(args);
                    _real = CastHelper.ObjectToReal(args.getArg("_real"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWXmlHelper.xpp", @"Dynamics.AX.Application.DWXmlHelper::real2str", 127);
            }
            return result;
        }

        public static Stack<int> add_FieldChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> addAttributeChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 3));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 3), value);
            }
        }

        public static Stack<int> addCdataElementChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 4));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 4), value);
            }
        }

        public static Stack<int> addElementChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 5));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 5), value);
            }
        }

        public static Stack<int> getTextFromNodeChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 6));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 6), value);
            }
        }

        public static Stack<int> any2strChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 7));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 7), value);
            }
        }

        public static Stack<int> date2strChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 8));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 8), value);
            }
        }

        public static Stack<int> datetime2strChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 9));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 9), value);
            }
        }

        public static Stack<int> real2strChain
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 10));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWXmlHelper).TypeHandle.Value, 10), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWXmlHelper), this);
            }
        }

        public class DWXmlHelperCoCHelper
        {
            public static List<add_FieldDelegate> add_FieldList = new List<add_FieldDelegate>();
            public static List<addAttributeDelegate> addAttributeList = new List<addAttributeDelegate>();
            public static List<addCdataElementDelegate> addCdataElementList = new List<addCdataElementDelegate>();
            public static List<addElementDelegate> addElementList = new List<addElementDelegate>();
            public static List<getTextFromNodeDelegate> getTextFromNodeList = new List<getTextFromNodeDelegate>();
            public static List<any2strDelegate> any2strList = new List<any2strDelegate>();
            public static List<date2strDelegate> date2strList = new List<date2strDelegate>();
            public static List<datetime2strDelegate> datetime2strList = new List<datetime2strDelegate>();
            public static List<real2strDelegate> real2strList = new List<real2strDelegate>();

            [DebuggerHidden]
            public static void add_FieldNext(DWXmlHelper instance, XmlNode xmlNode, string field, object value)
            {
                Stack<int> chain = DWXmlHelper.add_FieldChain;
                if (chain != null && add_FieldList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < add_FieldList.Count)
                    {
                        DWXmlHelper.add_FieldDelegate next = add_FieldList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        next(xmlNode, field, value);
                        return;
                    }
                }
                DWXmlHelper.add_FieldCore(xmlNode, field, value);
            }

            [DebuggerHidden]
            public static void addAttributeNext(DWXmlHelper instance, XmlNode xmlNode, string name, string nodeValue)
            {
                Stack<int> chain = DWXmlHelper.addAttributeChain;
                if (chain != null && addAttributeList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < addAttributeList.Count)
                    {
                        DWXmlHelper.addAttributeDelegate next = addAttributeList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        next(xmlNode, name, nodeValue);
                        return;
                    }
                }
                DWXmlHelper.addAttributeCore(xmlNode, name, nodeValue);
            }

            [DebuggerHidden]
            public static void addCdataElementNext(DWXmlHelper instance, XmlNode xmlNode, string nodeText)
            {
                Stack<int> chain = DWXmlHelper.addCdataElementChain;
                if (chain != null && addCdataElementList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < addCdataElementList.Count)
                    {
                        DWXmlHelper.addCdataElementDelegate next = addCdataElementList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        next(xmlNode, nodeText);
                        return;
                    }
                }
                DWXmlHelper.addCdataElementCore(xmlNode, nodeText);
            }

            [DebuggerHidden]
            public static XmlNode addElementNext(DWXmlHelper instance, XmlNode xmlNode, string nodeName, string nodeText, string nameSpace, string prefix)
            {
                Stack<int> chain = DWXmlHelper.addElementChain;
                if (chain != null && addElementList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < addElementList.Count)
                    {
                        DWXmlHelper.addElementDelegate next = addElementList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        return next(xmlNode, nodeName, nodeText, nameSpace, prefix);
                    }
                }
                return DWXmlHelper.addElementCore(xmlNode, nodeName, nodeText, nameSpace, prefix);
            }

            [DebuggerHidden]
            public static string getTextFromNodeNext(DWXmlHelper instance, XmlNode xmlNode, string xpath)
            {
                Stack<int> chain = DWXmlHelper.getTextFromNodeChain;
                if (chain != null && getTextFromNodeList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < getTextFromNodeList.Count)
                    {
                        DWXmlHelper.getTextFromNodeDelegate next = getTextFromNodeList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        return next(xmlNode, xpath);
                    }
                }
                return DWXmlHelper.getTextFromNodeCore(xmlNode, xpath);
            }

            [DebuggerHidden]
            public static string any2strNext(DWXmlHelper instance, object anytype)
            {
                Stack<int> chain = DWXmlHelper.any2strChain;
                if (chain != null && any2strList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < any2strList.Count)
                    {
                        DWXmlHelper.any2strDelegate next = any2strList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        return next(anytype);
                    }
                }
                return DWXmlHelper.any2strCore(anytype);
            }

            [DebuggerHidden]
            public static string date2strNext(DWXmlHelper instance, Date date)
            {
                Stack<int> chain = DWXmlHelper.date2strChain;
                if (chain != null && date2strList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < date2strList.Count)
                    {
                        DWXmlHelper.date2strDelegate next = date2strList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        return next(date);
                    }
                }
                return DWXmlHelper.date2strCore(date);
            }

            [DebuggerHidden]
            public static string datetime2strNext(DWXmlHelper instance, utcdatetime datetime)
            {
                Stack<int> chain = DWXmlHelper.datetime2strChain;
                if (chain != null && datetime2strList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < datetime2strList.Count)
                    {
                        DWXmlHelper.datetime2strDelegate next = datetime2strList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        return next(datetime);
                    }
                }
                return DWXmlHelper.datetime2strCore(datetime);
            }

            [DebuggerHidden]
            public static string real2strNext(DWXmlHelper instance, decimal real)
            {
                Stack<int> chain = DWXmlHelper.real2strChain;
                if (chain != null && real2strList != null && chain.Count != 0)
                {
                    int index = chain.Peek();
                    if (index < real2strList.Count)
                    {
                        DWXmlHelper.real2strDelegate next = real2strList[index];
                        chain.Pop();
                        chain.Push(index + 1);
                        return next(real);
                    }
                }
                return DWXmlHelper.real2strCore(real);
            }

        }
        public delegate void add_FieldDelegate(XmlNode xmlNode, string field, object value);
        public delegate void addAttributeDelegate(XmlNode xmlNode, string name, string nodeValue);
        public delegate void addCdataElementDelegate(XmlNode xmlNode, string nodeText);
        public delegate XmlNode addElementDelegate(XmlNode xmlNode, string nodeName, string nodeText, string nameSpace, string prefix);
        public delegate string getTextFromNodeDelegate(XmlNode xmlNode, string xpath);
        public delegate string any2strDelegate(object anytype);
        public delegate string date2strDelegate(Date date);
        public delegate string datetime2strDelegate(utcdatetime datetime);
        public delegate string real2strDelegate(decimal real);
    }
}

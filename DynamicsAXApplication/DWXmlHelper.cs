namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;


    [
    CompilerTypeAttribute(CompilerElementType.Class)
    ]
        
    public class DWXmlHelper : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWXmlHelperId;

        public static XppPrePostDelegate preAdd_Field;

        public static XppPrePostDelegate postAdd_Field;

        public static XppPrePostDelegate preAddAttribute;

        public static XppPrePostDelegate postAddAttribute;

        public static XppPrePostDelegate preAddCdataElement;

        public static XppPrePostDelegate postAddCdataElement;

        public static XppPrePostDelegate preAddElement;

        public static XppPrePostDelegate postAddElement;

        public static XppPrePostDelegate preGetTextFromNode;

        public static XppPrePostDelegate postGetTextFromNode;

        public static XppPrePostDelegate preAny2str;

        public static XppPrePostDelegate postAny2str;

        public static XppPrePostDelegate preDate2str;

        public static XppPrePostDelegate postDate2str;

        public static XppPrePostDelegate preDatetime2str;

        public static XppPrePostDelegate postDatetime2str;

        public static XppPrePostDelegate preReal2str;

        public static XppPrePostDelegate postReal2str;


        [DebuggerHidden]
        public DWXmlHelper()
        {
        }


        private static void  __InitStaticFields()
        {
        if (!__k_staticFieldsInitialized)
        {
        __k_staticFieldsInitialized = true;
        }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWXmlHelper()
        {
            try
            {
        __k_DWXmlHelperId = PredefinedFunctions.ClassName2Id(@"DWXmlHelper");
            }
            catch(Exception exception)
            {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool  __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DWXmlHelper).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DWXmlHelper).TypeHandle.Value, 1), value);
            }

        }

        public override int handle()
        {
            return Dynamics.AX.Application.DWXmlHelper.__k_DWXmlHelperId;
        }

        /// <summary>
        /// Denne metode tilføjer en kolonne til en XML node
        /// </summary>
        /// <param name="_xmlNode">
        /// XML-noden det ønskes tilføjet til
        /// </param>
        /// <param name="_field">
        /// Kolonnenavn
        /// </param>
        /// <param name="_value">
        /// En anytype der skal indsættes som en tekst blok
        /// </param>
        [DebuggerHidden]
        public static void add_Field(XmlNode _xmlNode, string _field, object _value)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.add_FieldList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.add_FieldOverride != null)
                {
                    DWXmlHelper.DWXmlHelperCoCHelper.add_FieldOverride(_xmlNode, _field, _value);
                }

                else
                {
                    DWXmlHelper.add_FieldImpl(_xmlNode, _field, _value);
                }

                return;
            }

            try
            {
                if (DWXmlHelper.getAdd_FieldStack() == null)
                {
                    DWXmlHelper.setAdd_FieldStack(new Stack<int>());
                }

                DWXmlHelper.getAdd_FieldStack().Push(0);
                DWXmlHelper.DWXmlHelperCoCHelper.nextAdd_Field(null, _xmlNode, _field, _value);
            }

            finally
            {
                DWXmlHelper.getAdd_FieldStack().Pop();
                if (DWXmlHelper.getAdd_FieldStack().Count <= 0)
                {
                    DWXmlHelper.setAdd_FieldStack(null);
                }

            }
        }

        public static void  add_FieldImpl(XmlNode _xmlNode, string _field, object _value)
        {
            XmlNode           columnNode;
            string            strValue;
            bool            __once2 = false;
            XppPrePostArgs  args = null;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::add_Field", 11u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.add_Field", 895972010, "Norrovia");
                if (preAdd_Field != null || postAdd_Field != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preAdd_Field != null)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_field", _field);
                        args.addArg("_value", _value);
                        preAdd_Field(args);
                        _xmlNode = (XmlNode)args.getArg("_xmlNode");
                        _field = CastHelper.ObjectToString(args.getArg("_field"));
                        _value = args.getArg("_value");
                    }

                }

                strValue = PredefinedFunctions.GetNullString();
                columnNode = DWXmlHelper.addElement(_xmlNode, "column", "", "", "");
                DWXmlHelper.addAttribute(columnNode, "columnName", _field);

                // Convert any value to a string
                strValue = DWXmlHelper.any2str(_value);

                // Add column info
                DWXmlHelper.addCdataElement(columnNode, strValue);
                if (postAdd_Field != null)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_field", _field);
                    args.setArg("_value", _value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postAdd_Field(args);
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::add_Field", 11u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.add_Field", 895972010, "Norrovia");
            }

        }

        /// <summary>
        /// Denne metode tilføjer en XML-attribut på en Node.
        /// </summary>
        /// <param name="_xmlNode">
        /// XML-noden som attributten skal tilføjes til
        /// </param>
        /// <param name="_name">
        /// Attributnavn
        /// </param>
        /// <param name="_nodeValue">
        /// Attributværdi
        /// </param>
        [DebuggerHidden]
        public static void addAttribute(XmlNode _xmlNode, string _name, string _nodeValue)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.addAttributeList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.addAttributeOverride != null)
                {
                    DWXmlHelper.DWXmlHelperCoCHelper.addAttributeOverride(_xmlNode, _name, _nodeValue);
                }

                else
                {
                    DWXmlHelper.addAttributeImpl(_xmlNode, _name, _nodeValue);
                }

                return;
            }

            try
            {
                if (DWXmlHelper.getAddAttributeStack() == null)
                {
                    DWXmlHelper.setAddAttributeStack(new Stack<int>());
                }

                DWXmlHelper.getAddAttributeStack().Push(0);
                DWXmlHelper.DWXmlHelperCoCHelper.nextAddAttribute(null, _xmlNode, _name, _nodeValue);
            }

            finally
            {
                DWXmlHelper.getAddAttributeStack().Pop();
                if (DWXmlHelper.getAddAttributeStack().Count <= 0)
                {
                    DWXmlHelper.setAddAttributeStack(null);
                }

            }
        }

        public static void  addAttributeImpl(XmlNode _xmlNode, string _name, string _nodeValue)
        {
            XmlNode           attribute;
            bool            __once2 = false;
            XppPrePostArgs  args = null;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::addAttribute", 20u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.addAttribute", 895972010, "Norrovia");
                if (preAddAttribute != null || postAddAttribute != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preAddAttribute != null)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_name", _name);
                        args.addArg("_nodeValue", _nodeValue);
                        preAddAttribute(args);
                        _xmlNode = (XmlNode)args.getArg("_xmlNode");
                        _name = CastHelper.ObjectToString(args.getArg("_name"));
                        _nodeValue = CastHelper.ObjectToString(args.getArg("_nodeValue"));
                    }

                }

                attribute = null;

                // Get the attribute
                attribute = _xmlNode.ownerDocument().createAttribute(_name);

                // Set the value
                attribute.nodeValue(_nodeValue);

                // Append attribute on node
                _xmlNode.attributes().setNamedItem(attribute);
                if (postAddAttribute != null)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_name", _name);
                    args.setArg("_nodeValue", _nodeValue);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postAddAttribute(args);
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::addAttribute", 20u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.addAttribute", 895972010, "Norrovia");
            }

        }

        /// <summary>
        /// Denne metode tilføjer en node, med en cdata-blok inde i
        /// </summary>
        /// <param name="_xmlNode">
        /// Noden som cdata elementet skal tilføjes til
        /// </param>
        /// <param name="_nodeText">
        /// Teksten som skal indsættes i element noden
        /// </param>
        [DebuggerHidden]
        public static void addCdataElement(XmlNode _xmlNode, string _nodeText)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.addCdataElementList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.addCdataElementOverride != null)
                {
                    DWXmlHelper.DWXmlHelperCoCHelper.addCdataElementOverride(_xmlNode, _nodeText);
                }

                else
                {
                    DWXmlHelper.addCdataElementImpl(_xmlNode, _nodeText);
                }

                return;
            }

            try
            {
                if (DWXmlHelper.getAddCdataElementStack() == null)
                {
                    DWXmlHelper.setAddCdataElementStack(new Stack<int>());
                }

                DWXmlHelper.getAddCdataElementStack().Push(0);
                DWXmlHelper.DWXmlHelperCoCHelper.nextAddCdataElement(null, _xmlNode, _nodeText);
            }

            finally
            {
                DWXmlHelper.getAddCdataElementStack().Pop();
                if (DWXmlHelper.getAddCdataElementStack().Count <= 0)
                {
                    DWXmlHelper.setAddCdataElementStack(null);
                }

            }
        }

        public static void  addCdataElementImpl(XmlNode _xmlNode, string _nodeText)
        {
            XmlNode           cdata;
            bool            __once2 = false;
            XppPrePostArgs  args = null;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::addCdataElement", 26u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.addCdataElement", 895972010, "Norrovia");
                if (preAddCdataElement != null || postAddCdataElement != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preAddCdataElement != null)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_nodeText", _nodeText);
                        preAddCdataElement(args);
                        _xmlNode = (XmlNode)args.getArg("_xmlNode");
                        _nodeText = CastHelper.ObjectToString(args.getArg("_nodeText"));
                    }

                }

                cdata = _xmlNode.ownerDocument().createCDataSection(_nodeText);
                _xmlNode.appendChild(cdata);
                if (postAddCdataElement != null)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_nodeText", _nodeText);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postAddCdataElement(args);
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::addCdataElement", 26u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.addCdataElement", 895972010, "Norrovia");
            }

        }

        /// <summary>
        /// Denne metode tilføjer et elementnode til en anden XML node.
        /// </summary>
        /// <param name="_xmlNode">
        /// XML noden hvor elementet skal indsættes
        /// </param>
        /// <param name="_nodeName">
        /// Navn på element noden
        /// </param>
        /// <param name="_nodeText">
        /// Tekstværdi i element noden
        /// </param>
        /// <param name="_nameSpace">
        /// Namespace på element noden
        /// </param>
        /// <param name="_prefix">
        /// Prefix på navnerummet på element noden
        /// </param>
        [DebuggerHidden]
        public static XmlNode addElement(XmlNode _xmlNode, string _nodeName, string _nodeText, string _nameSpace, string _prefix)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.addElementList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.addElementOverride != null)
                {
                    return DWXmlHelper.DWXmlHelperCoCHelper.addElementOverride(_xmlNode, _nodeName, _nodeText, _nameSpace, _prefix);
                }

                else
                {
                    return DWXmlHelper.addElementImpl(_xmlNode, _nodeName, _nodeText, _nameSpace, _prefix);
                }

            }

            try
            {
                if (DWXmlHelper.getAddElementStack() == null)
                {
                    DWXmlHelper.setAddElementStack(new Stack<int>());
                }

                DWXmlHelper.getAddElementStack().Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.nextAddElement(null, _xmlNode, _nodeName, _nodeText, _nameSpace, _prefix);
            }

            finally
            {
                DWXmlHelper.getAddElementStack().Pop();
                if (DWXmlHelper.getAddElementStack().Count <= 0)
                {
                    DWXmlHelper.setAddElementStack(null);
                }

            }
        }

        public static XmlNode  addElementImpl(XmlNode _xmlNode, string _nodeName, string _nodeText, string _nameSpace, string _prefix)
        {
            XmlNode           newNode;
            XppPrePostArgs  args = null;
            bool            __once2 = false;
            XmlNode             newNodeReturn__s;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::addElement", 40u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.addElement", 895972010, "Norrovia");
                if (preAddElement != null || postAddElement != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preAddElement != null)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_nodeName", _nodeName);
                        args.addArg("_nodeText", _nodeText);
                        args.addArg("_nameSpace", _nameSpace);
                        args.addArg("_prefix", _prefix);
                        preAddElement(args);
                        _xmlNode = (XmlNode)args.getArg("_xmlNode");
                        _nodeName = CastHelper.ObjectToString(args.getArg("_nodeName"));
                        _nodeText = CastHelper.ObjectToString(args.getArg("_nodeText"));
                        _nameSpace = CastHelper.ObjectToString(args.getArg("_nameSpace"));
                        _prefix = CastHelper.ObjectToString(args.getArg("_prefix"));
                    }

                }

                newNode = _xmlNode.ownerDocument().createNode(XmlNodeType.Element, _nodeName, _nameSpace);
                if (!EqualHelper.Equal(_nodeText, ""))
                {
                    newNode.text(_nodeText);
                }

                _xmlNode.appendChild(newNode);

                newNodeReturn__s = newNode;

                if (postAddElement != null)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_nodeName", _nodeName);
                    args.setArg("_nodeText", _nodeText);
                    args.setArg("_nameSpace", _nameSpace);
                    args.setArg("_prefix", _prefix);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(newNodeReturn__s);
                    postAddElement(args);
                    newNodeReturn__s = (XmlNode)args.getReturnValue();
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::addElement", 40u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.addElement", 895972010, "Norrovia");
            }

            return newNodeReturn__s;
        }

        /// <summary>
        /// Denne metode henter tekstværdien inde i en node
        /// </summary>
        /// <param name="_xmlNode">
        /// XML noden hvor tekstværdien skal findes i
        /// </param>
        /// <param name="_xpath">
        /// Xpath som giver adgang til den node som indholder tekstværdien
        /// </param>
        [DebuggerHidden]
        public static string getTextFromNode(XmlNode _xmlNode, string _xpath)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.getTextFromNodeList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.getTextFromNodeOverride != null)
                {
                    return DWXmlHelper.DWXmlHelperCoCHelper.getTextFromNodeOverride(_xmlNode, _xpath);
                }

                else
                {
                    return DWXmlHelper.getTextFromNodeImpl(_xmlNode, _xpath);
                }

            }

            try
            {
                if (DWXmlHelper.getGetTextFromNodeStack() == null)
                {
                    DWXmlHelper.setGetTextFromNodeStack(new Stack<int>());
                }

                DWXmlHelper.getGetTextFromNodeStack().Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.nextGetTextFromNode(null, _xmlNode, _xpath);
            }

            finally
            {
                DWXmlHelper.getGetTextFromNodeStack().Pop();
                if (DWXmlHelper.getGetTextFromNodeStack().Count <= 0)
                {
                    DWXmlHelper.setGetTextFromNodeStack(null);
                }

            }
        }

        public static string  getTextFromNodeImpl(XmlNode _xmlNode, string _xpath)
        {
            string            getTextFromNodeReturn__s;
            XmlNode           node;
            XppPrePostArgs  args = null;
            bool            __once2 = false;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::getTextFromNode", 50u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.getTextFromNode", 895972010, "Norrovia");
                if (preGetTextFromNode != null || postGetTextFromNode != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preGetTextFromNode != null)
                    {
                        args.addArg("_xmlNode", _xmlNode);
                        args.addArg("_xpath", _xpath);
                        preGetTextFromNode(args);
                        _xmlNode = (XmlNode)args.getArg("_xmlNode");
                        _xpath = CastHelper.ObjectToString(args.getArg("_xpath"));
                    }

                }

                node = _xmlNode.selectSingleNode(_xpath);
                if (!EqualHelper.Equal(node, (XppObjectBase)null))
                {
                    getTextFromNodeReturn__s = node.innerText();
                }
                else
                {
                    getTextFromNodeReturn__s = "";
                }

                if (postGetTextFromNode != null)
                {
                    args.setArg("_xmlNode", _xmlNode);
                    args.setArg("_xpath", _xpath);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(getTextFromNodeReturn__s);
                    postGetTextFromNode(args);
                    getTextFromNodeReturn__s = CastHelper.ObjectToString(args.getReturnValue());
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::getTextFromNode", 50u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.getTextFromNode", 895972010, "Norrovia");
            }

            return getTextFromNodeReturn__s;
        }

        /// <summary>
        /// Denne metode returnerer en tekstrepræsentation af et objekt
        /// </summary>
        /// <param name="_anytype">
        /// Den værdi der skal konverteres til tekst
        /// </param>
        [DebuggerHidden]
        public static string any2str(object _anytype)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.any2strList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.any2strOverride != null)
                {
                    return DWXmlHelper.DWXmlHelperCoCHelper.any2strOverride(_anytype);
                }

                else
                {
                    return DWXmlHelper.any2strImpl(_anytype);
                }

            }

            try
            {
                if (DWXmlHelper.getAny2strStack() == null)
                {
                    DWXmlHelper.setAny2strStack(new Stack<int>());
                }

                DWXmlHelper.getAny2strStack().Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.nextAny2str(null, _anytype);
            }

            finally
            {
                DWXmlHelper.getAny2strStack().Pop();
                if (DWXmlHelper.getAny2strStack().Count <= 0)
                {
                    DWXmlHelper.setAny2strStack(null);
                }

            }
        }

        public static string  any2strImpl(object _anytype)
        {
            string            any2strReturn__s;
            XppPrePostArgs  args = null;
            bool            __once2 = false;
            string            any2strReturn__s_;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::any2str", 92u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.any2str", 895972010, "Norrovia");
                if (preAny2str != null || postAny2str != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preAny2str != null)
                    {
                        args.addArg("_anytype", _anytype);
                        preAny2str(args);
                        _anytype = args.getArg("_anytype");
                    }

                }

                any2strReturn__s = PredefinedFunctions.GetNullString();

                any2strReturn__s = "";

                switch (PredefinedFunctions.Typeof(_anytype))
                {
                    case Types.AnyType:

                        any2strReturn__s = "";

                        break;

                    case Types.Date:

                        any2strReturn__s = DWXmlHelper.date2str(CastHelper.ObjectToDate(_anytype));

                        break;

                    case Types.UtcDateTime:

                        any2strReturn__s = DWXmlHelper.datetime2str(CastHelper.ObjectToDateTime(_anytype));

                        break;

                    case Types.Real:

                        any2strReturn__s = DWXmlHelper.real2str(CastHelper.ObjectToReal(_anytype));

                        break;

                    case Types.Integer:

                        any2strReturn__s = PredefinedFunctions.int2str(CastHelper.ObjectToInt(_anytype));

                        break;

                    case Types.Enum:

                        any2strReturn__s = Global.enum2Value(_anytype);

                        break;

                    case Types.Int64:

                        any2strReturn__s = PredefinedFunctions.int642str(CastHelper.ObjectToInt64(_anytype));

                        break;

                    case Types.String:
                    case Types.RString:
                    case Types.Record:
                        any2strReturn__s = CastHelper.ObjectToString(_anytype);

                        break;

                    default:
                        any2strReturn__s = PredefinedFunctions.ObjectToString(_anytype);

                        break;

                }

                any2strReturn__s_ = any2strReturn__s;

                if (postAny2str != null)
                {
                    args.setArg("_anytype", _anytype);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(any2strReturn__s_);
                    postAny2str(args);
                    any2strReturn__s_ = CastHelper.ObjectToString(args.getReturnValue());
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::any2str", 92u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.any2str", 895972010, "Norrovia");
            }

            return any2strReturn__s_;
        }

        /// <summary>
        /// Denne metode returnerer en tekstrepræsentation af en datoværdi
        /// </summary>
        /// <param name="_date">
        /// Datoobjekt
        /// </param>
        [DebuggerHidden]
        public static string date2str(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _date)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.date2strList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.date2strOverride != null)
                {
                    return DWXmlHelper.DWXmlHelperCoCHelper.date2strOverride(_date);
                }

                else
                {
                    return DWXmlHelper.date2strImpl(_date);
                }

            }

            try
            {
                if (DWXmlHelper.getDate2strStack() == null)
                {
                    DWXmlHelper.setDate2strStack(new Stack<int>());
                }

                DWXmlHelper.getDate2strStack().Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.nextDate2str(null, _date);
            }

            finally
            {
                DWXmlHelper.getDate2strStack().Pop();
                if (DWXmlHelper.getDate2strStack().Count <= 0)
                {
                    DWXmlHelper.setDate2strStack(null);
                }

            }
        }

        public static string  date2strImpl(Microsoft.Dynamics.Ax.Xpp.AxShared.Date _date)
        {
            string            date2strReturn__s;
            System.DateTime   datetime;
            XppPrePostArgs  args = null;
            bool            __once2 = false;
            string            date2strReturn__s_;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::date2str", 103u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.date2str", 895972010, "Norrovia");
                if (preDate2str != null || postDate2str != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preDate2str != null)
                    {
                        args.addArg("_date", _date);
                        preDate2str(args);
                        _date = CastHelper.ObjectToDate(args.getArg("_date"));
                    }

                }

                datetime = default(System.DateTime);
                date2strReturn__s = PredefinedFunctions.GetNullString();
                datetime = CastHelper.DateToSysDateTime(_date);

                date2strReturn__s = DWXmlHelper.datetime2str(CastHelper.SysDateTimeToUtcdatetime(datetime));

                date2strReturn__s_ = date2strReturn__s;

                if (postDate2str != null)
                {
                    args.setArg("_date", _date);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(date2strReturn__s_);
                    postDate2str(args);
                    date2strReturn__s_ = CastHelper.ObjectToString(args.getReturnValue());
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::date2str", 103u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.date2str", 895972010, "Norrovia");
            }

            return date2strReturn__s_;
        }

        /// <summary>
        /// Denne metode returnerer en tekstrepræsentation af en datotid
        /// </summary>
        /// <param name="_datetime">
        /// Datotid værdien der ønkes konverteret
        /// </param>
        [DebuggerHidden]
        public static string datetime2str(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _datetime)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.datetime2strList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.datetime2strOverride != null)
                {
                    return DWXmlHelper.DWXmlHelperCoCHelper.datetime2strOverride(_datetime);
                }

                else
                {
                    return DWXmlHelper.datetime2strImpl(_datetime);
                }

            }

            try
            {
                if (DWXmlHelper.getDatetime2strStack() == null)
                {
                    DWXmlHelper.setDatetime2strStack(new Stack<int>());
                }

                DWXmlHelper.getDatetime2strStack().Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.nextDatetime2str(null, _datetime);
            }

            finally
            {
                DWXmlHelper.getDatetime2strStack().Pop();
                if (DWXmlHelper.getDatetime2strStack().Count <= 0)
                {
                    DWXmlHelper.setDatetime2strStack(null);
                }

            }
        }

        public static string  datetime2strImpl(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _datetime)
        {
            string            datetime2strReturn__s;
            System.DateTime   datetime;
            XppPrePostArgs  args = null;
            bool            __once2 = false;
            string            datetime2strReturn__s_;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::datetime2str", 114u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.datetime2str", 895972010, "Norrovia");
                if (preDatetime2str != null || postDatetime2str != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preDatetime2str != null)
                    {
                        args.addArg("_datetime", _datetime);
                        preDatetime2str(args);
                        _datetime = CastHelper.ObjectToDateTime(args.getArg("_datetime"));
                    }

                }

                datetime = default(System.DateTime);
                datetime2strReturn__s = PredefinedFunctions.GetNullString();
                datetime = CastHelper.utcdatetimeToSysDateTime(_datetime);
                datetime2strReturn__s = datetime.ToString("s");
                datetime2strReturn__s_ = datetime2strReturn__s;

                if (postDatetime2str != null)
                {
                    args.setArg("_datetime", _datetime);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(datetime2strReturn__s_);
                    postDatetime2str(args);
                    datetime2strReturn__s_ = CastHelper.ObjectToString(args.getReturnValue());
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::datetime2str", 114u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.datetime2str", 895972010, "Norrovia");
            }

            return datetime2strReturn__s_;
        }

        /// <summary>
        /// Denne metode returnerer en tekstrepræsentation af et floatingpoint tal
        /// </summary>
        /// <param name="_real">
        /// Tallet der ønskes konverteret
        /// </param>
        [DebuggerHidden]
        public static string real2str(decimal _real)
        {
            if (DWXmlHelper.DWXmlHelperCoCHelper.real2strList.Count <= 0)
            {
                if (DWXmlHelper.DWXmlHelperCoCHelper.real2strOverride != null)
                {
                    return DWXmlHelper.DWXmlHelperCoCHelper.real2strOverride(_real);
                }

                else
                {
                    return DWXmlHelper.real2strImpl(_real);
                }

            }

            try
            {
                if (DWXmlHelper.getReal2strStack() == null)
                {
                    DWXmlHelper.setReal2strStack(new Stack<int>());
                }

                DWXmlHelper.getReal2strStack().Push(0);
                return DWXmlHelper.DWXmlHelperCoCHelper.nextReal2str(null, _real);
            }

            finally
            {
                DWXmlHelper.getReal2strStack().Pop();
                if (DWXmlHelper.getReal2strStack().Count <= 0)
                {
                    DWXmlHelper.setReal2strStack(null);
                }

            }
        }

        public static string  real2strImpl(decimal _real)
        {
            string            real2strReturn__s;
            double            tempdouble;
            System.Globalization.CultureInfo cultureinfo;
            XppPrePostArgs  args = null;
            bool            __once2 = false;
            string            real2strReturn__s_;

            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::real2str", 127u);
                __once2 = ManagedSessionState.EnterPublisherScope("class:DWXmlHelper.real2str", 895972010, "Norrovia");
                if (preReal2str != null || postReal2str != null)
                {
                    args = new XppPrePostArgs(null);
                    if (preReal2str != null)
                    {
                        args.addArg("_real", _real);
                        preReal2str(args);
                        _real = CastHelper.ObjectToReal(args.getArg("_real"));
                    }

                }

                tempdouble = 0;
                cultureinfo = null;
                real2strReturn__s = PredefinedFunctions.GetNullString();
                tempdouble = Global.real2double(_real);
                cultureinfo = System.Globalization.CultureInfo.InvariantCulture;

                real2strReturn__s = tempdouble.ToString("F",cultureinfo);

                real2strReturn__s_ = real2strReturn__s;

                if (postReal2str != null)
                {
                    args.setArg("_real", _real);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(real2strReturn__s_);
                    postReal2str(args);
                    real2strReturn__s_ = CastHelper.ObjectToString(args.getReturnValue());
                }

            }

            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxClass_DWXmlHelper.xpp", "Dynamics.AX.Application.DWXmlHelper::real2str", 127u);
                if (__once2)
                    ManagedSessionState.LeavePublisherScope("class:DWXmlHelper.real2str", 895972010, "Norrovia");
            }

            return real2strReturn__s_;
        }

        private static Stack<int> getSessionStack(int _key)
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DWXmlHelper).TypeHandle.Value, _key));
        }

        private static void setSessionStack(int _key, Stack<int> _stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DWXmlHelper).TypeHandle.Value, _key), _stack);
        }

        public static Stack<int> getAdd_FieldStack() { return getSessionStack(2); }

        public static void setAdd_FieldStack(Stack<int> _stack) { setSessionStack(2, _stack); }

        public static Stack<int> getAddAttributeStack() { return getSessionStack(3); }

        public static void setAddAttributeStack(Stack<int> _stack) { setSessionStack(3, _stack); }

        public static Stack<int> getAddCdataElementStack() { return getSessionStack(4); }

        public static void setAddCdataElementStack(Stack<int> _stack) { setSessionStack(4, _stack); }

        public static Stack<int> getAddElementStack() { return getSessionStack(5); }

        public static void setAddElementStack(Stack<int> _stack) { setSessionStack(5, _stack); }

        public static Stack<int> getGetTextFromNodeStack() { return getSessionStack(6); }

        public static void setGetTextFromNodeStack(Stack<int> _stack) { setSessionStack(6, _stack); }

        public static Stack<int> getAny2strStack() { return getSessionStack(7); }

        public static void setAny2strStack(Stack<int> _stack) { setSessionStack(7, _stack); }

        public static Stack<int> getDate2strStack() { return getSessionStack(8); }

        public static void setDate2strStack(Stack<int> _stack) { setSessionStack(8, _stack); }

        public static Stack<int> getDatetime2strStack() { return getSessionStack(9); }

        public static void setDatetime2strStack(Stack<int> _stack) { setSessionStack(9, _stack); }

        public static Stack<int> getReal2strStack() { return getSessionStack(10); }

        public static void setReal2strStack(Stack<int> _stack) { setSessionStack(10, _stack); }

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
            public static DWXmlHelper.Add_FieldDelegate add_FieldOverride;
            public static DWXmlHelper.AddAttributeDelegate addAttributeOverride;
            public static DWXmlHelper.AddCdataElementDelegate addCdataElementOverride;
            public static DWXmlHelper.AddElementDelegate addElementOverride;
            public static DWXmlHelper.GetTextFromNodeDelegate getTextFromNodeOverride;
            public static DWXmlHelper.Any2strDelegate any2strOverride;
            public static DWXmlHelper.Date2strDelegate date2strOverride;
            public static DWXmlHelper.Datetime2strDelegate datetime2strOverride;
            public static DWXmlHelper.Real2strDelegate real2strOverride;

            public static List<DWXmlHelper.Add_FieldDelegate> add_FieldList = new List<DWXmlHelper.Add_FieldDelegate>();
            public static List<DWXmlHelper.AddAttributeDelegate> addAttributeList = new List<DWXmlHelper.AddAttributeDelegate>();
            public static List<DWXmlHelper.AddCdataElementDelegate> addCdataElementList = new List<DWXmlHelper.AddCdataElementDelegate>();
            public static List<DWXmlHelper.AddElementDelegate> addElementList = new List<DWXmlHelper.AddElementDelegate>();
            public static List<DWXmlHelper.GetTextFromNodeDelegate> getTextFromNodeList = new List<DWXmlHelper.GetTextFromNodeDelegate>();
            public static List<DWXmlHelper.Any2strDelegate> any2strList = new List<DWXmlHelper.Any2strDelegate>();
            public static List<DWXmlHelper.Date2strDelegate> date2strList = new List<DWXmlHelper.Date2strDelegate>();
            public static List<DWXmlHelper.Datetime2strDelegate> datetime2strList = new List<DWXmlHelper.Datetime2strDelegate>();
            public static List<DWXmlHelper.Real2strDelegate> real2strList = new List<DWXmlHelper.Real2strDelegate>();

            private static bool advance(Stack<int> _stack, int _listCount, out int _index)
            {
                _index = 0;
                if (_stack != null && _stack.Count != 0)
                {
                    _index = _stack.Peek();
                    if (_index < _listCount)
                    {
                        _stack.Pop();
                        _stack.Push(_index + 1);
                        return true;
                    }
                }
                return false;
            }

            [DebuggerHidden]
            public static void nextAdd_Field(DWXmlHelper instance, XmlNode arg0, string arg1, object arg2)
            {
                int index;
                if (add_FieldList != null && advance(DWXmlHelper.getAdd_FieldStack(), add_FieldList.Count, out index))
                {
                    add_FieldList[index](arg0, arg1, arg2);
                    return;
                }
                if (add_FieldOverride != null)
                {
                    add_FieldOverride(arg0, arg1, arg2);
                    return;
                }
                DWXmlHelper.add_FieldImpl(arg0, arg1, arg2);
            }

            [DebuggerHidden]
            public static void nextAddAttribute(DWXmlHelper instance, XmlNode arg0, string arg1, string arg2)
            {
                int index;
                if (addAttributeList != null && advance(DWXmlHelper.getAddAttributeStack(), addAttributeList.Count, out index))
                {
                    addAttributeList[index](arg0, arg1, arg2);
                    return;
                }
                if (addAttributeOverride != null)
                {
                    addAttributeOverride(arg0, arg1, arg2);
                    return;
                }
                DWXmlHelper.addAttributeImpl(arg0, arg1, arg2);
            }

            [DebuggerHidden]
            public static void nextAddCdataElement(DWXmlHelper instance, XmlNode arg0, string arg1)
            {
                int index;
                if (addCdataElementList != null && advance(DWXmlHelper.getAddCdataElementStack(), addCdataElementList.Count, out index))
                {
                    addCdataElementList[index](arg0, arg1);
                    return;
                }
                if (addCdataElementOverride != null)
                {
                    addCdataElementOverride(arg0, arg1);
                    return;
                }
                DWXmlHelper.addCdataElementImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static XmlNode nextAddElement(DWXmlHelper instance, XmlNode arg0, string arg1, string arg2, string arg3, string arg4)
            {
                int index;
                if (addElementList != null && advance(DWXmlHelper.getAddElementStack(), addElementList.Count, out index))
                {
                    return addElementList[index](arg0, arg1, arg2, arg3, arg4);
                }
                if (addElementOverride != null)
                {
                    return addElementOverride(arg0, arg1, arg2, arg3, arg4);
                }
                return DWXmlHelper.addElementImpl(arg0, arg1, arg2, arg3, arg4);
            }

            [DebuggerHidden]
            public static string nextGetTextFromNode(DWXmlHelper instance, XmlNode arg0, string arg1)
            {
                int index;
                if (getTextFromNodeList != null && advance(DWXmlHelper.getGetTextFromNodeStack(), getTextFromNodeList.Count, out index))
                {
                    return getTextFromNodeList[index](arg0, arg1);
                }
                if (getTextFromNodeOverride != null)
                {
                    return getTextFromNodeOverride(arg0, arg1);
                }
                return DWXmlHelper.getTextFromNodeImpl(arg0, arg1);
            }

            [DebuggerHidden]
            public static string nextAny2str(DWXmlHelper instance, object arg0)
            {
                int index;
                if (any2strList != null && advance(DWXmlHelper.getAny2strStack(), any2strList.Count, out index))
                {
                    return any2strList[index](arg0);
                }
                if (any2strOverride != null)
                {
                    return any2strOverride(arg0);
                }
                return DWXmlHelper.any2strImpl(arg0);
            }

            [DebuggerHidden]
            public static string nextDate2str(DWXmlHelper instance, Microsoft.Dynamics.Ax.Xpp.AxShared.Date arg0)
            {
                int index;
                if (date2strList != null && advance(DWXmlHelper.getDate2strStack(), date2strList.Count, out index))
                {
                    return date2strList[index](arg0);
                }
                if (date2strOverride != null)
                {
                    return date2strOverride(arg0);
                }
                return DWXmlHelper.date2strImpl(arg0);
            }

            [DebuggerHidden]
            public static string nextDatetime2str(DWXmlHelper instance, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime arg0)
            {
                int index;
                if (datetime2strList != null && advance(DWXmlHelper.getDatetime2strStack(), datetime2strList.Count, out index))
                {
                    return datetime2strList[index](arg0);
                }
                if (datetime2strOverride != null)
                {
                    return datetime2strOverride(arg0);
                }
                return DWXmlHelper.datetime2strImpl(arg0);
            }

            [DebuggerHidden]
            public static string nextReal2str(DWXmlHelper instance, decimal arg0)
            {
                int index;
                if (real2strList != null && advance(DWXmlHelper.getReal2strStack(), real2strList.Count, out index))
                {
                    return real2strList[index](arg0);
                }
                if (real2strOverride != null)
                {
                    return real2strOverride(arg0);
                }
                return DWXmlHelper.real2strImpl(arg0);
            }
        }

        public delegate void AddAttributeDelegate(XmlNode p0, string p1, string p2);

        public delegate void AddCdataElementDelegate(XmlNode p0, string p1);

        public delegate XmlNode AddElementDelegate(XmlNode p0, string p1, string p2, string p3, string p4);

        public delegate void Add_FieldDelegate(XmlNode p0, string p1, object p2);

        public delegate string Any2strDelegate(object p0);

        public delegate string Date2strDelegate(Microsoft.Dynamics.Ax.Xpp.AxShared.Date p0);

        public delegate string Datetime2strDelegate(Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime p0);

        public delegate string GetTextFromNodeDelegate(XmlNode p0, string p1);

        public delegate string Real2strDelegate(decimal p0);

    }
}

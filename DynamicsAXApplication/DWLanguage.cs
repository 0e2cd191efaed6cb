namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Properties;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Framework.Providers.MissingStubs;
    using Microsoft.Dynamics.AX.Metadata.Data;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using Microsoft.Dynamics.AX.Metadata.Query;
    using Microsoft.Dynamics.AX.Metadata.Types;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Xml;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DWLanguage : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWLanguageId;

        // Pre-post delegates
        public static XppPrePostDelegate addLanguagesPreHandler;  // Pre-Method
        public static XppPrePostDelegate addLanguagesPostHandler;  // Post-Method

        [DebuggerHidden]
        public DWLanguage()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWLanguage()
        {
            try
            {
                __k_DWLanguageId = PredefinedFunctions.ClassName2Id("DWLanguage");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_DWLanguageId;
        }

        [DebuggerHidden]
        public static void add_Languages([In] XmlNode _xmlParentNode)
        {
            if (DWLanguageCoCHelper.add_LanguagesList.Count <= 0)
            {
                if (DWLanguageCoCHelper.add_LanguagesReplacement != null)
                {
                    DWLanguageCoCHelper.add_LanguagesReplacement(_xmlParentNode);
                }
                else
                {
                    add_LanguagesBody(_xmlParentNode);
                }
            }
            else
            {
                try
                {
                    if (getAddLanguagesCallStack() == null)
                    {
                        setAddLanguagesCallStack(new Stack<int>());
                    }
                    getAddLanguagesCallStack().Push(0);
                    DWLanguageCoCHelper.invokeNextAdd_Languages(null, _xmlParentNode);
                }
                finally
                {
                    getAddLanguagesCallStack().Pop();
                    if (getAddLanguagesCallStack().Count <= 0)
                    {
                        setAddLanguagesCallStack(null);
                    }
                }
            }
        }

        public static void add_LanguagesBody([In] XmlNode _xmlParentNode)
        {
            bool flag = false;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWLanguage.xpp", "Dynamics.AX.Application.DWLanguage::add_Languages", 18);
                flag = ManagedSessionState.EnterPublisherScope("class:DWLanguage.add_Languages", 0x356772aa, "Dynamicweb");
                if ((addLanguagesPreHandler != null) || (addLanguagesPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (addLanguagesPreHandler != null)
                    {
                        args.addArg("_xmlParentNode", _xmlParentNode);
                        addLanguagesPreHandler(args);
                        _xmlParentNode = (XmlNode)args.getArg("_xmlParentNode");
                    }
                }
                XmlNode _xmlTableNode = null;
                DWParameters _DWParameters = DWParameters.find();
                _xmlTableNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                DWXmlHelper.addAttribute(_xmlTableNode, "tableName", "EcomLanguages");
                _xmlTableNode = DWXmlHelper.addElement(_xmlTableNode, "item", "", "", "");
                DWXmlHelper.addAttribute(_xmlTableNode, "table", "EcomLanguages");
                DWXmlHelper.add_Field(_xmlTableNode, "LanguageId"           , _DWParameters.DefaultLanguageId);
                DWXmlHelper.add_Field(_xmlTableNode, "LanguageCode2"        , _DWParameters.DefaultLanguageCountryCode);
                DWXmlHelper.add_Field(_xmlTableNode, "LanguageNativeName"   , _DWParameters.DefaultLanguageDescription);
                DWXmlHelper.add_Field(_xmlTableNode, "LanguageName"         , _DWParameters.DefaultLanguageDescription);
                if (addLanguagesPostHandler != null)
                {
                    args.setArg("_xmlParentNode", _xmlParentNode);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    addLanguagesPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWLanguage.xpp", "Dynamics.AX.Application.DWLanguage::add_Languages", 18);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWLanguage.add_Languages", 0x356772aa, "Dynamicweb");
                }
            }
        }

        [SpecialName]
        public static Stack<int> getAddLanguagesCallStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setAddLanguagesCallStack(Stack<int> stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value, 2), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWLanguage), this);
            }
        }

        public class DWLanguageCoCHelper
        {
            public static Add_LanguagesHandler add_LanguagesReplacement;
            public static List<Add_LanguagesHandler> add_LanguagesList = new List<Add_LanguagesHandler>();

            [DebuggerHidden]
            public static void invokeNextAdd_Languages(DWLanguage instance, XmlNode arg0)
            {
                Stack<int> stack = DWLanguage.getAddLanguagesCallStack();
                Stack<int> stack2 = stack;
                if (((stack != null) && (add_LanguagesList != null)) && (stack2.Count != 0))
                {
                    int index;
                    if ((index = stack2.Peek()) < add_LanguagesList.Count)
                    {
                        Add_LanguagesHandler next = add_LanguagesList[index];
                        XmlNode nextNode = arg0;
                        Stack<int> stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(index + 1);
                        next(nextNode);
                    }
                    else
                        if (add_LanguagesReplacement != null)
                        {
                            add_LanguagesReplacement(arg0);
                        }
                        else
                        {
                            DWLanguage.add_LanguagesBody(arg0);
                        }
                }
                else
                    if (add_LanguagesReplacement != null)
                    {
                        add_LanguagesReplacement(arg0);
                    }
                    else
                    {
                        DWLanguage.add_LanguagesBody(arg0);
                    }
            }
        }
    #region Delegates
        public delegate void Add_LanguagesHandler(XmlNode p0);
    #endregion
    }
}

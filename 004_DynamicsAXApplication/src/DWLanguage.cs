using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DWLanguage : XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWLanguageId;
        [EditorBrowsableAttribute(EditorBrowsableState.Never), DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value.ToInt64(), 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value.ToInt64(), 1), value);
            }
        }
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __k_method_DWLanguage_add_LanguagesPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __k_method_DWLanguage_add_LanguagesPost;
        [DebuggerHidden]
        public DWLanguage()
            : base()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWLanguage()
        {
            try
            {
                __k_DWLanguageId = PredefinedFunctions.ClassName2Id("DWLanguage");
            }
            catch (System.Exception _udfException)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _udfException);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        public override int handle()
        {
            return __k_DWLanguageId;
        }

        public delegate void add_LanguagesP0N(XmlNode _xmlParentNode);
        public class DWLanguageCoCHelper
        {
            public static List<add_LanguagesP0N> add_LanguagesList = new List<add_LanguagesP0N>();

            [DebuggerHidden]
            public static void add_Languages_P0N(DWLanguage instance, XmlNode arg0)
            {
                Stack<int> inCallStack = Dynamics.AX.Application.DWLanguage.__k_callStack;
                Stack<int> vars = inCallStack;
                if (inCallStack != null && add_LanguagesList != null && vars.Count != 0)
                {
                    int cocCnt;
                    if ((cocCnt = vars.Peek()) < add_LanguagesList.Count)
                    {
                        add_LanguagesP0N handler = add_LanguagesList[cocCnt];
                        XmlNode p0 = arg0;
                        Stack<int> stack = vars;
                        stack.Pop();
                        stack.Push(cocCnt + 1);
                        handler(p0);
                        return;
                    }
                }

                Dynamics.AX.Application.DWLanguage.add_Languages_P0N(arg0);
            }
        }

        public static void add_Languages_P0N([In()] XmlNode  _xmlParentNode)
        {
            __InitStaticFields();
            XppPrePostArgs __tmpPrePostArgsAccessLocal_37=default(XppPrePostArgs);try{Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWLanguage.xpp","Dynamics.AX.Application.DWLanguage::add_Languages",18u);if((object)__k_method_DWLanguage_add_LanguagesPre!=null||(object)__k_method_DWLanguage_add_LanguagesPost!=null)
                {
                    __tmpPrePostArgsAccessLocal_37=new XppPrePostArgs(null);if((object)__k_method_DWLanguage_add_LanguagesPre!=null)
                    {
                        __tmpPrePostArgsAccessLocal_37.addArg("_xmlParentNode",_xmlParentNode);__k_method_DWLanguage_add_LanguagesPre(__tmpPrePostArgsAccessLocal_37);_xmlParentNode=(XmlNode)(__tmpPrePostArgsAccessLocal_37.getArg("_xmlParentNode"));
                    }
                }XmlNode  xmlNode=null;
                DWParameters  dWParameters=DWParameters.find();
                xmlNode=DWXmlHelper.addElement(_xmlParentNode,"table","","","");
                DWXmlHelper.addAttribute(xmlNode,"tableName","EcomLanguages");
                xmlNode=DWXmlHelper.addElement(xmlNode,"item","","","");
                DWXmlHelper.addAttribute(xmlNode,"table","EcomLanguages");
                DWXmlHelper.add_Field(xmlNode,"LanguageId",dWParameters.DefaultLanguageId);
                DWXmlHelper.add_Field(xmlNode,"LanguageCode2",dWParameters.DefaultLanguageCountryCode);
                DWXmlHelper.add_Field(xmlNode,"LanguageNativeName",dWParameters.DefaultLanguageDescription);
                DWXmlHelper.add_Field(xmlNode,"LanguageName",dWParameters.DefaultLanguageDescription);
                if((object)__k_method_DWLanguage_add_LanguagesPost!=null)
                {
                    __tmpPrePostArgsAccessLocal_37.setArg("_xmlParentNode",_xmlParentNode);__tmpPrePostArgsAccessLocal_37.setCalledWhen(XppEventHandlerCalledWhen.Post);__k_method_DWLanguage_add_LanguagesPost(__tmpPrePostArgsAccessLocal_37);_xmlParentNode=(XmlNode)(__tmpPrePostArgsAccessLocal_37.getArg("_xmlParentNode"));
                }}finally{Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWLanguage.xpp","Dynamics.AX.Application.DWLanguage::add_Languages",18u);}
        }
        [DebuggerHidden]
        public static void add_Languages([In()] XmlNode   _xmlParentNode)
        {
            try
            {
                if (Dynamics.AX.Application.DWLanguage.__k_callStack == null)
                {
                    Dynamics.AX.Application.DWLanguage.__k_callStack = new Stack<int>();
                }
                Dynamics.AX.Application.DWLanguage.__k_callStack.Push(0);
                Dynamics.AX.Application.DWLanguage.DWLanguageCoCHelper.add_Languages_P0N(null, _xmlParentNode);
            }
            finally
            {
                Dynamics.AX.Application.DWLanguage.__k_callStack.Pop();
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWLanguage),this);
            }
        }
        public static Stack<int> __k_callStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWLanguage).TypeHandle.Value.ToInt64(), 2), value);
            }
        }
    }
}

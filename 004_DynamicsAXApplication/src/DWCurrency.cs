using System;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerType(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    public class DWCurrency : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWCurrencyId;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate add_Currencies_Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate add_Currencies_Post;

        public static System.Collections.Generic.Stack<int> ____recursionDepth_add_Currencies
        {
            get
            {
                __InitStaticFields();
                System.Type runtimeTypeHandle = typeof(DWCurrency);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 2);
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(key);
            }
            set
            {
                __InitStaticFields();
                System.Type runtimeTypeHandle = typeof(DWCurrency);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 2);
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(key, value);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public DWCurrency()
            : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWCurrency()
        {
            try
            {
                __k_DWCurrencyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DWCurrency");
                return;
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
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
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                System.Type runtimeTypeHandle = typeof(DWCurrency);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 1);
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(key));
            }
            set
            {
                System.Type runtimeTypeHandle = typeof(DWCurrency);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 1);
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(key, value);
            }
        }

        public override int handle()
        {
            return __k_DWCurrencyId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void add_Currencies([System.Runtime.InteropServices.In] XmlNode _xmlParentNode)
        {
            if (____recursionDepth_add_Currencies == null)
            {
                ____recursionDepth_add_Currencies = new System.Collections.Generic.Stack<int>();
            }
            ____recursionDepth_add_Currencies.Push(0);
            try
            {
                DWCurrency.DWCurrencyCoCHelper.add_Currencies(null, _xmlParentNode);
            }
            finally
            {
                System.Collections.Generic.Stack<int> ___recursionDepth_add_Currencies;
                ___recursionDepth_add_Currencies = ____recursionDepth_add_Currencies;
                ___recursionDepth_add_Currencies.Pop();
            }
        }

        #region XPO class static method add_Currencies
        public static void add_CurrenciesCoC([System.Runtime.InteropServices.In] XmlNode _xmlParentNode)
        {
            __InitStaticFields();

            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs preCtx = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                #region Source code tracing

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWCurrency.xpp", "Dynamics.AX.Application.DWCurrency::add_Currencies", 20U);

                #endregion

                {
                    if (add_Currencies_Pre != null || add_Currencies_Post != null)
                    {
                        preCtx = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                        {
                            if (add_Currencies_Pre != null)
                            {
                                preCtx.addArg("_xmlParentNode", _xmlParentNode);
                                add_Currencies_Pre(preCtx);
                                _xmlParentNode = (XmlNode)preCtx.getArg("_xmlParentNode");
                            }
                        }
                    }
                }

                XmlNode xmlItemNode = null;

                XmlNode xmlTableNode = null;

                System.String countryCode = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated((string)SystemParameters.find().getFieldValue("SystemCurrencyCode"), "CurrencyCode");

                xmlTableNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");

                DWXmlHelper.addAttribute(xmlTableNode, "tableName", "EcomCurrencies");

                xmlItemNode = DWXmlHelper.addElement(xmlTableNode, "item", "", "", "");

                DWXmlHelper.addAttribute(xmlItemNode, "table", "EcomCurrencies");

                DWXmlHelper.add_Field(xmlItemNode, "CurrencyCode", countryCode);

                DWXmlHelper.add_Field(xmlItemNode, "CurrencyName", Currency.findCurrencyCodeISO(countryCode).Txt);

                DWXmlHelper.add_Field(xmlItemNode, "CurrencyLanguageId", DWParameters.find().DefaultLanguageId);

                DWXmlHelper.add_Field(xmlItemNode, "CurrencySymbol", Currency.findCurrencyCodeISO(countryCode).Symbol);

                DWXmlHelper.add_Field(xmlItemNode, "CurrencyRate", "100");

                {
                    if (add_Currencies_Post != null)
                    {
                        preCtx.setArg("_xmlParentNode", _xmlParentNode);
                        preCtx.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        add_Currencies_Post(preCtx);
                        _xmlParentNode = (XmlNode)preCtx.getArg("_xmlParentNode");
                    }
                }
            }
            finally
            {
                #region Source code tracing

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWCurrency.xpp", "Dynamics.AX.Application.DWCurrency::add_Currencies", 20U);

                #endregion
            }
        }

        #endregion

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWCurrency), this);
            }
        }

        public class DWCurrencyCoCHelper
        {
            public static System.Collections.Generic.List<AddCurrenciesHandler> add_CurrenciesList = new System.Collections.Generic.List<AddCurrenciesHandler> { };

            [System.Diagnostics.DebuggerHidden]
            public static void add_Currencies(DWCurrency instance, XmlNode arg0)
            {
                System.Collections.Generic.Stack<int> ____recursionDepth_add_Currencies;
                ____recursionDepth_add_Currencies = DWCurrency.____recursionDepth_add_Currencies;
                if ((____recursionDepth_add_Currencies != null) && (add_CurrenciesList != null) && (____recursionDepth_add_Currencies.Count != 0))
                {
                    int numB = ____recursionDepth_add_Currencies.Peek();
                    if (numB < add_CurrenciesList.Count)
                    {
                        AddCurrenciesHandler __handler_0 = add_CurrenciesList[numB];
                        XmlNode p0 = arg0;
                        ____recursionDepth_add_Currencies.Pop();
                        ____recursionDepth_add_Currencies.Push(numB + 1);
                        __handler_0(p0);
                        return;
                    }
                }

                DWCurrency.add_CurrenciesCoC(arg0);
            }
        }

        public delegate void AddCurrenciesHandler(XmlNode p0);
    }
}

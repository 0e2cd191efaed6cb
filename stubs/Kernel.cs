// Stand-in for the ERP runtime (X++ kernel): attributes, event args, session statics, traces and exceptions.
using System;
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum CompilerElementType { Class, Table, Query, View, DataEntityView, DataEntityType = DataEntityView, Form, xForm = Form, Map, Enum, Edt, TABLE = Table, ECLASS = Class }

    /// <summary>Marks a method the compiler made for an X++ optional parameter.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class OptionalParameterGeneratedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType type) { }
        public CompilerTypeAttribute(CompilerElementType type, string name) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ExtensionOfAttribute : Attribute
    {
        public ExtensionOfAttribute(params object[] args) { }
    }

    public enum NoYes { No = 0, Yes = 1 }

    public enum XppEventHandlerCalledWhen { Pre = 0, Post = 1, BeforeEvent = 0, AfterEvent = 1 }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    /// <summary>Arguments handed to pre/post event handlers of an X++ method.</summary>
    public class XppPrePostArgs : XppObjectBase
    {
        private readonly object self;
        private readonly List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
        private object returnValue;
        private XppEventHandlerCalledWhen calledWhen = XppEventHandlerCalledWhen.Pre;

        public XppPrePostArgs(object _this) { self = _this; }

        public object getThis() { return self; }

        public void addArg(string name, object value) { args.Add(new KeyValuePair<string, object>(name, value)); }

        public object getArg(string name)
        {
            foreach (var pair in args)
            {
                if (string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)) return pair.Value;
            }
            return null;
        }

        public void setArg(string name, object value)
        {
            for (int i = 0; i < args.Count; i++)
            {
                if (string.Equals(args[i].Key, name, StringComparison.OrdinalIgnoreCase))
                {
                    args[i] = new KeyValuePair<string, object>(name, value);
                    return;
                }
            }
            addArg(name, value);
        }

        public string name() { return args.Count > 0 ? args[0].Key : ""; }

        public void setCalledWhen(XppEventHandlerCalledWhen when) { calledWhen = when; }

        public XppEventHandlerCalledWhen getCalledWhen() { return calledWhen; }

        public void setReturnValue(object value) { returnValue = value; }

        public object getReturnValue() { return returnValue; }
    }

    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string scope, int id, string model) { return false; }

        public static void LeavePublisherScope(string scope, int id, string model) { }

        public static bool EnterPublisherScope(string scope, uint id, string model) { return false; }

        public static void LeavePublisherScope(string scope, uint id, string model) { }
    }

    /// <summary>Holds the static variables of X++ classes per session; the stand-in has one session.</summary>
    public static class XppSessionStaticVariableHelper
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetKey(long typeHandle, long index) { return typeHandle + ":" + index; }

        public static object GetObjectInSession(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public static void SetObjectInSession(string key, object value) { values[key] = value; }

        public static void Clear() { values.Clear(); }
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object instance) { return null; }
    }

    /// <summary>The exception an X++ throw raises; the value is the X++ Exception enum.</summary>
    public class XppException : Exception
    {
        public int Value { get; }

        public XppException(int value) : base("X++ exception " + value) { Value = value; }
    }

    /// <summary>The X++ Exception enum.</summary>
    public enum XppExceptionType { Info = 0, Warning = 1, Deadlock = 2, Error = 3, Internal = 4, Break = 5, DDEerror = 6, Sequence = 7, Numeric = 8, CLRError = 9, CodeAccessSecurity = 10, UpdateConflict = 12, UpdateConflictNotRecovered = 13, DuplicateKeyException = 14, DuplicateKeyExceptionNotRecovered = 15, PassClrObjectAcrossTiers = 16, Timeout = 17, TransientSqlConnectionError = 18 }

    /// <summary>X++ throw: raises the exception; its declared result lets compiled code write 'throw XppExceptions.Throw(..)'.</summary>
    public static class XppExceptions
    {
        public static Exception Throw(int exception) { throw new XppException(exception); }

        public static Exception Throw(object exception) { throw new XppException(Convert.ToInt32(exception)); }
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        /// <summary>
        /// Both trace methods have empty bodies, so no method-enter or method-exit event is ever
        /// written here, whereas the runtime's versions write an X++ execution trace event for each
        /// call.
        /// </summary>
        public static void WriteEventXppMethodEnter(string source, string method, uint line) { }

        public static void WriteEventXppMethodExit(string source, string method, uint line) { }
    }
}

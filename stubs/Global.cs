// Stand-in for the ERP runtime: the X++ Global class (infolog messages kept for the host, which prints
// them), DateTimeUtil, DictField and Args.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public static class Global
    {
        private static readonly Dictionary<string, int> configurationKeyIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The id of a configuration key by name; the stand-in numbers names as it meets them.</summary>
        public static int configurationKeyName2Id(string _name)
        {
            lock (configurationKeyIds)
            {
                int id;
                if (!configurationKeyIds.TryGetValue(_name, out id)) configurationKeyIds[_name] = id = configurationKeyIds.Count + 1;
                return id;
            }
        }

        /// <summary>Whether a configuration key is on: the stand-in's installation has every key it knows turned on.</summary>
        public static bool isConfigurationkeyEnabled(int _configurationKeyId) { return _configurationKeyId != 0; }

        /// <summary>The infolog: every message of this session, in order, as "Type: text".</summary>
        public static readonly List<string> Infolog = new List<string>();

        private static XppExceptionType Add(XppExceptionType _type, string _text)
        {
            Infolog.Add(_type + ": " + _text);
            return _type;
        }

        public static XppExceptionType info(string _text) { return Add(XppExceptionType.Info, _text); }

        public static XppExceptionType warning(string _text) { return Add(XppExceptionType.Warning, _text); }

        public static XppExceptionType error(string _text) { return Add(XppExceptionType.Error, _text); }

        /// <summary>Posts a warning and returns false, the result of a failed check.</summary>
        public static bool checkFailed(string _text)
        {
            warning(_text);
            return false;
        }

        /// <summary>X++ nullValueBaseType: the null value of a base type.</summary>
        public static object nullValueBaseType(Types _type)
        {
            switch (_type)
            {
                case Types.String: case Types.RString: case Types.VarString: return "";
                case Types.Integer: case Types.Enum: return 0;
                case Types.Int64: return 0L;
                case Types.Real: return 0m;
                case Types.Date: return default(Date);
                case Types.UtcDateTime: return default(utcdatetime);
                case Types.Guid: return Guid.Empty;
                default: return null;
            }
        }

        /// <summary>The enum value's integer as a string.</summary>
        public static string enum2Value(object _value) { return CastHelper.ObjectToInt(_value).ToString(System.Globalization.CultureInfo.InvariantCulture); }

        public static double real2double(decimal _value) { return (double)_value; }

        public static Date dateNull() { return default(Date); }

        /// <summary>X++ strSplit: the parts of a text between the delimiter characters.</summary>
        public static List strSplit(string _text, string _delimiters)
        {
            var list = new List();
            list.Values.AddRange((_text ?? "").Split((_delimiters ?? "").ToCharArray()));
            return list;
        }
    }

    public static class DateTimeUtil
    {
        public static utcdatetime utcNow() { return new utcdatetime(DateTime.UtcNow); }

        public static utcdatetime minValue() { return new utcdatetime(new DateTime(1900, 1, 1, 0, 0, 1, DateTimeKind.Utc)); }

        public static utcdatetime maxValue() { return new utcdatetime(utcdatetime.MaxValue); }

        public static string toStr(utcdatetime _value) { return _value.ToString(); }

        /// <summary>The user's time zone: the stand-in's one session runs in UTC (0).</summary>
        public static int getUserPreferredTimeZone() { return 0; }

        public static Date getToday(int _timeZone) { return new Date(DateTime.UtcNow.Date); }

        /// <summary>The session's system date; the stand-in's is today.</summary>
        public static Date getSystemDate(int _timeZone) { return getToday(_timeZone); }
    }

    /// <summary>A field of the data dictionary; its base type comes from the table class property.</summary>
    public class DictField : XppObjectBase
    {
        private readonly int tableId;
        private readonly int fieldId;

        public DictField(int _tableId, int _fieldId)
        {
            tableId = _tableId;
            fieldId = _fieldId;
        }

        public Types baseType() { return XppMetadata.BaseType(XppMetadata.FieldType(tableId, fieldId)); }

        public string name() { return XppMetadata.FieldName(tableId, fieldId); }

        /// <summary>The field's label; the stand-in's data dictionary holds no field labels, so it is the name.</summary>
        public string label() { return name(); }
    }

    /// <summary>The application's table-dictionary class over the kernel's DictTable.</summary>
    public class SysDictTable : DictTable
    {
        public SysDictTable(int _tableId) : base(_tableId) { }
    }

    /// <summary>The kernel's Args: the name of the object to run and the object handed to it.</summary>
    public class xArgs : XppObjectBase
    {
        private string argsName = "";
        private object argsObject;

        public string name() { return argsName; }

        public string name(string _name) { argsName = _name; return argsName; }

        public object @object() { return argsObject; }

        public object @object(object _object) { argsObject = _object; return argsObject; }
    }

    /// <summary>X++ Args: the values handed to a new object.</summary>
    public class Args : xArgs
    {
        public readonly List<object> Values = new List<object>();

        public Args() { }

        public Args(object _name, object _value)
        {
            Values.Add(_value);
        }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class ReflectionCallHelper
    {
        // Form initialization is traced by the kernel; the stand-in keeps no trace.
        public static void TrackFormInitializationMethodStarted(string _method, global::Dynamics.AX.Application.xFormRun _formRun) { }

        public static void TrackFormInitializationMethodEnded(string _method, global::Dynamics.AX.Application.xFormRun _formRun) { }

        public static IDisposable DisposableInitExtDesignETWEvent() { return new global::Dynamics.AX.Application.FormTraceScope(); }

        /// <summary>X++ 'new QueryRun(query)' as compiled code makes it.</summary>
        public static object MakeNewQueryRunObj(string _name, object _args)
        {
            var args = (global::Dynamics.AX.Application.Args)_args;
            return new global::Dynamics.AX.Application.QueryRun((global::Dynamics.AX.Application.Query)args.Values[0]);
        }
    }
}

// Stand-in for the ERP runtime (X++ kernel): the predefined X++ functions, casts and comparisons that
// compiled X++ calls, labels read from the label file that ships with the connector, and try/tts state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class PredefinedFunctions
    {
        private static int tryBlockLevel;
        private static int retryCount;

        public static int ClassName2Id(string _name) { return XppMetadata.ClassId(_name); }

        /// <summary>The table's id, or 0 when no table class has that name.</summary>
        public static int Tablename2id(string _name)
        {
            Type table = XppMetadata.FindType(_name);
            return table != null && typeof(Common).IsAssignableFrom(table) ? XppMetadata.TableId(_name) : 0;
        }

        /// <summary>The field's id, or 0 when the table has no field of that name (system fields are known).</summary>
        public static int Fieldname2id(int _tableId, string _name) { return XppMetadata.FieldIdIfKnown(_tableId, _name); }

        public static int Indexname2id(int _tableId, string _name) { return XppMetadata.IndexId(_tableId, _name); }

        public static string Fieldid2name(int _tableId, int _fieldId, int _arrayIndex) { return XppMetadata.FieldName(_tableId, _fieldId); }

        public static string Tableid2name(int _tableId) { return XppMetadata.TableName(_tableId); }

        public static string Tableid2pname(int _tableId) { return XppMetadata.TableName(_tableId); }

        public static string GetNullString() { return ""; }

        public static utcdatetime GetNullDateTime() { return default(utcdatetime); }

        /// <summary>X++ substr: one-based start, length clipped to the string.</summary>
        public static string Substr(string _text, int _start, int _length)
        {
            _text = _text ?? "";
            int start = System.Math.Max(_start - 1, 0);
            if (start >= _text.Length || _length <= 0) return "";
            return _text.Substring(start, System.Math.Min(_length, _text.Length - start));
        }

        public static int Strlen(string _text) { return (_text ?? "").Length; }

        /// <summary>X++ strScan: the one-based position of _find in _number characters of _text from _start, or 0.</summary>
        public static int StrScan(string _text, string _find, int _start, int _number)
        {
            int index = Substr(_text, _start, _number).IndexOf(_find ?? "", StringComparison.Ordinal);
            return index < 0 ? 0 : index + System.Math.Max(_start, 1);
        }

        /// <summary>X++ conPeek: the container's element at a one-based position, or null past its end.</summary>
        public static object qpeek(object[] _container, int _position)
        {
            return _container != null && _position >= 1 && _position <= _container.Length ? _container[_position - 1] : null;
        }

        public static object qpeek(object _container, int _position) { return qpeek(_container as object[], _position); }

        /// <summary>X++ conFind: the one-based position of the first element equal to the (first) value sought, or 0.</summary>
        public static int qfind(object _container, object[] _values)
        {
            object[] container = _container as object[] ?? new object[0];
            object value = qpeek(_values, 1);
            for (int i = 0; i < container.Length; i++)
            {
                if (XppCompare.Compare(container[i], value) == 0) return i + 1;
            }
            return 0;
        }

        /// <summary>X++ conDel: the container without _number elements from the one-based position _start.</summary>
        public static object[] qdel(object _container, int _start, int _number)
        {
            var list = new List<object>(_container as object[] ?? new object[0]);
            int start = System.Math.Max(_start - 1, 0);
            if (start < list.Count) list.RemoveRange(start, System.Math.Min(_number, list.Count - start));
            return list.ToArray();
        }

        /// <summary>X++ conLen: the number of elements of a container.</summary>
        public static int qlen(object _container) { return (_container as object[] ?? new object[0]).Length; }

        /// <summary>X++ strDel: the text without _number characters from the one-based position _start.</summary>
        public static string delstr(string _text, int _start, int _number)
        {
            _text = _text ?? "";
            int start = System.Math.Max(_start - 1, 0);
            if (start >= _text.Length || _number <= 0) return _text;
            return _text.Remove(start, System.Math.Min(_number, _text.Length - start));
        }

        public static object[] ContainerPack(params object[] _values) { return _values; }

        /// <summary>Writes a value, or the elements of a container, into the container from a zero-based index on.</summary>
        public static object[] AddToContainer(object _value, int _index, object[] _container)
        {
            object[] values = _value as object[] ?? new[] { _value };
            Array.Copy(values, 0, _container, _index, values.Length);
            return _container;
        }

        public static string Strupr(string _text) { return (_text ?? "").ToUpperInvariant(); }

        public static string Strlwr(string _text) { return (_text ?? "").ToLowerInvariant(); }

        /// <summary>X++ str2Guid: the guid a text holds, braces or not, or the empty guid.</summary>
        public static Guid str2guid(string _text)
        {
            Guid value;
            return Guid.TryParse((_text ?? "").Trim(), out value) ? value : Guid.Empty;
        }

        /// <summary>X++ str2Num: the number a text starts with, or 0.</summary>
        public static decimal Str2Num(string _text)
        {
            Match number = Regex.Match(_text ?? "", @"^\s*[-+]?\d*\.?\d+");
            return number.Success ? decimal.Parse(number.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : 0m;
        }

        public static Date Mkdate(int _day, int _month, int _year) { return new Date(new DateTime(_year, _month, _day)); }

        /// <summary>X++ str2Int: the integer a text starts with, or 0.</summary>
        public static int str2int(string _text)
        {
            Match number = Regex.Match(_text ?? "", @"^\s*[-+]?\d+");
            return number.Success ? int.Parse(number.Value, NumberStyles.Integer, CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>X++ decRound: rounded to the decimals, halves away from zero.</summary>
        public static decimal Decround(decimal _value, int _decimals) { return System.Math.Round(_value, _decimals, MidpointRounding.AwayFromZero); }

        /// <summary>The order-by fields of a select statement, per buffer.</summary>
        public static Dictionary<Common, FieldList> GetFieldQCollection() { return new Dictionary<Common, FieldList>(); }

        /// <summary>Adds an order-by field of a buffer at its position (the array index of array fields is not kept).</summary>
        public static void AddFieldQ(Dictionary<Common, FieldList> _fields, Common _buffer, int _tableId, int _fieldId, int _arrayIndex, int _position)
        {
            FieldList list;
            if (!_fields.TryGetValue(_buffer, out list)) _fields[_buffer] = list = new FieldList();
            list.FieldIds.Insert(System.Math.Min(_position, list.FieldIds.Count), _fieldId);
        }

        /// <summary>Orders each buffer's select by its fields.</summary>
        public static void OrderQ(Dictionary<Common, FieldList> _fields)
        {
            foreach (var pair in _fields) pair.Key.Order(pair.Value);
        }

        public static Date systemdateget() { return new Date(DateTime.UtcNow.Date); }

        /// <summary>X++ strFmt: %1..%9 replaced by the arguments as strings.</summary>
        public static string strfmt(string _format, params object[] _args)
        {
            return Regex.Replace(_format ?? "", "%([1-9])", m =>
            {
                int index = m.Groups[1].Value[0] - '1';
                return index < _args.Length ? CastHelper.ObjectToString(_args[index]) : m.Value;
            });
        }

        public static string int2str(int _value) { return _value.ToString(CultureInfo.InvariantCulture); }

        public static string int642str(long _value) { return _value.ToString(CultureInfo.InvariantCulture); }

        public static string Guid2Str(Guid _value) { return _value.ToString("B").ToUpperInvariant(); }

        public static string ObjectToString(object _value) { return CastHelper.ObjectToString(_value); }

        public static Types Typeof(object _value)
        {
            return _value == null ? Types.AnyType : XppMetadata.BaseType(_value.GetType());
        }

        public static binNode newBinNode(exprNode _left, exprNode _right, int _op) { return new binNode(_left, _right, _op); }

        public static fieldExpr newFieldExpr(Common _buffer, int _fieldId) { return new fieldExpr(_buffer, _fieldId); }

        public static notNode newNotNode(exprNode _operand) { return new notNode(_operand); }

        public static void Where(exprNode _where, Common _buffer) { _buffer.SetWhere(_where); }

        public static void Flush(int _tableId) { }

        public static void ttsbegin() { TableStore.TtsBegin(); }

        public static void ttscommit() { TableStore.TtsCommit(); }

        public static void ttsabort() { TableStore.TtsAbort(); }

        /// <summary>Opens an X++ try scope; the answer is the transaction level, and a nonzero one makes the catch rethrow.</summary>
        public static int TryStart(out IntPtr _handle)
        {
            _handle = IntPtr.Zero;
            return TableStore.TtsLevel;
        }

        public static void delprefix(IntPtr _handle) { }

        public static void EnterTryBlock() { tryBlockLevel++; }

        public static int TryBlockLevelCount() { return tryBlockLevel; }

        public static void SetTryBlockLevelCount(int _level) { tryBlockLevel = _level; }

        public static int SwapOutRetryCount()
        {
            int count = retryCount;
            retryCount = 0;
            return count;
        }

        public static void ReplaceRetryCount(int _count) { retryCount = _count; }
    }

    public static class CastHelper
    {
        public static bool ToBoolean(object _value)
        {
            if (_value == null) return false;
            if (_value is bool) return (bool)_value;
            if (_value is string) return ((string)_value).Length > 0;
            if (_value is utcdatetime) return !((utcdatetime)_value).IsNull;
            if (_value is Date) return !((Date)_value).IsNull;
            if (_value is Guid) return (Guid)_value != Guid.Empty;
            // A table buffer tests true when it holds a record.
            if (_value is Common) return ((Common)_value).RecId != 0;
            if (_value is Enum || _value is IConvertible) return Convert.ToDecimal(_value is Enum ? Convert.ToInt64(_value) : _value, CultureInfo.InvariantCulture) != 0;
            return true;
        }

        public static int ObjectToInt(object _value) { return _value == null ? 0 : Convert.ToInt32(_value is Enum ? Convert.ToInt64(_value) : _value, CultureInfo.InvariantCulture); }

        public static long ObjectToInt64(object _value) { return _value == null ? 0 : Convert.ToInt64(_value, CultureInfo.InvariantCulture); }

        public static decimal ObjectToReal(object _value) { return _value == null ? 0 : Convert.ToDecimal(_value, CultureInfo.InvariantCulture); }

        public static Guid ObjectToGuid(object _value) { return _value == null ? Guid.Empty : (Guid)_value; }

        public static utcdatetime ObjectToDateTime(object _value) { return _value == null ? default(utcdatetime) : (utcdatetime)XppMetadata.Convert(_value, typeof(utcdatetime)); }

        public static Date ObjectToDate(object _value) { return _value == null ? default(Date) : (Date)XppMetadata.Convert(_value, typeof(Date)); }

        public static Common ObjectToCommon(object _value) { return _value as Common; }

        public static object[] ObjectToContainer(object _value) { return _value as object[]; }

        public static string ObjectToString(object _value)
        {
            if (_value == null) return "";
            // A guid is written as X++ writes it: upper case, in braces.
            if (_value is Guid) return PredefinedFunctions.Guid2Str((Guid)_value);
            if (_value is decimal) return ((decimal)_value).ToString(CultureInfo.InvariantCulture);
            if (_value is double) return ((double)_value).ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(_value, CultureInfo.InvariantCulture);
        }

        public static string ToNullableString(object _value) { return _value == null ? null : ObjectToString(_value); }

        public static int? ToNullableInt(object _value) { return _value == null ? (int?)null : ObjectToInt(_value); }

        public static Guid? ToNullableGuid(object _value) { return _value == null ? (Guid?)null : ObjectToGuid(_value); }

        public static utcdatetime? ToNullableUtcDateTime(object _value) { return _value == null ? (utcdatetime?)null : ObjectToDateTime(_value); }

        public static DateTime DateToSysDateTime(Date _date) { return _date.Value; }

        public static utcdatetime SysDateTimeToUtcdatetime(DateTime _value) { return new utcdatetime(_value); }

        public static DateTime utcdatetimeToSysDateTime(utcdatetime _value) { return _value.Value; }
    }

    public static class ContainerHelper
    {
        public static object[] connull => new object[0];
    }

    public static class PlusHelper
    {
        public static string Plus(string _left, string _right) { return (_left ?? "") + (_right ?? ""); }

        /// <summary>X++ + on containers: the elements of both, in order (a value that is no container counts as one).</summary>
        public static object[] Plus(object[] _left, object _right)
        {
            return (_left ?? new object[0]).Concat(_right as object[] ?? new[] { _right }).ToArray();
        }

        /// <summary>X++ + on untyped values: strings concatenate, numbers add.</summary>
        public static object Plus(object _left, object _right)
        {
            if (_left is string || _right is string) return CastHelper.ObjectToString(_left) + CastHelper.ObjectToString(_right);
            return CastHelper.ObjectToReal(_left) + CastHelper.ObjectToReal(_right);
        }
    }

    public static class MinusHelper
    {
        public static object Minus(object _left, object _right) { return CastHelper.ObjectToReal(_left) - CastHelper.ObjectToReal(_right); }
    }

    public static class EqualHelper
    {
        public static bool Equal(object _left, object _right)
        {
            if (_left is XppObjectBase || _right is XppObjectBase) return ReferenceEquals(_left, _right);
            return XppCompare.AreEqual(_left, _right);
        }
    }

    public static class LessThanHelper
    {
        public static bool LessThan(object _left, object _right) { return XppCompare.Compare(_left, _right) < 0; }
    }

    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object _value) { return CastHelper.ToBoolean(_value); }
    }

    public static class EdtHelper
    {
        private static readonly Dictionary<string, int> stringSizes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "CurrencyCode", 3 }, { "Name", 60 }
        };

        /// <summary>Cuts a string to the size of its extended data type, where the stand-in knows one.</summary>
        public static string GetEdtStringTruncated(string _value, string _edtName)
        {
            int size;
            return stringSizes.TryGetValue(_edtName, out size) ? PredefinedFunctions.Substr(_value, 1, size) : (_value ?? "");
        }

        /// <summary>The part of _value that still fits the type's size after _existing.</summary>
        public static string GetEdtStringConcatenated(string _value, string _edtName, string _existing)
        {
            int size;
            if (!stringSizes.TryGetValue(_edtName, out size)) return _value ?? "";
            return PredefinedFunctions.Substr(_value, 1, size - (_existing ?? "").Length);
        }
    }

    public static class CLRInterop
    {
        public static Exception LastException { get; private set; }

        public static void setCLRException(Exception _exception) { LastException = _exception; }
    }

    /// <summary>Labels from the label file beside the program (labels.txt: lines 'file:id=text').</summary>
    public static class LabelHelper
    {
        private static Dictionary<string, string> labels;

        public static string GetLabel(string _file, string _id)
        {
            if (labels == null)
            {
                labels = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string path = Path.Combine(AppContext.BaseDirectory, "labels.txt");
                foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && !line.StartsWith("#")) labels[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
            string text;
            string key = _file + ":" + _id.TrimStart('@');
            return labels.TryGetValue(key, out text) ? text : "@" + _file + ":" + _id.TrimStart('@');
        }
    }
}

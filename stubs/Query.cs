// Stand-in for the ERP runtime: X++ queries (Query, QueryBuildDataSource, QueryBuildRange, QueryRun,
// SysQuery) run over the in-memory TableStore, with range values parsed and evaluated as the kernel does.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class Query : XppObjectBase
    {
        internal readonly List<QueryBuildDataSource> dataSources = new List<QueryBuildDataSource>();
        internal int rowLimit;

        public Query() { }

        /// <summary>The ERP's stored queries that the application opens by name: the stand-in holds only the lookup query of
        /// the location roles (their names); any other starts with no data source.</summary>
        private static readonly Dictionary<string, Action<Query>> storedQueries = new Dictionary<string, Action<Query>>(StringComparer.OrdinalIgnoreCase)
        {
            ["LogisticsLocationRolePostalLookup"] = q => q.addDataSource(LogisticsLocationRole.__k_LogisticsLocationRoleId).selectedFields.Add(LogisticsLocationRole.__k_Name_ID),
        };

        public Query(string _name)
        {
            Action<Query> define;
            if (storedQueries.TryGetValue(_name, out define)) define(this);
        }

        public void topRows(int _rows) { rowLimit = _rows; }

        public QueryBuildDataSource addDataSource(int _tableId)
        {
            var dataSource = new QueryBuildDataSource(_tableId);
            dataSources.Add(dataSource);
            return dataSource;
        }
    }

    /// <summary>How a data source joins its parent's rows.</summary>
    public enum JoinMode { InnerJoin = 0, OuterJoin = 1, ExistsJoin = 2, NoExistsJoin = 3 }

    public class QueryBuildDataSource : XppObjectBase
    {
        internal readonly int tableId;
        internal readonly List<QueryBuildRange> ranges = new List<QueryBuildRange>();
        internal readonly List<KeyValuePair<int, bool>> sortFields = new List<KeyValuePair<int, bool>>();
        internal readonly QueryBuildDataSource parent;
        internal readonly List<QueryBuildDataSource> children = new List<QueryBuildDataSource>();
        internal readonly List<KeyValuePair<int, int>> links = new List<KeyValuePair<int, int>>();
        internal JoinMode mode;
        internal readonly List<int> selectedFields = new List<int>();

        public QueryBuildDataSource(int _tableId) { tableId = _tableId; }

        private QueryBuildDataSource(int _tableId, QueryBuildDataSource _parent) : this(_tableId) { parent = _parent; }

        public int table() { return tableId; }

        /// <summary>
        /// Every sort field goes in ascending here, since this stub takes no direction argument,
        /// unlike the platform's addSortField, which also accepts an optional SortOrder for
        /// descending order.
        /// </summary>
        public void addSortField(int _fieldId) { sortFields.Add(new KeyValuePair<int, bool>(_fieldId, false)); }

        public QueryBuildRange addRange(int _fieldId)
        {
            var range = new QueryBuildRange(this, _fieldId);
            ranges.Add(range);
            return range;
        }

        /// <summary>A data source joined to this one's rows.</summary>
        public QueryBuildDataSource addDataSource(int _tableId)
        {
            var child = new QueryBuildDataSource(_tableId, this);
            children.Add(child);
            return child;
        }

        /// <summary>A joined data source under a name; the stand-in finds data sources by position and table.</summary>
        public QueryBuildDataSource addDataSource(int _tableId, string _name) { return addDataSource(_tableId); }

        public void joinMode(int _joinMode) { mode = (JoinMode)_joinMode; }

        /// <summary>Joins on the parent's field equal to this data source's field.</summary>
        public void addLink(int _parentFieldId, int _fieldId) { links.Add(new KeyValuePair<int, int>(_parentFieldId, _fieldId)); }

        public void clearLinks() { links.Clear(); }

        /// <summary>The stand-in's queries have no dynamic links to forms.</summary>
        public void clearDynalinks() { }

        /// <summary>Ranges on one field are or'ed, ranges on different fields and-ed.</summary>
        internal bool Matches(Dictionary<int, object> row)
        {
            return ranges.Where(r => !string.IsNullOrEmpty(r.text)).GroupBy(r => r.fieldId)
                .All(group => group.Any(r => RangeValue.Matches(tableId, r.fieldId, r.text, row)));
        }

        internal bool Linked(Dictionary<int, object> row, Dictionary<int, object> parentRow)
        {
            return links.All(l => XppCompare.AreEqual(XppMetadata.RowValue(parent.tableId, parentRow, l.Key), XppMetadata.RowValue(tableId, row, l.Value)));
        }

        /// <summary>This data source and the ones joined below it, parents first.</summary>
        internal IEnumerable<QueryBuildDataSource> Tree()
        {
            yield return this;
            foreach (var descendant in children.SelectMany(c => c.Tree())) yield return descendant;
        }
    }

    public class QueryBuildRange : XppObjectBase
    {
        internal readonly QueryBuildDataSource dataSource;
        internal readonly int fieldId;
        internal string text = "";

        public QueryBuildRange(QueryBuildDataSource _dataSource, int _fieldId)
        {
            dataSource = _dataSource;
            fieldId = _fieldId;
        }

        public string value(string _value)
        {
            text = _value ?? "";
            return text;
        }

        public string value() { return text; }
    }

    /// <summary>Runs a query: nested loops over its data sources, joined by their links and join modes; once
    /// next has answered false, the next call runs the query again.</summary>
    public class QueryRun : XppObjectBase
    {
        private readonly Query query;
        private List<QueryBuildDataSource> order;
        private List<Dictionary<int, object>[]> rows;
        private int position;
        private Common[] current;

        public QueryRun(Query _query) { query = _query; }

        /// <summary>A query run for a parent object: its query when it is one, else an empty query.</summary>
        public QueryRun(object _parentObject) : this(_parentObject as Query ?? new Query()) { }

        public bool next()
        {
            if (query.dataSources.Count == 0) return false;
            if (rows == null)
            {
                order = query.dataSources[0].Tree().ToList();
                // 'seen' holds each data source's row for its children's links, exists joins included.
                var seen = new Dictionary<int, object>[order.Count];
                rows = JoinEnumeration.Run(order.Count, level => (int)order[level].mode, level =>
                {
                    QueryBuildDataSource dataSource = order[level];
                    Dictionary<int, object> parentRow = dataSource.parent == null ? null : seen[order.IndexOf(dataSource.parent)];
                    if (dataSource.parent != null && parentRow == null) return new List<Dictionary<int, object>>();
                    return Sort(TableStore.Select(dataSource.tableId).Where(r => dataSource.Matches(r) && (parentRow == null || dataSource.Linked(r, parentRow))), dataSource.sortFields).ToList();
                }, (level, row) => seen[level] = row);
                if (query.rowLimit > 0 && rows.Count > query.rowLimit) rows = rows.GetRange(0, query.rowLimit);
                position = 0;
            }
            // Past the last row the run starts over: the next call runs the query again.
            if (position >= rows.Count) { reset(); return false; }
            Dictionary<int, object>[] combination = rows[position++];
            current = new Common[order.Count];
            for (int i = 0; i < order.Count; i++)
            {
                current[i] = XppMetadata.NewBuffer(order[i].tableId);
                if (combination[i] != null) current[i].Load(combination[i]);
            }
            return true;
        }

        private static IEnumerable<Dictionary<int, object>> Sort(IEnumerable<Dictionary<int, object>> rows, List<KeyValuePair<int, bool>> order)
        {
            var comparer = Comparer<Dictionary<int, object>>.Create((a, b) =>
            {
                foreach (var key in order)
                {
                    object x, y;
                    a.TryGetValue(key.Key, out x);
                    b.TryGetValue(key.Key, out y);
                    int result = XppCompare.Compare(x, y);
                    if (result != 0) return key.Value ? -result : result;
                }
                return 0;
            });
            return rows.OrderBy(r => r, comparer);
        }

        public void reset()
        {
            rows = null;
            current = null;
        }

        /// <summary>The current row of the query's n-th data source (one-based, parents first).</summary>
        public Common getNo(int _number) { return current == null || _number > current.Length ? null : current[_number - 1]; }

        /// <summary>The current row of the data source.</summary>
        internal Common getDataSource(QueryBuildDataSource _dataSource) { return current[order.IndexOf(_dataSource)]; }

        /// <summary>The current row of the query's first data source on the table.</summary>
        public Common get(int _tableId) { return current == null ? null : current.FirstOrDefault(c => c.TableId == _tableId); }

        /// <summary>Hands a temporary table's buffer to the query; the stand-in keeps temporary rows in the one store already.</summary>
        public void setRecord(Common _buffer) { }
    }

    public static class SysQuery
    {
        public static string range(object _from, object _to) { return RangeValue.Format(_from) + ".." + RangeValue.Format(_to); }

        /// <summary>A range value matching the value alone.</summary>
        public static string value(object _value) { return RangeValue.Format(_value); }

        /// <summary>A range value matching every value but this one.</summary>
        public static string valueNot(object _value) { return "!" + RangeValue.Format(_value); }
    }

    public static class SysQueryRangeUtil
    {
        public static Date currentDate() { return DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone()); }

        public static string dateRange(Date _from, Date _to) { return SysQuery.range(_from, _to); }
    }

    /// <summary>Query range values: lists ('a,b'), negation ('!a'), intervals ('a..b', '&lt;a', '&gt;a'),
    /// wildcards ('a*'), and expressions in parentheses over the data source's fields.</summary>
    internal static class RangeValue
    {
        public static string Format(object _value)
        {
            if (_value is string) return (string)_value;
            if (_value is Enum) return CastHelper.ObjectToInt(_value).ToString(System.Globalization.CultureInfo.InvariantCulture);
            return CastHelper.ObjectToString(_value);
        }

        public static bool Matches(int tableId, int fieldId, string text, Dictionary<int, object> row)
        {
            text = text.Trim();
            if (text.StartsWith("(")) return CastHelper.ToBoolean(new RangeExpression(tableId, text, row).Parse());
            Type type = XppMetadata.FieldType(tableId, fieldId);
            object fieldValue = XppMetadata.RowValue(tableId, row, fieldId);
            return SplitList(text).Any(term => MatchesTerm(term.Trim(), fieldValue, type));
        }

        private static IEnumerable<string> SplitList(string text)
        {
            var parts = new List<string>();
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '"') quoted = !quoted;
                else if (text[i] == ',' && !quoted)
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(text.Substring(start));
            return parts;
        }

        private static object Literal(string text, Type type)
        {
            text = text.Trim();
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"') text = text.Substring(1, text.Length - 2);
            return XppMetadata.Convert(text, type);
        }

        private static bool MatchesTerm(string term, object value, Type type)
        {
            if (term.StartsWith("!")) return !MatchesTerm(term.Substring(1), value, type);
            int dots = term.IndexOf("..", StringComparison.Ordinal);
            if (dots >= 0)
            {
                string from = term.Substring(0, dots), to = term.Substring(dots + 2);
                return (from.Trim() == "" || XppCompare.Compare(value, Literal(from, type)) >= 0)
                    && (to.Trim() == "" || XppCompare.Compare(value, Literal(to, type)) <= 0);
            }
            if (term.StartsWith("<=")) return XppCompare.Compare(value, Literal(term.Substring(2), type)) <= 0;
            if (term.StartsWith(">=")) return XppCompare.Compare(value, Literal(term.Substring(2), type)) >= 0;
            if (term.StartsWith("<")) return XppCompare.Compare(value, Literal(term.Substring(1), type)) < 0;
            if (term.StartsWith(">")) return XppCompare.Compare(value, Literal(term.Substring(1), type)) > 0;
            if (type == typeof(string) && (term.Contains("*") || term.Contains("?")))
            {
                string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(term.Trim('"')).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                return System.Text.RegularExpressions.Regex.IsMatch(CastHelper.ObjectToString(value), pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return XppCompare.AreEqual(value, Literal(term, type));
        }

        /// <summary>Recursive-descent evaluation of an expression range over the fields of one row.</summary>
        private class RangeExpression
        {
            private readonly int tableId;
            private readonly Dictionary<int, object> row;
            private readonly List<string> tokens = new List<string>();
            private int position;

            public RangeExpression(int _tableId, string text, Dictionary<int, object> _row)
            {
                tableId = _tableId;
                row = _row;
                Tokenize(text);
            }

            private void Tokenize(string text)
            {
                int i = 0;
                while (i < text.Length)
                {
                    char c = text[i];
                    if (char.IsWhiteSpace(c)) { i++; continue; }
                    string two = i + 1 < text.Length ? text.Substring(i, 2) : "";
                    if (two == "&&" || two == "||" || two == "==" || two == "!=" || two == "<=" || two == ">=") { tokens.Add(two); i += 2; continue; }
                    if ("()<>=!".IndexOf(c) >= 0) { tokens.Add(c.ToString()); i++; continue; }
                    if (c == '"' || c == '\'')
                    {
                        int end = text.IndexOf(c, i + 1);
                        if (end < 0) end = text.Length - 1;
                        tokens.Add("\"" + text.Substring(i + 1, end - i - 1) + "\"");
                        i = end + 1;
                        continue;
                    }
                    int start = i;
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && "()<>=!&|\"'".IndexOf(text[i]) < 0) i++;
                    tokens.Add(text.Substring(start, i - start));
                }
            }

            private string Peek => position < tokens.Count ? tokens[position] : "";

            public object Parse() { return Or(); }

            private object Or()
            {
                object left = And();
                while (Peek == "||") { position++; bool right = CastHelper.ToBoolean(And()); left = CastHelper.ToBoolean(left) || right; }
                return left;
            }

            private object And()
            {
                object left = Comparison();
                while (Peek == "&&") { position++; bool right = CastHelper.ToBoolean(Comparison()); left = CastHelper.ToBoolean(left) && right; }
                return left;
            }

            private object Comparison()
            {
                Operand left = Primary();
                string op = Peek;
                if (op != "=" && op != "==" && op != "!=" && op != "<" && op != "<=" && op != ">" && op != ">=") return left.Value;
                position++;
                Operand right = Primary();
                object a = left.Value, b = right.Value;
                if (left.Type != null && right.Type == null) b = Literal(right.Text, left.Type);
                if (right.Type != null && left.Type == null) a = Literal(left.Text, right.Type);
                int result = XppCompare.Compare(a, b);
                switch (op)
                {
                    case "=": case "==": return XppCompare.AreEqual(a, b);
                    case "!=": return !XppCompare.AreEqual(a, b);
                    case "<": return result < 0;
                    case "<=": return result <= 0;
                    case ">": return result > 0;
                    default: return result >= 0;
                }
            }

            private Operand Primary()
            {
                string token = Peek;
                position++;
                if (token == "(")
                {
                    object inner = Or();
                    if (Peek == ")") position++;
                    return new Operand { Value = inner, Text = CastHelper.ObjectToString(inner) };
                }
                if (token == "!") return new Operand { Value = !CastHelper.ToBoolean(Primary().Value) };
                string name = token.Contains(".") && !token.Contains("-") ? token.Substring(token.LastIndexOf('.') + 1) : token;
                int fieldId = token.StartsWith("\"") ? 0 : XppMetadata.FieldIdIfKnown(tableId, name);
                if (fieldId != 0)
                {
                    return new Operand { Value = XppMetadata.RowValue(tableId, row, fieldId), Type = XppMetadata.FieldType(tableId, fieldId), Text = token };
                }
                return new Operand { Value = token.Trim('"'), Text = token };
            }

            private class Operand
            {
                public object Value;
                public Type Type;
                public string Text;
            }
        }
    }
}

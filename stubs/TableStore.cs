// Stand-in for the ERP runtime (X++ kernel): the in-memory database that table buffers read and write,
// with X++ transactions (ttsbegin/ttscommit/ttsabort) kept as a snapshot taken at the outermost ttsbegin.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class TableStore
    {
        private static Dictionary<int, List<Dictionary<int, object>>> tables = new Dictionary<int, List<Dictionary<int, object>>>();
        private static Dictionary<int, List<Dictionary<int, object>>> snapshot;
        /// <summary>
        /// One counter serves every table here, so no two rows in the store share a RecId, whereas
        /// the kernel numbers each table's RecIds on its own, so there the same RecId can occur in
        /// different tables.
        /// </summary>
        private static long nextRecId = 5637144576;

        public static int TtsLevel { get; private set; }

        /// <summary>Drops every row, as a fresh database.</summary>
        public static void Reset()
        {
            tables = new Dictionary<int, List<Dictionary<int, object>>>();
            snapshot = null;
            TtsLevel = 0;
        }

        private static List<Dictionary<int, object>> Rows(int tableId)
        {
            List<Dictionary<int, object>> rows;
            if (!tables.TryGetValue(tableId, out rows)) tables[tableId] = rows = new List<Dictionary<int, object>>();
            return rows;
        }

        /// <summary>Copies of the rows of a table, in insert order; a view's rows as its query gives them.</summary>
        public static List<Dictionary<int, object>> Select(int tableId)
        {
            List<Dictionary<int, object>> viewRows;
            if (ViewDefinition.TryRows(tableId, out viewRows)) return viewRows;
            return Rows(tableId).Select(r => new Dictionary<int, object>(r)).ToList();
        }

        public static long Insert(int tableId, Dictionary<int, object> values)
        {
            long recId = nextRecId++;
            var now = new utcdatetime(DateTime.UtcNow);
            var row = new Dictionary<int, object>(values);
            row[XppMetadata.RecIdFieldId] = recId;
            row[XppMetadata.TableIdFieldId] = tableId;
            // The stub stamps created and modified times on rows of every table, while the kernel
            // keeps these system fields only on tables whose CreatedDateTime and ModifiedDateTime
            // properties are turned on.
            if (!HasValue(row, XppMetadata.CreatedDateTimeFieldId)) row[XppMetadata.CreatedDateTimeFieldId] = now;
            if (!HasValue(row, XppMetadata.ModifiedDateTimeFieldId)) row[XppMetadata.ModifiedDateTimeFieldId] = now;
            Rows(tableId).Add(row);
            values.Clear();
            foreach (var pair in row) values[pair.Key] = pair.Value;
            return recId;
        }

        private static bool HasValue(Dictionary<int, object> row, int fieldId)
        {
            object value;
            return row.TryGetValue(fieldId, out value) && value is utcdatetime && !((utcdatetime)value).IsNull;
        }

        /// <summary>Writes the row with the buffer's RecId; the modified time is stamped now.</summary>
        public static bool Update(int tableId, Dictionary<int, object> values)
        {
            var rows = Rows(tableId);
            int index = rows.FindIndex(r => Equals(r[XppMetadata.RecIdFieldId], values[XppMetadata.RecIdFieldId]));
            if (index < 0) return false;
            values[XppMetadata.ModifiedDateTimeFieldId] = new utcdatetime(DateTime.UtcNow);
            rows[index] = new Dictionary<int, object>(values);
            return true;
        }

        public static bool Delete(int tableId, long recId)
        {
            return Rows(tableId).RemoveAll(r => (long)r[XppMetadata.RecIdFieldId] == recId) > 0;
        }

        public static void TtsBegin()
        {
            if (TtsLevel == 0)
            {
                snapshot = tables.ToDictionary(t => t.Key, t => t.Value.Select(r => new Dictionary<int, object>(r)).ToList());
            }
            TtsLevel++;
        }

        public static void TtsCommit()
        {
            if (TtsLevel > 0 && --TtsLevel == 0) snapshot = null;
        }

        public static void TtsAbort()
        {
            if (snapshot != null) tables = snapshot;
            snapshot = null;
            TtsLevel = 0;
        }
    }

    /// <summary>Compares X++ values the way the kernel does: numbers and enums by value, strings without case.</summary>
    public static class XppCompare
    {
        private static object Normalize(object value)
        {
            if (value == null) return null;
            if (value is Enum) return System.Convert.ToDecimal(System.Convert.ToInt64(value));
            if (value is bool) return (bool)value ? 1m : 0m;
            if (value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float || value is uint || value is ulong)
                return System.Convert.ToDecimal(value);
            if (value is utcdatetime) return ((utcdatetime)value).Value;
            if (value is Date) return ((Date)value).Value;
            return value;
        }

        public static int Compare(object left, object right)
        {
            object a = Normalize(left), b = Normalize(right);
            if (a == null || b == null)
            {
                if (a is string || b is string) return string.Compare((a as string) ?? "", (b as string) ?? "", StringComparison.OrdinalIgnoreCase);
                if (a == null && b == null) return 0;
                return a == null ? -1 : 1;
            }
            if (a is string || b is string) return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            if (a is DateTime && b is DateTime) return ((DateTime)a).CompareTo((DateTime)b);
            if (a is Guid && b is Guid) return ((Guid)a).CompareTo((Guid)b);
            if (a is decimal && b is decimal) return ((decimal)a).CompareTo((decimal)b);
            if (a is IComparable && a.GetType() == b.GetType()) return ((IComparable)a).CompareTo(b);
            return ReferenceEquals(a, b) || a.Equals(b) ? 0 : string.CompareOrdinal(a.ToString(), b.ToString());
        }

        public static bool AreEqual(object left, object right)
        {
            object a = Normalize(left), b = Normalize(right);
            if (a == null && b == null) return true;
            if (a is string || b is string || a == null || b == null || a.GetType() == b.GetType()) return Compare(left, right) == 0;
            return a.Equals(b);
        }
    }
}

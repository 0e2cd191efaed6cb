// Stand-in for the ERP runtime (X++ kernel): the Common table buffer over the in-memory TableStore, with
// X++ select statements (find/search, firstonly, forupdate, where-expression trees, next).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    /// <summary>A kernel cursor; the stand-in's buffers are their own cursors.</summary>
    public interface ICursor
    {
        int TableId { get; }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    [Serializable]
    public class Common : XppObjectBase, ICursor
    {
        private readonly int tableId;
        internal Dictionary<int, object> values = new Dictionary<int, object>();
        private Dictionary<int, object> origValues = new Dictionary<int, object>();

        // The fields assigned since the buffer was cleared or fetched, while assignments are tracked.
        private readonly HashSet<int> fieldsSet = new HashSet<int>();
        private bool trackFieldsSet = true;
        private bool checkFieldAccess;

        // The select statement being built or run on this buffer; a joined buffer hangs in its root's chain.
        private bool firstOnly;
        private exprNode where;
        private List<Dictionary<int, object>[]> cursorRows;
        private int cursorPosition;
        private readonly List<Common> joined = new List<Common>();
        private Common joinRoot;
        private int joinType;
        private HashSet<int> fieldList;
        private List<int> orderBy;
        private List<int> groupBy;
        private Dictionary<int, int> aggregates;

        public Common() : this(0) { }

        public Common(int _tableId) { tableId = _tableId; }

        public Common(ICursor _cursor) : this(_cursor == null ? 0 : _cursor.TableId) { }

        int ICursor.TableId => __tablehandle();

        public virtual int __tablehandle() { return tableId; }

        public int TableId => __tablehandle();

        public virtual Common makeRecord() { return XppMetadata.NewBuffer(__tablehandle()); }

        public long RecId
        {
            get { return (long)Field(XppMetadata.RecIdFieldId); }
            set { FieldSet(value, XppMetadata.RecIdFieldId); }
        }

        public utcdatetime modifiedDateTime => (utcdatetime)Field(XppMetadata.ModifiedDateTimeFieldId);

        public utcdatetime createdDateTime => (utcdatetime)Field(XppMetadata.CreatedDateTimeFieldId);

        public object Field(int _fieldId)
        {
            if (checkFieldAccess && fieldList != null && !fieldList.Contains(_fieldId) && !values.ContainsKey(_fieldId))
                throw XppExceptions.Throw(global::Dynamics.AX.Application.Global.error("Field " + _fieldId + " of table " + __tablehandle() + " was not selected."));
            return XppMetadata.RowValue(__tablehandle(), values, _fieldId);
        }

        /// <summary>The value of a field given by id, as generic field access reads it.</summary>
        public object LoadField(int _fieldId) { return Field(_fieldId); }

        public void FieldSet(object _value, int _fieldId)
        {
            values[_fieldId] = _value;
            if (trackFieldsSet) fieldsSet.Add(_fieldId);
        }

        /// <summary>Turns on or off the error on reading a field the select's field list left out.</summary>
        public void checkInvalidFieldAccess(bool _check) { checkFieldAccess = _check; }

        /// <summary>Whether the field was assigned since the buffer was cleared or fetched.</summary>
        public bool isFieldSet(int _fieldId) { return fieldsSet.Contains(_fieldId); }

        /// <summary>Turns the tracking of assigned fields on or off; fields already marked stay marked.</summary>
        public void trackFieldExternallySet(bool _track) { trackFieldsSet = _track; }

        /// <summary>Whether a data entity skips validating the data source field its field maps to; nothing asks to skip.</summary>
        public bool skipDataSourceValidateField(int _fieldId) { return false; }

        /// <summary>A data entity record read from its root data source (id 1) takes that row's RecId.</summary>
        public void fromViewDataSource(int _dataSourceId, Common _dataSource)
        {
            if (_dataSourceId == 1) values[XppMetadata.RecIdFieldId] = _dataSource.RecId;
        }

        /// <summary>The data source ids a data entity writes, as a list; a plain table has none.</summary>
        protected virtual string getDataEntityWritableDataSourceIds() { return ""; }

        /// <summary>Writes a data entity record through its persister.</summary>
        protected void persistEntity(global::Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx) { _entityCtx.Persister.Persist(_entityCtx); }

        public virtual string getFieldValue(string _fieldName)
        {
            return CastHelper.ObjectToString(Field(XppMetadata.FieldId(__tablehandle(), _fieldName)));
        }

        public object GetDebuggerDisplay(string _fieldName)
        {
            object value;
            return values.TryGetValue(XppMetadata.FieldId(__tablehandle(), _fieldName), out value) ? value : null;
        }

        public void SetNullableFieldValue(string _fieldName, object _value)
        {
            int fieldId = XppMetadata.FieldId(__tablehandle(), _fieldName);
            if (_value == null) values.Remove(fieldId);
            else values[fieldId] = _value;
        }

        public void setFieldValue(string _fieldName, object _value) { SetNullableFieldValue(_fieldName, _value); }

        public void SetInt64FieldValue(string _fieldName, object _value)
        {
            SetNullableFieldValue(_fieldName, _value == null ? null : (object)CastHelper.ObjectToInt64(_value));
        }

        /// <summary>The buffer as its table's own class; the stand-in's buffers already are.</summary>
        public Common GetMapTable() { return this; }

        /// <summary>The buffer as its concrete (derived) table; the stand-in's tables have no inheritance.</summary>
        public Common GetConcreteTable() { return this; }

        public void SetNullCursor()
        {
            values.Clear();
            origValues.Clear();
            fieldsSet.Clear();
        }

        public Common orig()
        {
            Common copy = makeRecord();
            copy.values = new Dictionary<int, object>(origValues);
            copy.origValues = new Dictionary<int, object>(origValues);
            return copy;
        }

        public Common data()
        {
            Common copy = makeRecord();
            copy.values = new Dictionary<int, object>(values);
            copy.origValues = new Dictionary<int, object>(origValues);
            return copy;
        }

        public Common data(Common _common)
        {
            values = new Dictionary<int, object>(_common.values);
            origValues = new Dictionary<int, object>(_common.origValues);
            return this;
        }

        public void Clear()
        {
            values.Clear();
            origValues.Clear();
            fieldsSet.Clear();
        }

        public virtual void initValue() { }

        public void Initvalue() { initValue(); }

        public virtual bool validateField(int _fieldId) { return Validatefield(_fieldId); }

        /// <summary>The kernel's field check: the stand-in holds no mandatory flags or relations, so no field fails it.</summary>
        public bool Validatefield(int _fieldId) { return true; }

        public virtual bool HasOverridenDeleteMethod() { return false; }

        public virtual bool HasOverridenUpdateMethod() { return false; }

        public virtual void insert() { Insert(); }

        public virtual void update() { Update(); }

        public virtual void delete() { Delete(); }

        public void Insert() { __doInsert(); }

        public void Update() { __doUpdate(); }

        public void Delete() { __doDelete(); }

        /// <summary>The kernel insert: the row gets its RecId and created and modified times. A data entity writes through its data sources instead.</summary>
        public virtual void __doInsert()
        {
            values.Remove(XppMetadata.RecIdFieldId);
            TableStore.Insert(__tablehandle(), values);
            origValues = new Dictionary<int, object>(values);
        }

        /// <summary>The kernel update; like the kernel it refuses a buffer that was never selected.</summary>
        public virtual void __doUpdate()
        {
            if (RecId == 0)
                throw XppExceptions.Throw(global::Dynamics.AX.Application.Global.error("Cannot edit a record in " + XppMetadata.TableName(__tablehandle()) + ". The record has never been selected."));
            TableStore.Update(__tablehandle(), values);
            origValues = new Dictionary<int, object>(values);
        }

        public virtual void __doDelete()
        {
            if (RecId == 0) return;
            TableStore.Delete(__tablehandle(), RecId);
            DataEventManager.Raise(this, DataEventType.Deleted);
        }

        // ---- select statements ----

        // The stand-in has one session and no locks: selecting for update reads as a plain select.
        public void selectForUpdate(bool _forUpdate) { }

        public void ForUpdate() { }

        public void FirstOnly() { firstOnly = true; }

        public void Index(int _indexId) { }

        internal void SetWhere(exprNode _where) { where = _where; }

        /// <summary>Starts a select statement on this buffer (a select with firstonly or a plain select).</summary>
        public void Find(int _tableId) { StartSelect(); }

        /// <summary>Starts a while select; NextRec steps through the rows.</summary>
        public void Search(int _tableId) { StartSelect(); }

        private void StartSelect()
        {
            firstOnly = false;
            where = null;
            cursorRows = null;
            cursorPosition = 0;
            joined.Clear();
            joinRoot = null;
            joinType = 0;
            fieldList = null;
            orderBy = null;
            groupBy = null;
            aggregates = null;
        }

        /// <summary>Starts a select whose one field is read right away with DirFld.</summary>
        public void Dirs() { StartSelect(); }

        /// <summary>Runs the select started with Dirs and returns the field of its first row.</summary>
        public object DirFld(int _fieldId)
        {
            EndFind();
            return Field(_fieldId);
        }

        /// <summary>
        /// Joins this buffer to the select of _outer: 0 inner join, 1 outer join, 2 exists join, 3 notexists join.
        /// The buffer's where, set after, may read the fields of the buffers joined before it.
        /// </summary>
        public void Join(int _joinType, Common _outer, int _tableId)
        {
            StartSelect();
            joinType = _joinType;
            Common root = _outer;
            while (root.joinRoot != null) root = root.joinRoot;
            joinRoot = root;
            root.joined.Add(this);
        }

        /// <summary>Orders the rows of the select by the listed fields, ascending.</summary>
        public void Order(FieldList _fieldList) { orderBy = new List<int>(_fieldList.FieldIds); }

        /// <summary>Fetches only the listed fields (and the system fields) into this buffer.</summary>
        public void AggregationList(FieldList _fieldList)
        {
            fieldList = new HashSet<int>(_fieldList.FieldIds);
            aggregates = _fieldList.Functions;
        }

        /// <summary>Groups the rows of the select by the listed fields: one row a group (see Grouped).</summary>
        public void Group(FieldList _fieldList) { groupBy = new List<int>(_fieldList.FieldIds); }

        /// <summary>Runs the select statement and fetches its first row, or clears the buffer when none matches.</summary>
        public void EndFind()
        {
            Execute();
            NextRec();
        }

        /// <summary>Fetches the next row of the running select into this buffer and its joined buffers; false, with empty buffers, past the last (exists-joined buffers are left as they were).</summary>
        public bool NextRec()
        {
            if (cursorRows == null) Execute();
            List<Common> chain = Chain();
            if (cursorPosition < cursorRows.Count)
            {
                Dictionary<int, object>[] rows = cursorRows[cursorPosition++];
                for (int i = 0; i < chain.Count; i++)
                {
                    if (rows[i] != null) chain[i].Load(rows[i]);
                    else if (chain[i].joinType < 2) chain[i].Clear();
                }
                return true;
            }
            chain.Where(c => c.joinType < 2).ToList().ForEach(c => c.Clear());
            return false;
        }

        internal void Load(Dictionary<int, object> row)
        {
            values = fieldList == null ? new Dictionary<int, object>(row)
                : row.Where(f => fieldList.Contains(f.Key) || f.Key == XppMetadata.RecIdFieldId || f.Key == XppMetadata.TableIdFieldId).ToDictionary(f => f.Key, f => f.Value);
            origValues = new Dictionary<int, object>(values);
            fieldsSet.Clear();
        }

        private List<Common> Chain()
        {
            var chain = new List<Common> { this };
            chain.AddRange(joined);
            return chain;
        }

        /// <summary>Runs the select; the buffers of exists and notexists joins get no row and keep what they held.</summary>
        private void Execute()
        {
            var chain = Chain();
            var kept = chain.Where(c => c.joinType >= 2).Select(c => Tuple.Create(c, c.values, c.origValues)).ToList();
            List<Dictionary<int, object>[]> results = JoinEnumeration.Run(chain.Count, level => chain[level].joinType, level =>
            {
                Common buffer = chain[level];
                List<Dictionary<int, object>> candidates = TableStore.Select(buffer.__tablehandle()).Where(r => buffer.Matches(r)).ToList();
                foreach (int fieldId in Enumerable.Reverse(buffer.orderBy ?? new List<int>()))
                {
                    candidates = candidates.OrderBy(r => XppMetadata.RowValue(buffer.__tablehandle(), r, fieldId), Comparer<object>.Create(XppCompare.Compare)).ToList();
                }
                return candidates;
            },
            // Each buffer's candidates are matched with the earlier buffers' whole rows loaded: a field list limits
            // only what is fetched.
            (level, row) =>
            {
                if (row == null) chain[level].Clear();
                else chain[level].values = new Dictionary<int, object>(row);
            });
            kept.ForEach(k => { k.Item1.values = k.Item2; k.Item1.origValues = k.Item3; });
            if (groupBy != null) results = Grouped(results);
            cursorRows = firstOnly && results.Count > 1 ? results.GetRange(0, 1) : results;
            cursorPosition = 0;
        }

        /// <summary>
        /// One row a group of equal group-field values of this buffer's rows, in the order the groups first
        /// appear: the group fields, and each field of the field list given an aggregate function (the code
        /// uses only maxof) at its largest value in the group. Joined buffers are not fetched.
        /// </summary>
        private List<Dictionary<int, object>[]> Grouped(List<Dictionary<int, object>[]> _results)
        {
            var groups = new List<Dictionary<int, object>[]>();
            var byKey = new Dictionary<string, Dictionary<int, object>>();
            List<int> aggregated = (aggregates ?? new Dictionary<int, int>()).Where(a => a.Value != 0).Select(a => a.Key).ToList();
            foreach (Dictionary<int, object>[] rows in _results)
            {
                Dictionary<int, object> row = rows[0];
                string key = string.Join("\u0001", groupBy.Select(f => Convert.ToString(XppMetadata.RowValue(__tablehandle(), row, f), System.Globalization.CultureInfo.InvariantCulture)));
                Dictionary<int, object> group;
                if (!byKey.TryGetValue(key, out group))
                {
                    byKey[key] = group = groupBy.ToDictionary(f => f, f => XppMetadata.RowValue(__tablehandle(), row, f));
                    var combination = new Dictionary<int, object>[rows.Length];
                    combination[0] = group;
                    groups.Add(combination);
                }
                foreach (int fieldId in aggregated)
                {
                    object value = XppMetadata.RowValue(__tablehandle(), row, fieldId);
                    object current;
                    if (!group.TryGetValue(fieldId, out current) || XppCompare.Compare(value, current) > 0) group[fieldId] = value;
                }
            }
            return groups;
        }

        internal bool Matches(Dictionary<int, object> row)
        {
            return where == null || CastHelper.ToBoolean(where.Evaluate(this, row));
        }
    }

    /// <summary>
    /// Nested loops over joined levels, each joined to the ones before it: 0 inner, 1 outer (an empty row when
    /// none matches), 2 exists (the outer rows once, its own row not returned), 3 notexists.
    /// </summary>
    internal static class JoinEnumeration
    {
        /// <param name="candidates">A level's matching rows, asked for after the earlier levels' rows were handed to load.</param>
        /// <param name="load">Hands a level its current row, or null for none.</param>
        public static List<Dictionary<int, object>[]> Run(int count, Func<int, int> joinMode, Func<int, List<Dictionary<int, object>>> candidates, Action<int, Dictionary<int, object>> load)
        {
            var results = new List<Dictionary<int, object>[]>();
            var combination = new Dictionary<int, object>[count];
            Action<int> step = null;
            step = level =>
            {
                if (level == count)
                {
                    results.Add((Dictionary<int, object>[])combination.Clone());
                    return;
                }
                int mode = joinMode(level);
                List<Dictionary<int, object>> rows = candidates(level);
                if (mode == 3 || (mode == 1 && rows.Count == 0))
                {
                    if (mode == 3 && rows.Count > 0) return;
                    load(level, null);
                    combination[level] = null;
                    step(level + 1);
                    return;
                }
                foreach (Dictionary<int, object> row in rows)
                {
                    int found = results.Count;
                    load(level, row);
                    combination[level] = mode == 2 ? null : row;
                    step(level + 1);
                    // An exists join keeps the outer rows once: the first candidate that lets the rest match ends it.
                    if (mode == 2 && results.Count > found) return;
                }
            };
            step(0);
            return results;
        }
    }

    public enum AggregateType { None = 0 }

    /// <summary>The field list of a select statement.</summary>
    public class FieldList
    {
        internal readonly List<int> FieldIds = new List<int>();

        /// <summary>The aggregate function code of each field; 0 for a plain field.</summary>
        internal readonly Dictionary<int, int> Functions = new Dictionary<int, int>();

        public void Add(int _fieldId, AggregateType _function) { Add(_fieldId, (int)_function); }

        public void Add(int _fieldId, int _access)
        {
            FieldIds.Add(_fieldId);
            Functions[_fieldId] = _access;
        }
    }

    public class TableSystemFields
    {
        public TableSystemFields(Common _record) { }
    }

    public class TableExtensionFields
    {
        public TableExtensionFields(Common _record) { }
    }
}

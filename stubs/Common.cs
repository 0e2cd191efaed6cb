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

        // The select statement being built or run on this buffer.
        private bool firstOnly;
        private exprNode where;
        private List<Dictionary<int, object>> cursorRows;
        private int cursorPosition;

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
            return XppMetadata.RowValue(__tablehandle(), values, _fieldId);
        }

        public void FieldSet(object _value, int _fieldId)
        {
            values[_fieldId] = _value;
        }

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

        public void SetInt64FieldValue(string _fieldName, object _value)
        {
            SetNullableFieldValue(_fieldName, _value == null ? null : (object)CastHelper.ObjectToInt64(_value));
        }

        /// <summary>The buffer as its table's own class; the stand-in's buffers already are.</summary>
        public Common GetMapTable() { return this; }

        public void SetNullCursor()
        {
            values.Clear();
            origValues.Clear();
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
        }

        public virtual void initValue() { }

        public void Initvalue() { initValue(); }

        public virtual bool HasOverridenDeleteMethod() { return false; }

        public virtual bool HasOverridenUpdateMethod() { return false; }

        public virtual void insert() { Insert(); }

        public virtual void update() { Update(); }

        public virtual void delete() { Delete(); }

        /// <summary>The kernel insert: the row gets its RecId and created and modified times.</summary>
        public void Insert()
        {
            values.Remove(XppMetadata.RecIdFieldId);
            TableStore.Insert(__tablehandle(), values);
            origValues = new Dictionary<int, object>(values);
        }

        public void Update()
        {
            TableStore.Update(__tablehandle(), values);
            origValues = new Dictionary<int, object>(values);
        }

        public void Delete()
        {
            if (RecId != 0) TableStore.Delete(__tablehandle(), RecId);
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
        }

        /// <summary>Runs the select statement and fetches its first row, or clears the buffer when none matches.</summary>
        public void EndFind()
        {
            Execute();
            NextRec();
        }

        /// <summary>Fetches the next row of the running select; false, with an empty buffer, past the last.</summary>
        public bool NextRec()
        {
            if (cursorRows == null) Execute();
            if (cursorPosition < cursorRows.Count)
            {
                Load(cursorRows[cursorPosition++]);
                return true;
            }
            Clear();
            return false;
        }

        internal void Load(Dictionary<int, object> row)
        {
            values = new Dictionary<int, object>(row);
            origValues = new Dictionary<int, object>(row);
        }

        private void Execute()
        {
            cursorRows = TableStore.Select(__tablehandle()).Where(r => Matches(r)).ToList();
            if (firstOnly && cursorRows.Count > 1) cursorRows = cursorRows.GetRange(0, 1);
            cursorPosition = 0;
        }

        internal bool Matches(Dictionary<int, object> row)
        {
            return where == null || CastHelper.ToBoolean(where.Evaluate(this, row));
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

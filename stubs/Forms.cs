// Stand-in for the ERP runtime: form controls and the table lookup. No form is shown; a lookup keeps
// the columns, query and rows it is given.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormStringControl : XppObjectBase
    {
    }

    public class SysTableLookup : XppObjectBase
    {
        private readonly System.Collections.Generic.List<int> lookupFields = new System.Collections.Generic.List<int>();
        private int tableId;
        private FormStringControl control;
        private Query query;
        private Common tmpBuffer;

        public static SysTableLookup newParameters(int _tableId, FormStringControl _control)
        {
            return new SysTableLookup { tableId = _tableId, control = _control };
        }

        public void addLookupfield(int _fieldId) { lookupFields.Add(_fieldId); }

        public Query parmQuery(Query _query) { query = _query; return query; }

        public Common parmTmpBuffer(Common _buffer) { tmpBuffer = _buffer; return tmpBuffer; }

        /// <summary>Opens the lookup on the control; with no client there is nothing to show.</summary>
        public void performFormLookup() { }
    }
}

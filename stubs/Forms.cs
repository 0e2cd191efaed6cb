// Stand-in for the ERP runtime: form controls and the table lookup. No client is attached, so no form is
// shown: a lookup keeps the query and rows it is handed and opens nothing.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormStringControl : XppObjectBase
    {
    }

    public class SysTableLookup : XppObjectBase
    {
        private Query query;
        private Common tmpBuffer;

        public static SysTableLookup newParameters(int _tableId, FormStringControl _control) { return new SysTableLookup(); }

        /// <summary>Adds a column to the lookup form.</summary>
        public void addLookupfield(int _fieldId) { }

        public Query parmQuery(Query _query) { query = _query; return query; }

        public Common parmTmpBuffer(Common _buffer) { tmpBuffer = _buffer; return tmpBuffer; }

        /// <summary>Opens the lookup on the control; with no client there is nothing to show.</summary>
        public void performFormLookup() { }
    }
}

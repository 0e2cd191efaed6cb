// Stand-in for the ERP runtime: form runs, their data sources and controls, the form design classes, and the table
// lookup. No client is attached, so no form is shown: a form run builds its data sources and controls by name
// (a data source reads the table of its name; a control is the form's nested control class of its name),
// and a lookup keeps the rows it would show on its control for the host to read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>The kernel's form run: the form's data sources and controls, created by name as the form asks for them.</summary>
    public class xFormRun : XppObjectBase
    {
        private Form formDefinition;
        private readonly Dictionary<string, FormDataSource> dataSources = new Dictionary<string, FormDataSource>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> controlNames = new List<string>();
        private readonly Dictionary<int, object> controls = new Dictionary<int, object>();

        public void @new(xArgs _args)
        {
            formDefinition = new Form();
        }

        public Form form() { return formDefinition; }

        /// <summary>Names the compiled class that implements the form; the stand-in runs the class it was made from.</summary>
        public void RegisterXppILImplementation(string _name) { }

        public virtual int kernelhandle() { return 0; }

        /// <summary>Binds the form's members to its data sources and controls, and builds the controls of its design:
        /// the form's nested control classes.</summary>
        public virtual void init()
        {
            __InitMember();
            __InitDataMethods();
            foreach (Type controlType in GetType().GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic).Where(t => typeof(FormStringControl).IsAssignableFrom(t)))
                control(controlId(controlType.Name));
        }

        /// <summary>Shows the form: each data source fetches its rows.</summary>
        public virtual void run()
        {
            foreach (FormDataSource dataSource in dataSources.Values.ToList()) dataSource.executeQuery();
        }

        /// <summary>The form's data sources, in the order the form asked for them.</summary>
        public IEnumerable<FormDataSource> DataSources => dataSources.Values;

        /// <summary>The form's controls with their names, in the order the form asked for them.</summary>
        public IEnumerable<KeyValuePair<string, FormStringControl>> Controls =>
            controls.OrderBy(c => c.Key).Select(c => new KeyValuePair<string, FormStringControl>(controlNames[c.Key - 1], c.Value as FormStringControl)).Where(c => c.Value != null);

        public virtual void __InitMember() { }

        public virtual void __InitDataMethods() { }

        public FormObjectSet dataSource(string _name)
        {
            FormDataSource dataSource;
            if (!dataSources.TryGetValue(_name, out dataSource)) dataSources[_name] = dataSource = new FormDataSource(_name, PredefinedFunctions.Tablename2id(_name));
            return dataSource;
        }

        public int controlId(string _name)
        {
            int index = controlNames.FindIndex(n => string.Equals(n, _name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                controlNames.Add(_name);
                index = controlNames.Count - 1;
            }
            return index + 1;
        }

        /// <summary>The control of an id: the form's nested control class of that name, made for this form run.</summary>
        public object control(int _controlId)
        {
            object control;
            if (controls.TryGetValue(_controlId, out control)) return control;
            string name = _controlId >= 1 && _controlId <= controlNames.Count ? controlNames[_controlId - 1] : "";
            Type controlType = GetType().GetNestedType(name, BindingFlags.Public | BindingFlags.NonPublic);
            control = controlType != null
                ? Activator.CreateInstance(controlType, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, this }, null)
                : new FormStringControl();
            controls[_controlId] = control;
            return control;
        }
    }

    public class FormRun : xFormRun
    {
    }

    public class FormObjectSet : XppObjectBase
    {
        protected Common buffer;

        public Common cursor() { return buffer; }
    }

    /// <summary>A form data source over the table of its name: its query and the rows it fetched.</summary>
    public class FormDataSource : FormObjectSet
    {
        private readonly string dataSourceName;
        private readonly Query dataSourceQuery = new Query();
        private QueryRun dataSourceQueryRun;

        public FormDataSource(string _name, int _tableId)
        {
            dataSourceName = _name;
            dataSourceQuery.addDataSource(_tableId);
            buffer = XppMetadata.NewBuffer(_tableId);
        }

        public string name() { return dataSourceName; }

        public Query query() { return dataSourceQuery; }

        public QueryRun queryRun() { return dataSourceQueryRun; }

        /// <summary>Runs the query; the cursor holds the first row, or is empty when there is none.</summary>
        public void executeQuery()
        {
            dataSourceQueryRun = new QueryRun(dataSourceQuery);
            if (dataSourceQueryRun.next()) buffer.data(dataSourceQueryRun.get(buffer.TableId));
            else buffer.Clear();
        }

        /// <summary>Makes the first fetched row with the field value the current one, as the user selects it.</summary>
        public bool findValue(int _fieldId, object _value)
        {
            QueryRun rows = new QueryRun(dataSourceQuery);
            while (rows.next())
            {
                Common row = rows.get(buffer.TableId);
                if (!XppCompare.AreEqual(row.Field(_fieldId), _value)) continue;
                buffer.data(row);
                return true;
            }
            return false;
        }
    }

    public class FormStringControl : XppObjectBase
    {
        private string controlText = "";
        internal SysLookupMultiSelectCtrl multiSelect;

        /// <summary>The rows the control's last lookup showed, each as Field=Value pairs split by '|'.</summary>
        public List<string> LookupRows { get; } = new List<string>();

        public FormStringControl() { }

        public FormStringControl(IntPtr _control) { }

        public string text() { return controlText; }

        public string text(string _text) { controlText = _text ?? ""; return controlText; }

        /// <summary>Opens the control's lookup: a multi-select control's rows, else none.</summary>
        public virtual void lookup() { multiSelect?.lookup(); }

        /// <summary>Called after the user changed the value; a control bound to no field accepts it.</summary>
        public virtual bool modified() { return true; }
    }

    /// <summary>The design of a form: its data sources and controls by name, made as they are asked for.</summary>
    public class Form : XppObjectBase
    {
        private readonly FormBuildDesign formDesign = new FormBuildDesign();
        private readonly Dictionary<string, FormBuildDataSource> dataSources = new Dictionary<string, FormBuildDataSource>(StringComparer.OrdinalIgnoreCase);

        public FormBuildDesign design() { return formDesign; }

        public FormBuildDataSource dataSource(string _name)
        {
            FormBuildDataSource dataSource;
            if (!dataSources.TryGetValue(_name, out dataSource)) dataSources[_name] = dataSource = new FormBuildDataSource();
            return dataSource;
        }
    }

    public class FormBuildDataSource : XppObjectBase
    {
    }

    public class FormBuildControl : XppObjectBase
    {
        private string controlName = "";
        internal readonly List<FormBuildControl> Controls = new List<FormBuildControl>();

        public string name() { return controlName; }

        public string name(string _name) { controlName = _name; return controlName; }

        /// <summary>The child control of that name, made when the design has none yet.</summary>
        public FormBuildControl control(string _name)
        {
            FormBuildControl control = Controls.FirstOrDefault(c => string.Equals(c.name(), _name, StringComparison.OrdinalIgnoreCase));
            if (control == null)
            {
                control = new FormBuildGroupControl();
                control.name(_name);
                Controls.Add(control);
            }
            return control;
        }

        /// <summary>Adds a child control of a control class (a quick filter or a plain control).</summary>
        public FormBuildControl addControlEx(string _className, string _name, object _after, bool _autoDeclaration)
        {
            FormBuildControl control = _className == "QuickFilterControl" ? new QuickFilterControlBuild() : new FormBuildControl();
            control.name(_name);
            Controls.Add(control);
            return control;
        }
    }

    public class FormBuildDesign : FormBuildControl { }
    public class FormBuildGroupControl : FormBuildControl { }
    public class FormBuildActionPaneControl : FormBuildControl { }
    public class FormBuildTabControl : FormBuildControl { }
    public class FormBuildTabPageControl : FormBuildControl { }
    public class FormBuildGridControl : FormBuildControl { }
    public class FormBuildStringControl : FormBuildControl { }
    public class FormBuildComboBoxControl : FormBuildControl { }

    /// <summary>A quick filter over a grid: the grid it filters and the column it starts on.</summary>
    public class QuickFilterControlBuild : FormBuildControl
    {
        private int controlWidth;
        private string targetControl = "";
        private string defaultColumn = "";

        public int width(int _width, int _mode) { controlWidth = _width; return controlWidth; }

        public string targetControlName(string _name) { targetControl = _name; return targetControl; }

        public string defaultColumnName(string _name) { defaultColumn = _name; return defaultColumn; }
    }

    /// <summary>A multi-select lookup on a string control over a stored query: the selected ids (the rows' RecIds),
    /// shown in the control by their captions (the fields the query selects), split by ';'.</summary>
    public class SysLookupMultiSelectCtrl : XppObjectBase
    {
        private FormStringControl control;
        private Query query;
        private object[] selectedIds = new object[0];
        private string selectedText = "";

        public static SysLookupMultiSelectCtrl construct(FormRun _formRun, FormStringControl _control, string _queryName)
        {
            var multiSelect = new SysLookupMultiSelectCtrl { control = _control, query = new Query(_queryName) };
            _control.multiSelect = multiSelect;
            return multiSelect;
        }

        /// <summary>Selects ids: a container of the ids' container and their captions' container.</summary>
        public void set(object[] _selection)
        {
            selectedIds = PredefinedFunctions.qpeek(_selection, 1) as object[] ?? new object[0];
            object[] captions = PredefinedFunctions.qpeek(_selection, 2) as object[] ?? new object[0];
            selectedText = control?.text(string.Join(";", captions.Select(c => CastHelper.ObjectToString(c)))) ?? "";
        }

        /// <summary>The selected ids; captions entered in the control since are looked up among the query's rows.</summary>
        public object[] get()
        {
            if (control == null || control.text() == selectedText) return selectedIds;
            List<Common> rows = Rows();
            selectedIds = control.text().Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).Select(caption =>
            {
                Common row = rows.FirstOrDefault(r => string.Equals(Caption(r), caption, StringComparison.OrdinalIgnoreCase));
                if (row == null) throw new ArgumentException("The lookup has no row " + caption);
                return (object)row.RecId;
            }).ToArray();
            selectedText = control.text();
            return selectedIds;
        }

        /// <summary>Shows the query's rows on the control.</summary>
        internal void lookup()
        {
            control.LookupRows.Clear();
            control.LookupRows.AddRange(Rows().Select(r => XppMetadata.FieldValues(r, query.dataSources[0].selectedFields)));
        }

        /// <summary>The query's rows.</summary>
        private List<Common> Rows()
        {
            var rows = new List<Common>();
            QueryRun run = new QueryRun(query);
            while (run.next()) rows.Add(run.getNo(1));
            return rows;
        }

        /// <summary>A row's caption: the fields the query selects.</summary>
        private string Caption(Common _row)
        {
            return string.Join(" ", query.dataSources[0].selectedFields.Select(f => CastHelper.ObjectToString(_row.Field(f))));
        }
    }

    /// <summary>Collects records and inserts them in one go.</summary>
    public class RecordInsertList : XppObjectBase
    {
        private readonly int tableId;
        private readonly List<Common> records = new List<Common>();

        public RecordInsertList(int _tableId) { tableId = _tableId; }

        public void add(Common _record) { records.Add(_record.data()); }

        public int insertDatabase()
        {
            int count = records.Count;
            records.ForEach(r => r.insert());
            records.Clear();
            return count;
        }
    }

    /// <summary>A lookup on a control: the rows of its query, with its lookup fields, over the temporary buffer it is handed.</summary>
    public class SysTableLookup : XppObjectBase
    {
        private FormStringControl control;
        private readonly List<int> lookupFields = new List<int>();
        private Query query;
        private Common tmpBuffer;

        public static SysTableLookup newParameters(int _tableId, FormStringControl _control) { return new SysTableLookup { control = _control }; }

        /// <summary>Adds a column to the lookup form.</summary>
        public void addLookupfield(int _fieldId) { lookupFields.Add(_fieldId); }

        public Query parmQuery(Query _query) { query = _query; return query; }

        public Common parmTmpBuffer(Common _buffer) { tmpBuffer = _buffer; return tmpBuffer; }

        /// <summary>Opens the lookup on the control; with no client, the control keeps the rows it would show.</summary>
        public void performFormLookup()
        {
            QueryRun run = new QueryRun(query);
            if (tmpBuffer != null) run.setRecord(tmpBuffer);
            control.LookupRows.Clear();
            while (run.next()) control.LookupRows.Add(XppMetadata.FieldValues(run.getNo(1), lookupFields));
        }
    }

    /// <summary>The no-op scope the kernel's form tracing hands out.</summary>
    internal sealed class FormTraceScope : IDisposable
    {
        public void Dispose() { }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class FormExtensionDataMethodResolver
    {
        /// <summary>The registration of the data methods the form's extensions add; no form extensions are installed.</summary>
        public static Action<global::Dynamics.AX.Application.xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string _formName)
        {
            return formRun => { };
        }
    }

    public static class MetadataSupport
    {
        /// <summary>The names of the tables the installation holds: the table classes of the loaded application and runtime.</summary>
        public static System.Collections.Specialized.StringEnumerator TableNames()
        {
            var names = new System.Collections.Specialized.StringCollection();
            names.AddRange(XppMetadata.TableClasses().Select(t => t.Name).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToArray());
            return names.GetEnumerator();
        }
    }
}

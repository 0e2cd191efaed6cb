// The start: a console host that does the ERP's part for the connector and no more. It loads the seed rows
// into the stand-in's store, defines the application's views, loads the event handlers as the ERP does, then
// runs the commands on its command line in order over that one store:
//   process FILE   sends the file's XML to DWWebservice.process and prints the answer.
//   job CLASS      runs the class's static main(Args) with an empty Args, as the ERP runs a job.
//   delete TABLE FIELD=VALUE   deletes the first row of the table with that field value, as a user deletes it.
//   form NAME [DATASOURCE.FIELD=VALUE | CONTROL=VALUE]...   opens the form as a user does: selects the data source's
//                  row with that field value, or enters the value in the control; then prints the data sources'
//                  rows, and each control's value with the rows its lookup lists.
//   import ENTITY FILE   imports the XML file's rows into the data entity through its staging table, as the ERP's
//                  data management does: each row is inserted, or updates the row of the same key.
// Like the ERP's service host it catches what a command throws, and prints the infolog of each command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Dynamics.AX.Application.EventHandler;
using Microsoft.Dynamics.Ax.Xpp;

namespace DynamicsAXApplication.Start
{
    public static class ServiceHost
    {
        public static readonly string SeedFile = Path.Combine(AppContext.BaseDirectory, "data", "seed.txt");

        public static int Main(string[] _args)
        {
            if (_args.Length == 0)
            {
                Console.Error.WriteLine("usage: DynamicsAXApplication.Start (process FILE | job CLASS | delete TABLE FIELD=VALUE | form NAME [SETTING=VALUE]... | import ENTITY FILE) ...");
                return 2;
            }
            Start(SeedFile);
            return Run(_args, Console.Out);
        }

        /// <summary>A fresh session: the store holds the seed rows, the infolog is empty, the handlers are subscribed.</summary>
        public static void Start(string _seedFile)
        {
            // The application's tables are found by name among the loaded assemblies.
            _ = typeof(DWWebservice).Assembly;
            TableStore.Reset();
            DataEventManager.Reset();
            Global.Infolog.Clear();
            SeedData.Load(_seedFile);
            DMInventItemViews.define();
            EventHandlersInitializeClass.InitMethod1();
        }

        /// <summary>Runs the commands in order; the result is 0 when none failed.</summary>
        public static int Run(string[] _args, TextWriter _output)
        {
            int failed = 0;
            for (int i = 0; i < _args.Length; i++)
            {
                int messages = Global.Infolog.Count;
                try
                {
                    switch (_args[i])
                    {
                        case "process":
                            _output.WriteLine(new DWWebservice().process(File.ReadAllText(_args[++i])));
                            break;
                        case "job":
                            Job(_args[++i]).Invoke(new Args());
                            break;
                        case "delete":
                            Delete(_args[++i], _args[++i]);
                            break;
                        case "form":
                            string formName = _args[++i];
                            var settings = new List<string>();
                            while (i + 1 < _args.Length && _args[i + 1].Contains('=')) settings.Add(_args[++i]);
                            OpenForm(formName, settings, _output);
                            break;
                        case "import":
                            DataManagementImport.import(_args[++i], _args[++i]);
                            break;
                        default:
                            throw new ArgumentException("Unknown command " + _args[i]);
                    }
                }
                catch (Exception e)
                {
                    failed++;
                    TableStore.TtsAbort();
                    if (!(e is XppException)) Global.Infolog.Add("Error: " + e.Message);
                }
                for (int m = messages; m < Global.Infolog.Count; m++) _output.WriteLine(Global.Infolog[m]);
            }
            return failed == 0 ? 0 : 1;
        }

        /// <summary>Deletes the first row of the table whose field has the value through the table's delete, which raises its data events.</summary>
        private static void Delete(string _table, string _fieldValue)
        {
            int tableId = PredefinedFunctions.Tablename2id(_table);
            if (tableId == 0) throw new ArgumentException("No table " + _table);
            string[] pair = _fieldValue.Split('=', 2);
            int fieldId = SeedData.FieldIdOf(tableId, pair[0]);
            Common record = StandardFind.First(XppMetadata.NewBuffer(tableId), fieldId, XppMetadata.Convert(pair.Length > 1 ? pair[1] : "", XppMetadata.FieldType(tableId, fieldId)));
            if (record.RecId == 0) throw new ArgumentException("No " + _table + " row with " + _fieldValue);
            PredefinedFunctions.ttsbegin();
            record.delete();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>Opens the application's form of that name (init, run), applies the settings as the user's choices
        /// and prints what the form shows.</summary>
        private static void OpenForm(string _name, List<string> _settings, TextWriter _output)
        {
            Type formType = typeof(DWWebservice).Assembly.GetType("Dynamics.AX.Application.Forms." + _name);
            if (formType == null || !typeof(FormRun).IsAssignableFrom(formType)) throw new ArgumentException("No form " + _name);
            var form = (FormRun)Activator.CreateInstance(formType);
            form.init();
            form.run();
            foreach (string setting in _settings)
            {
                string[] pair = setting.Split('=', 2);
                string[] dataSourceField = pair[0].Split('.', 2);
                if (dataSourceField.Length == 2)
                {
                    FormDataSource dataSource = form.DataSources.FirstOrDefault(d => string.Equals(d.name(), dataSourceField[0], StringComparison.OrdinalIgnoreCase));
                    if (dataSource == null) throw new ArgumentException("Form " + _name + " has no data source " + dataSourceField[0]);
                    int tableId = dataSource.cursor().TableId;
                    int fieldId = SeedData.FieldIdOf(tableId, dataSourceField[1]);
                    if (!dataSource.findValue(fieldId, XppMetadata.Convert(pair[1], XppMetadata.FieldType(tableId, fieldId))))
                        throw new ArgumentException("No " + dataSourceField[0] + " row with " + dataSourceField[1] + "=" + pair[1]);
                    continue;
                }
                // A control is named by its full name or by the part after its group's name.
                FormStringControl control = form.Controls.FirstOrDefault(c => string.Equals(c.Key, pair[0], StringComparison.OrdinalIgnoreCase)
                    || c.Key.EndsWith("_" + pair[0], StringComparison.OrdinalIgnoreCase)).Value;
                if (control == null) throw new ArgumentException("Form " + _name + " has no control " + pair[0]);
                control.text(pair[1]);
                control.modified();
            }
            foreach (FormDataSource dataSource in form.DataSources)
            {
                _output.WriteLine("[" + dataSource.name() + "]");
                int tableId = dataSource.cursor().TableId;
                QueryRun rows = new QueryRun(dataSource.query());
                while (rows.next())
                {
                    _output.WriteLine(XppMetadata.FieldValues(rows.get(tableId), XppMetadata.TableFieldIds(tableId)));
                }
            }
            foreach (var control in form.Controls)
            {
                _output.WriteLine(control.Key + "=" + control.Value.text());
                control.Value.lookup();
                foreach (string row in control.Value.LookupRows) _output.WriteLine("  " + row);
            }
        }

        /// <summary>The static main(Args) of the application's class of that name.</summary>
        private static Action<Args> Job(string _className)
        {
            var main = typeof(DWWebservice).Assembly.GetType("Dynamics.AX.Application." + _className)?.GetMethod("main", new[] { typeof(Args) });
            if (main == null) throw new ArgumentException("No job " + _className);
            return (Action<Args>)Delegate.CreateDelegate(typeof(Action<Args>), main);
        }
    }
}

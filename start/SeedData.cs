// The start's data loader: puts the seed rows of a plain data file into the stand-in's in-memory store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace DynamicsAXApplication.Start
{
    /// <summary>
    /// Reads sections "[Table]", each followed by a line of field names and one line per row, values split by '|'.
    /// A value "@Table.Field=Value" is the RecId of the first row of that table with that field value; the value
    /// may itself be such a reference.
    /// Lines starting with '#' and empty lines are skipped.
    /// </summary>
    public static class SeedData
    {
        public static void Load(string _file)
        {
            Type table = null;
            string[] fields = null;
            foreach (string raw in File.ReadAllLines(_file))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2);
                    table = XppMetadata.FindType(name);
                    if (table == null || !typeof(Common).IsAssignableFrom(table)) throw new InvalidDataException(_file + ": no table " + name);
                    fields = null;
                }
                else if (fields == null)
                {
                    fields = line.Split('|').Select(f => f.Trim()).ToArray();
                }
                else
                {
                    Insert(table, fields, line.Split('|').Select(v => v.Trim()).ToArray());
                }
            }
        }

        private static void Insert(Type _table, string[] _fields, string[] _values)
        {
            var record = (Common)Activator.CreateInstance(_table);
            for (int i = 0; i < _fields.Length && i < _values.Length; i++)
            {
                PropertyInfo field = _table.GetProperty(_fields[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (field == null) throw new InvalidDataException("Table " + _table.Name + " has no field " + _fields[i]);
                object value = _values[i].StartsWith("@") ? RecIdOf(_values[i].Substring(1)) : _values[i];
                field.SetValue(record, XppMetadata.Convert(value, field.PropertyType));
            }
            record.Insert();
        }

        /// <summary>The RecId of the first row matching "Table.Field=Value".</summary>
        private static long RecIdOf(string _reference)
        {
            string[] parts = _reference.Split(new[] { '.', '=' }, 3);
            int tableId = XppMetadata.TableId(parts[0]);
            int fieldId = XppMetadata.FieldId(tableId, parts[1]);
            object key = parts[2].StartsWith("@") ? (object)RecIdOf(parts[2].Substring(1)) : parts[2];
            Dictionary<int, object> row = TableStore.Select(tableId).FirstOrDefault(r => r.ContainsKey(fieldId) && XppCompare.AreEqual(r[fieldId], key));
            if (row == null) throw new InvalidDataException("No row " + _reference);
            return (long)row[XppMetadata.RecIdFieldId];
        }
    }
}

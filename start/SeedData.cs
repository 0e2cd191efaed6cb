// The start's data loader: puts the seed rows of a plain data file into the stand-in's in-memory store.
using System;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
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
            int tableId = 0;
            int[] fieldIds = null;
            foreach (string raw in File.ReadAllLines(_file))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2);
                    tableId = PredefinedFunctions.Tablename2id(name);
                    if (tableId == 0) throw new InvalidDataException(_file + ": no table " + name);
                    fieldIds = null;
                }
                else if (fieldIds == null)
                {
                    fieldIds = line.Split('|').Select(f => FieldIdOf(tableId, f.Trim())).ToArray();
                }
                else
                {
                    Insert(tableId, fieldIds, line.Split('|').Select(v => v.Trim()).ToArray());
                }
            }
        }

        internal static int FieldIdOf(int _tableId, string _name)
        {
            int fieldId = XppMetadata.FieldIdIfKnown(_tableId, _name);
            if (fieldId == 0) throw new InvalidDataException("Table " + XppMetadata.TableName(_tableId) + " has no field " + _name);
            return fieldId;
        }

        private static void Insert(int _tableId, int[] _fieldIds, string[] _values)
        {
            Common record = XppMetadata.NewBuffer(_tableId);
            for (int i = 0; i < _fieldIds.Length && i < _values.Length; i++)
            {
                object value = _values[i].StartsWith("@") ? RecIdOf(_values[i].Substring(1)) : _values[i];
                record.FieldSet(XppMetadata.Convert(value, XppMetadata.FieldType(_tableId, _fieldIds[i])), _fieldIds[i]);
            }
            record.Insert();
        }

        /// <summary>The RecId of the first row matching "Table.Field=Value".</summary>
        private static long RecIdOf(string _reference)
        {
            string[] parts = _reference.Split(new[] { '.', '=' }, 3);
            int tableId = XppMetadata.TableId(parts[0]);
            object key = parts[2].StartsWith("@") ? (object)RecIdOf(parts[2].Substring(1)) : parts[2];
            long recId = StandardFind.First(XppMetadata.NewBuffer(tableId), XppMetadata.FieldId(tableId, parts[1]), key).RecId;
            if (recId == 0) throw new InvalidDataException("No row " + _reference);
            return recId;
        }
    }
}

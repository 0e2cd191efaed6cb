// Stand-in for the ERP runtime (X++ kernel): the data dictionary. Table, field, class and index ids are
// handed out on first use by name; a table's field types come from the properties of its table class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class XppMetadata
    {
        public const int RecIdFieldId = 65534;
        public const int TableIdFieldId = 65535;
        public const int ModifiedDateTimeFieldId = 61440;
        public const int CreatedDateTimeFieldId = 61442;
        public const int DataAreaIdFieldId = 61448;

        private static readonly Dictionary<string, int> systemFields = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "RecId", RecIdFieldId }, { "TableId", TableIdFieldId }, { "modifiedDateTime", ModifiedDateTimeFieldId },
            { "createdDateTime", CreatedDateTimeFieldId }, { "DataAreaId", DataAreaIdFieldId }
        };
        private static readonly Dictionary<int, Type> systemFieldTypes = new Dictionary<int, Type>
        {
            { RecIdFieldId, typeof(long) }, { TableIdFieldId, typeof(int) }, { ModifiedDateTimeFieldId, typeof(utcdatetime) },
            { CreatedDateTimeFieldId, typeof(utcdatetime) }, { DataAreaIdFieldId, typeof(string) }
        };

        private static readonly object sync = new object();
        private static readonly Dictionary<string, int> tableIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, string> tableNames = new Dictionary<int, string>();
        private static readonly Dictionary<int, Dictionary<string, int>> fieldIds = new Dictionary<int, Dictionary<string, int>>();
        private static readonly Dictionary<int, Dictionary<int, string>> fieldNames = new Dictionary<int, Dictionary<int, string>>();
        private static readonly Dictionary<string, int> classIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, int> indexIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Unlike the real data dictionary, where a name without a table gives 0, any name gets an
        /// id here, whether or not a table class of that name exists. Ids count up from 1000 in
        /// order of first lookup: the first name asked for gets 1000 and the second gets 1001.
        /// </summary>
        public static int TableId(string name)
        {
            lock (sync)
            {
                int id;
                if (!tableIds.TryGetValue(name, out id))
                {
                    id = 1000 + tableIds.Count;
                    tableIds[name] = id;
                    tableNames[id] = name;
                }
                return id;
            }
        }

        public static string TableName(int tableId)
        {
            lock (sync)
            {
                string name;
                return tableNames.TryGetValue(tableId, out name) ? name : "";
            }
        }

        public static int FieldId(int tableId, string name)
        {
            int id;
            if (systemFields.TryGetValue(name, out id)) return id;
            lock (sync)
            {
                Dictionary<string, int> ids;
                if (!fieldIds.TryGetValue(tableId, out ids))
                {
                    fieldIds[tableId] = ids = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    fieldNames[tableId] = new Dictionary<int, string>();
                }
                // Any name gets an id here, even one the table class has no property for. Ids are
                // numbered per table from 1 in the order names are first looked up. Which field is
                // 1 therefore depends on call order, whereas the real data dictionary takes field
                // ids from the table's metadata. FieldIdIfKnown is the lookup that gives 0 for a
                // name the table class lacks.
                if (!ids.TryGetValue(name, out id))
                {
                    id = ids.Count + 1;
                    ids[name] = id;
                    fieldNames[tableId][id] = name;
                }
                return id;
            }
        }

        /// <summary>The id of a field the table has, or 0: a system field, or a property of its table class.</summary>
        public static int FieldIdIfKnown(int tableId, string name)
        {
            if (systemFields.ContainsKey(name)) return systemFields[name];
            Type table = FindType(TableName(tableId));
            bool known = table != null && table.GetProperties(BindingFlags.Public | BindingFlags.Instance).Any(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            return known ? FieldId(tableId, name) : 0;
        }

        /// <summary>The ids, ascending, of a table's own fields: the properties its table class declares below Common.</summary>
        public static List<int> TableFieldIds(int tableId)
        {
            Type table = FindType(TableName(tableId));
            var ids = new List<int>();
            for (Type type = table; type != null && type != typeof(Common) && typeof(Common).IsAssignableFrom(type); type = type.BaseType)
            {
                ids.AddRange(type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    .Select(p => FieldId(tableId, p.Name)));
            }
            return ids.Where(id => !systemFieldTypes.ContainsKey(id)).Distinct().OrderBy(id => id).ToList();
        }

        /// <summary>A row's fields as Field=Value pairs split by '|', as the start prints rows and lookups.</summary>
        public static string FieldValues(Common row, IEnumerable<int> fieldIds)
        {
            return string.Join("|", fieldIds.Select(f => FieldName(row.TableId, f) + "=" + CastHelper.ObjectToString(row.Field(f))));
        }

        public static string FieldName(int tableId, int fieldId)
        {
            foreach (var pair in systemFields)
            {
                if (pair.Value == fieldId) return pair.Key;
            }
            lock (sync)
            {
                Dictionary<int, string> names;
                string name;
                return fieldNames.TryGetValue(tableId, out names) && names.TryGetValue(fieldId, out name) ? name : "";
            }
        }

        public static int ClassId(string name)
        {
            lock (sync)
            {
                int id;
                // Class ids here count up from 50000 in order of first lookup and are given to any
                // name, even one with no class behind it. The real dictionary instead takes class
                // ids from metadata.
                if (!classIds.TryGetValue(name, out id)) classIds[name] = id = 50000 + classIds.Count;
                return id;
            }
        }

        public static int IndexId(int tableId, string name)
        {
            lock (sync)
            {
                int id;
                string key = tableId + ":" + name;
                if (!indexIds.TryGetValue(key, out id)) indexIds[key] = id = indexIds.Count + 1;
                return id;
            }
        }

        /// <summary>Finds an application type (table, class, form) by its X++ name.</summary>
        public static Type FindType(string name)
        {
            lock (sync)
            {
                Type type;
                if (typesByName.TryGetValue(name, out type)) return type;
                type = AppDomain.CurrentDomain.GetAssemblies()
                    .Select(a => a.GetType("Dynamics.AX.Application." + name, false, true))
                    .FirstOrDefault(t => t != null);
                typesByName[name] = type;
                return type;
            }
        }

        /// <summary>The table classes of the loaded assemblies: the classes of the application namespace that derive from Common.</summary>
        public static IEnumerable<Type> TableClasses()
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                .Where(t => t.Namespace == "Dynamics.AX.Application" && !t.IsNested && typeof(Common).IsAssignableFrom(t));
        }

        /// <summary>A new buffer of the table's own class, or a plain Common when it has none.</summary>
        public static Common NewBuffer(int tableId)
        {
            Type type = FindType(TableName(tableId));
            if (type != null && typeof(Common).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
            {
                return (Common)Activator.CreateInstance(type);
            }
            return new Common(tableId);
        }

        /// <summary>The CLR type of a field: the system fields' own, else the table class property of that name.</summary>
        public static Type FieldType(int tableId, int fieldId)
        {
            Type type;
            if (systemFieldTypes.TryGetValue(fieldId, out type)) return type;
            Type table = FindType(TableName(tableId));
            string name = FieldName(tableId, fieldId);
            if (table == null || name == "") return typeof(object);
            PropertyInfo property = table.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase | BindingFlags.DeclaredOnly)
                ?? table.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            return property != null ? property.PropertyType : typeof(object);
        }

        /// <summary>A row's value of a field, or the default of the field's type where the row has none.</summary>
        public static object RowValue(int tableId, Dictionary<int, object> row, int fieldId)
        {
            object value;
            return row.TryGetValue(fieldId, out value) ? value : DefaultValue(FieldType(tableId, fieldId));
        }

        public static object DefaultValue(Type type)
        {
            if (type == typeof(string)) return "";
            if (type == typeof(utcdatetime)) return default(utcdatetime);
            if (type.IsValueType) return Activator.CreateInstance(type);
            return null;
        }

        public static Types BaseType(Type type)
        {
            if (type == typeof(string)) return Types.String;
            if (type == typeof(int)) return Types.Integer;
            if (type == typeof(long)) return Types.Int64;
            if (type == typeof(decimal) || type == typeof(double)) return Types.Real;
            if (type == typeof(Date)) return Types.Date;
            if (type == typeof(utcdatetime)) return Types.UtcDateTime;
            if (type == typeof(Guid)) return Types.Guid;
            if (type == typeof(bool) || (type != null && type.IsEnum)) return Types.Enum;
            if (type != null && typeof(Common).IsAssignableFrom(type)) return Types.Record;
            if (type == typeof(object) || type == null) return Types.AnyType;
            return Types.Class;
        }

        /// <summary>Brings a value to a field's type, as the data loader and range parser hand in text or numbers.</summary>
        public static object Convert(object value, Type type)
        {
            if (value == null) return DefaultValue(type);
            if (type == typeof(object) || type.IsInstanceOfType(value)) return value;
            string text = value as string;
            if (type == typeof(utcdatetime))
            {
                utcdatetime parsed;
                if (value is DateTime) return new utcdatetime((DateTime)value);
                return text != null && utcdatetime.TryParse(text, out parsed) ? parsed : default(utcdatetime);
            }
            if (type == typeof(Date))
            {
                DateTime parsed;
                if (value is DateTime) return new Date((DateTime)value);
                if (value is utcdatetime) return new Date(((utcdatetime)value).Value);
                return text != null && DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsed) ? new Date(parsed) : default(Date);
            }
            if (type == typeof(Guid)) return text != null ? Guid.Parse(text.Trim('{', '}')) : value;
            if (type.IsEnum)
            {
                if (text != null)
                {
                    int number;
                    return int.TryParse(text, out number) ? Enum.ToObject(type, number) : Enum.Parse(type, text, true);
                }
                return Enum.ToObject(type, System.Convert.ToInt32(value));
            }
            if (type == typeof(bool) && text != null) return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "Yes", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(string)) return System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>A table of the data dictionary: its fields are the field properties of its table class.</summary>
    public class DictTable : XppObjectBase
    {
        private readonly int tableId;
        private readonly List<int> fieldIds;

        public DictTable(int _tableId)
        {
            tableId = _tableId;
            fieldIds = XppMetadata.TableFieldIds(_tableId);
        }

        /// <summary>The id of the table's next field after the given one (0 starts), or 0 past the last.</summary>
        public int Fieldnext(int _fieldId)
        {
            return fieldIds.FirstOrDefault(id => id > _fieldId);
        }

        public global::Dynamics.AX.Application.DictField Fieldobject(int _fieldId) { return new global::Dynamics.AX.Application.DictField(tableId, _fieldId); }
    }
}

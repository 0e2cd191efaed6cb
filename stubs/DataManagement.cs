// Stand-in for the ERP runtime (data management framework): the data entity runtime contexts and the persister
// base that writes an entity record through its data sources, the types the staging tables name, and the import of a
// file into a data entity through its staging table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>The transfer state of a staging row; the connector only stores and reads it.</summary>
    public enum DMFTransferStatus { NotStarted = 0, Completed = 1, Error = 2, Validated = 3 }

    public enum DataEntityDatabaseOperation { None = 0, Insert = 1, Update = 2, Delete = 3 }

    /// <summary>One write of an entity record: the operation, the record, its persister and its data sources.</summary>
    public class DataEntityRuntimeContext : XppObjectBase
    {
        private readonly DataEntityDatabaseOperation operation;
        private readonly Common entityRecord;
        internal readonly DataEntityPersister Persister;
        internal readonly List<DataEntityDataSourceRuntimeContext> DataSources = new List<DataEntityDataSourceRuntimeContext>();

        public DataEntityRuntimeContext(DataEntityDatabaseOperation _operation, Common _entityRecord, DataEntityPersister _persister)
        {
            operation = _operation;
            entityRecord = _entityRecord;
            Persister = _persister;
        }

        public DataEntityDatabaseOperation getDatabaseOperation() { return operation; }

        public Common getEntityRecord() { return entityRecord; }

        /// <summary>A hint to the kernel's write (dimension and country data sources); the stand-in's write needs none.</summary>
        public void setCustomProperty(string _name, object _value) { }

        public DataEntityDataSourceRuntimeContext getRuntimeContextByName(string _name)
        {
            return DataSources.FirstOrDefault(d => d.name() == _name);
        }
    }

    /// <summary>One data source of an entity write: its buffer and the operation it gets.</summary>
    public class DataEntityDataSourceRuntimeContext : XppObjectBase
    {
        private readonly string dataSourceName;
        private readonly int dataSourceId;
        private readonly Common buffer;
        private DataEntityDatabaseOperation operation;
        internal readonly bool IsReadOnly;

        internal DataEntityDataSourceRuntimeContext(string _name, int _id, Common _buffer, DataEntityDatabaseOperation _operation, bool _isReadOnly)
        {
            dataSourceName = _name;
            dataSourceId = _id;
            buffer = _buffer;
            operation = _operation;
            IsReadOnly = _isReadOnly;
        }

        public int id() { return dataSourceId; }

        public string name() { return dataSourceName; }

        public Common getBuffer() { return buffer; }

        public DataEntityDatabaseOperation getDatabaseOperation() { return operation; }

        public void setDatabaseOperation(DataEntityDatabaseOperation _operation) { operation = _operation; }

        /// <summary>Marks the data source as handled; the persister's saveDataSources then sets its operation to None itself.</summary>
        public void setDataSaved(bool _saved) { }

        /// <summary>Whether a conflict task ran on the data source; the stand-in runs none (looking a read-only
        /// data source's row up by its key is none), so the persister hands the row found on as a foreign key.</summary>
        public bool conflictDetectionInvoked() { return false; }
    }

    /// <summary>
    /// Writes an entity record through its data sources. The generated persister registers the data sources,
    /// maps the entity's fields onto them, finds the existing rows and saves them; the Extensions hooks are the
    /// places extension classes would join, and none are installed.
    /// </summary>
    public abstract class DataEntityPersister : XppObjectBase
    {
        protected bool validateFieldFailed;
        private readonly Dictionary<string, int> dataSourceIds = new Dictionary<string, int>();
        private bool savingSkipped;

        /// <summary>Runs the write: data sources, mapping with validation, save or delete, and the saved values back onto the entity.</summary>
        internal void Persist(DataEntityRuntimeContext _entityCtx)
        {
            initializeDataSources(_entityCtx);
            validateConfigurationKeys(_entityCtx);
            mapEntityToDataSources(_entityCtx);
            bool saved = _entityCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete ? deleteDataSources(_entityCtx) : saveDataSources(_entityCtx);
            if (!saved) throw XppExceptions.Throw(XppExceptionType.Error);
            if (_entityCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete) return;
            foreach (DataEntityDataSourceRuntimeContext dataSource in _entityCtx.DataSources) doMapDataSourceToEntity(_entityCtx, dataSource);
        }

        /// <summary>
        /// The data management framework's read of the entity record an import updates. The imported record goes
        /// through the write without saving, so its keys and foreign keys reach the root data source (id 1); where that
        /// data source's unique key finds a row, the row is mapped onto _existing, and the result is true.
        /// </summary>
        internal bool FindExisting(Common _imported, Common _existing)
        {
            var probe = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, _imported, this);
            savingSkipped = true;
            try
            {
                initializeDataSources(probe);
                mapEntityToDataSources(probe);
                saveDataSources(probe);
            }
            finally
            {
                savingSkipped = false;
            }
            DataEntityDataSourceRuntimeContext root = probe.DataSources.First(d => d.id() == 1);
            Common found = doFindDataSource(probe, root);
            if (found == null || found.RecId == 0) return false;
            doMapDataSourceToEntity(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, _existing, this),
                new DataEntityDataSourceRuntimeContext(root.name(), root.id(), found, DataEntityDatabaseOperation.Update, false));
            return true;
        }

        /// <summary>The data source's id: 1, 2, … in the order the persister first names them.</summary>
        protected int getDataSourceId(string _name)
        {
            int id;
            if (!dataSourceIds.TryGetValue(_name, out id)) dataSourceIds[_name] = id = dataSourceIds.Count + 1;
            return id;
        }

        /// <param name="_isReadOnly">The data source is only looked up by its key, never written.</param>
        public void initializeDataSource(DataEntityRuntimeContext _entityCtx, string _name, Common _buffer, int _id, int _parentId, bool _isReadOnly, bool _isOptional, bool _flag3, bool _flag4, bool _flag5)
        {
            _buffer.SetNullCursor();
            if (_entityCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Insert) _buffer.initValue();
            _entityCtx.DataSources.Add(new DataEntityDataSourceRuntimeContext(_name, _id, _buffer, _entityCtx.getDatabaseOperation(), _isReadOnly));
        }

        /// <summary>Maps the entity onto one data source; an update or delete then works on the row its key finds.</summary>
        public void mapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            if (_dataSourceCtx == null) return;
            doMapEntityToDataSource(_entityCtx, _dataSourceCtx);
            DataEntityDatabaseOperation operation = _dataSourceCtx.getDatabaseOperation();
            if (!_dataSourceCtx.IsReadOnly && (operation == DataEntityDatabaseOperation.Update || operation == DataEntityDatabaseOperation.Delete))
            {
                Common matching = doFindDataSource(_entityCtx, _dataSourceCtx);
                if (matching == null || matching.RecId == 0)
                {
                    Global.checkFailed(PredefinedFunctions.strfmt("Cannot edit a record in %1. The record does not exist.", _dataSourceCtx.name()));
                    throw XppExceptions.Throw(XppExceptionType.Error);
                }
                mapDataSourceToMatchingRecord(_dataSourceCtx, matching);
                _dataSourceCtx.getBuffer().data(matching);
            }
            if (operation != DataEntityDatabaseOperation.Delete && !validateDataSource(_entityCtx, _dataSourceCtx)) validateFieldFailed = true;
        }

        /// <summary>Looks the read-only data source's row up by the key mapped onto it; the buffer then holds the row found.</summary>
        protected Common detectConflictForDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            Common found = doFindDataSource(_entityCtx, _dataSourceCtx) ?? new Common();
            if (found.RecId != 0) _dataSourceCtx.getBuffer().data(found);
            return found;
        }

        protected bool preSaveDataSource(DataEntityRuntimeContext _entityCtx, string _name) { return true; }

        protected void postSaveDataSource() { }

        /// <summary>Writes the data source's buffer by its operation.</summary>
        public bool saveDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
        {
            Common buffer = _dataSourceCtx.getBuffer();
            if (savingSkipped) return true;
            switch (_dataSourceCtx.getDatabaseOperation())
            {
                case DataEntityDatabaseOperation.Insert:
                    buffer.insert();
                    break;
                case DataEntityDatabaseOperation.Update:
                    buffer.update();
                    break;
                case DataEntityDatabaseOperation.Delete:
                    buffer.delete();
                    break;
            }
            return true;
        }

        /// <summary>Copies an entity field the caller set onto the data source's field.</summary>
        protected void mapEntityFieldToDataSourceField(DataEntityDatabaseOperation _operation, Common _entity, int _entityFieldId, Common _dataSource, int _dataSourceFieldId, int _arrayIndex)
        {
            if (_entity.isFieldSet(_entityFieldId)) _dataSource.FieldSet(_entity.Field(_entityFieldId), _dataSourceFieldId);
        }

        protected void mapDataSourceFieldToEntityField(Common _dataSource, int _dataSourceFieldId, Common _entity, int _entityFieldId, bool _isVirtual)
        {
            _entity.FieldSet(_dataSource.Field(_dataSourceFieldId), _entityFieldId);
        }

        /// <summary>Validates a data source field mapped from an entity field the caller set.</summary>
        protected bool validateMappedDataSourceField(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, string _configKey, string _countryRegionCodes, object[] _extraKeys, Common _entity, int _entityFieldId, string _entityFieldName, Common _dataSource, int _dataSourceFieldId, bool _flag1, bool _flag2, bool _flag3, int _arrayIndex)
        {
            return !_entity.isFieldSet(_entityFieldId) || _dataSource.validateField(_dataSourceFieldId);
        }

        protected bool validateDataSourceField(DataEntityDatabaseOperation _operation, string _fieldName, Common _dataSource, int _dataSourceFieldId, bool _flag1, bool _flag2, bool _flag3, int _arrayIndex)
        {
            return _operation == DataEntityDatabaseOperation.Delete || _dataSource.validateField(_dataSourceFieldId);
        }

        protected virtual bool hasDataSourceRecordChanged(int _dataSourceId, Common _originalRecord, Common _updatedRecord)
        {
            return !_originalRecord.values.OrderBy(v => v.Key).SequenceEqual(_updatedRecord.values.OrderBy(v => v.Key));
        }

        protected abstract void initializeDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx);
        protected abstract void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract bool saveDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract bool deleteDataSources(DataEntityRuntimeContext _entityCtx);
        protected abstract void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx);
        protected abstract void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord);

        // Extension hooks: with no extension classes installed they add nothing.
        protected void initializeDataSourcesExtensions(DataEntityRuntimeContext _entityCtx) { }
        protected void mapEntityToDataSourcesExtensions(DataEntityRuntimeContext _entityCtx) { }
        protected void foreignKeyPropagationExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void mapToDataSourceExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource, Common _entity) { }
        protected void mapFromDataSourceExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource, Common _entity) { }
        protected void mapToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, string _entityName, Common _dataSource, Common _matchingRecord) { }
        protected void doMapEntityToDataSourceExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void doMapDataSourceToEntityExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { }
        protected void mapDataSourceToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord) { }
        protected Common doFindDataSourceExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { return new Common(); }
        protected bool isAnyFieldSet_Extensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource) { return false; }
        protected bool isAnyMappedDataSourceFieldSetExtensions(Common _entity, string _disabledConfigKey) { return false; }
        protected bool isAnyMappedDataSourceFieldSet_DSExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { return false; }
        protected bool validateDataSourceExtensions(DataEntityRuntimeContext _entityCtx, Common _entity, DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _dataSource) { return true; }
        protected bool validateDataSourceExtensions_DSExtensions(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx) { return true; }
    }

    /// <summary>The application's persister base the generated persisters derive from.</summary>
    public abstract class SysDataEntityPersister : DataEntityPersister
    {
    }

    /// <summary>
    /// The data management framework's import of a file into a data entity, as far as the start's import command needs it.
    /// The file is plain XML: under its root one element a row, with one child element a field, named as the entity's
    /// fields. The rows go into the entity's staging table (the entity's name with Staging for Entity); then each staging
    /// row is copied into the entity by field name and written through the entity's own insert, or its update where the
    /// entity's persister finds the row of the same key. Each row is written in its own transaction and gets its staging
    /// row's transfer status; the infolog tells the counts, and an error ends the import where a row failed.
    /// </summary>
    public static class DataManagementImport
    {
        public static void import(string _entityName, string _file)
        {
            Type entityType = XppMetadata.FindType(_entityName);
            Type persisterType = entityType?.GetNestedType("__Persister__", BindingFlags.NonPublic);
            if (persisterType == null || !typeof(Common).IsAssignableFrom(entityType)) throw new ArgumentException("No data entity " + _entityName);
            int entityId = XppMetadata.TableId(entityType.Name);
            int stagingId = XppMetadata.TableId(Regex.Replace(entityType.Name, "Entity$", "") + "Staging");
            string executionId = Guid.NewGuid().ToString();
            var stagingRows = new List<Common>();
            foreach (XElement row in XDocument.Load(_file).Root.Elements())
            {
                Common staging = XppMetadata.NewBuffer(stagingId);
                staging.setFieldValue("DefinitionGroup", Path.GetFileNameWithoutExtension(_file));
                staging.setFieldValue("ExecutionId", executionId);
                foreach (XElement field in row.Elements())
                {
                    int fieldId = XppMetadata.FieldIdIfKnown(stagingId, field.Name.LocalName);
                    if (fieldId == 0) throw new InvalidDataException(_entityName + " has no field " + field.Name.LocalName);
                    staging.FieldSet(XppMetadata.Convert(field.Value, XppMetadata.FieldType(stagingId, fieldId)), fieldId);
                }
                staging.insert();
                stagingRows.Add(staging);
            }
            // The staging fields the entity has, paired with the entity's field of the same name.
            var entityFields = XppMetadata.TableFieldIds(stagingId)
                .Select(f => new { Staging = f, Entity = XppMetadata.FieldIdIfKnown(entityId, XppMetadata.FieldName(stagingId, f)) })
                .Where(f => f.Entity != 0).ToList();
            int inserted = 0, updated = 0, failed = 0;
            foreach (Common staging in stagingRows)
            {
                Common imported = XppMetadata.NewBuffer(entityId);
                foreach (var field in entityFields) imported.FieldSet(staging.Field(field.Staging), field.Entity);
                try
                {
                    PredefinedFunctions.ttsbegin();
                    Common entity = XppMetadata.NewBuffer(entityId);
                    bool exists = ((DataEntityPersister)Activator.CreateInstance(persisterType, true)).FindExisting(imported, entity);
                    foreach (var field in entityFields) entity.FieldSet(staging.Field(field.Staging), field.Entity);
                    if (exists) entity.update();
                    else entity.insert();
                    PredefinedFunctions.ttscommit();
                    staging.setFieldValue("TransferStatus", DMFTransferStatus.Completed);
                    if (exists) updated++;
                    else inserted++;
                }
                catch (XppException)
                {
                    TableStore.TtsAbort();
                    staging.setFieldValue("TransferStatus", DMFTransferStatus.Error);
                    failed++;
                }
                staging.update();
            }
            Global.info(PredefinedFunctions.strfmt("%1: %2 record(s) inserted, %3 record(s) updated.", _entityName, inserted, updated));
            if (failed > 0) throw XppExceptions.Throw(Global.error(PredefinedFunctions.strfmt("%1: %2 record(s) failed.", _entityName, failed)));
        }
    }
}

/*
 * A record class that wraps a runtime table buffer and exposes three fields (ItemId,
 * ItemModifiedDateTime and CategoryHierarchy) as typed properties. The static constructor resolves
 * the table id and each field id by name once. The properties then read and write through Field
 * and FieldSet using those ids. A nested proxy gives the debugger name-based field access, plus
 * system and extension field views. The orig and data overloads turn base results back into this
 * type, or into an empty record with a null cursor when the base returns a plain Common.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.Ax.Xpp.Collections;
using Microsoft.Dynamics.Ax.Xpp.Core;
using Microsoft.Dynamics.Ax.Xpp.DataAccess;
using Microsoft.Dynamics.Ax.Xpp.DataAccess.Mapping;
using Microsoft.Dynamics.Ax.Xpp.DataAccess.Metadata;
using Microsoft.Dynamics.Ax.Xpp.DataAccess.Optimization;
using Microsoft.Dynamics.Ax.Xpp.Labels;
using Microsoft.Dynamics.Ax.Xpp.Math;
using Microsoft.Dynamics.Ax.Xpp.Query;
using Microsoft.Dynamics.Ax.Xpp.RuntimeExt;
using Microsoft.Dynamics.Ax.Xpp.Serialization;
using Microsoft.Dynamics.Ax.Xpp.TypeSystem;
using Microsoft.Dynamics.Ax.Xpp.Support;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.Xpp.Interfaces.Annotation;

namespace Dynamics.AX.Application
{
[
    Serializable,
    Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table),
    DebuggerTypeProxy(typeof(DMInventItemIISSModView.DMInventItemIISSModViewDebuggerProxy))
]
public class DMInventItemIISSModView : Common
{ 
    /// <summary>
    /// These ids are set only in the static constructor, and every typed accessor and the default
    /// constructor depend on them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DMInventItemIISSModViewId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_ItemId_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_ItemModifiedDateTime_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_CategoryHierarchy_ID;

    /// <summary>
    /// Lets the debugger show extension state attached to this instance, and RootHidden lists that
    /// state directly under the record.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions 
    { 
        get
        {
            return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DMInventItemIISSModView), this);
        }
    }

    /// <summary>
    /// The DebuggerTypeProxy attribute makes the debugger display this proxy in place of the
    /// record. Unlike the typed properties, it addresses fields by name rather than by cached id.
    /// </summary>
    public class DMInventItemIISSModViewDebuggerProxy
    {
        DMInventItemIISSModView debuggedObject;

        public DMInventItemIISSModViewDebuggerProxy(DMInventItemIISSModView debuggedObject)
        {
            this.debuggedObject = debuggedObject;
        }

        public string ItemId
        { 
            get
            {
                return (string)debuggedObject.GetDebuggerDisplay("ItemId");
            }
            set
            {
                 // Edits made in the debugger are written back to the wrapped record by field
                 // name.
                 debuggedObject.SetNullableFieldValue("ItemId", value);
            }
        }

        public utcdatetime? ItemModifiedDateTime
        { 
            get
            {
                return (utcdatetime?)debuggedObject.GetDebuggerDisplay("ItemModifiedDateTime");
            }
            set
            {
                 debuggedObject.SetNullableFieldValue("ItemModifiedDateTime", value);
            }
        }

        public object CategoryHierarchy
        { 
            get
            {
                return debuggedObject.GetDebuggerDisplay("CategoryHierarchy");
            }
            set
            {
                 // This uses the 64-bit setter, matching the long type of the record's
                 // CategoryHierarchy property.
                 debuggedObject.SetInt64FieldValue("CategoryHierarchy", value);
            }
        }

        public object Base_Fields
        { 
            get
            {
                // A new wrapper is built on each read, so system fields appear as a separate node
                // in the debugger.
                var fieldsProxy = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                
                return fieldsProxy;
            }
        }

        public object Extension_Fields
        { 
            get
            {
                var fieldsProxy = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                
                return fieldsProxy;
            }
        }

    }
    public class DMInventItemIISSModViewCoCHelper
    {
    }

    [
        GeneratedCodeAttribute("xppc", "7.0.0.0")
    ]
    static DMInventItemIISSModView()
    {
        // If any lookup throws, the cause is wrapped in an ApplicationException, and the type
        // cannot be initialized.
        try
        {
            // The table id must be resolved first, because each field lookup below is scoped to
            // it.
            __k_DMInventItemIISSModViewId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DMInventItemIISSModView");
            __k_ItemId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DMInventItemIISSModViewId, "ItemId");
            __k_ItemModifiedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DMInventItemIISSModViewId, "ItemModifiedDateTime");
            __k_CategoryHierarchy_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DMInventItemIISSModViewId, "CategoryHierarchy");
        }
        catch (Exception ex)
        {
            throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
        }
    }

    /// <summary>
    /// Binds the new buffer to the id resolved in the static constructor, while the int overload
    /// accepts any table id from the caller.
    /// </summary>
    public DMInventItemIISSModView() :
        base(__k_DMInventItemIISSModViewId)
    {
    }

    public DMInventItemIISSModView(int sysTableId) :
        base(sysTableId)
    {
    }

    public DMInventItemIISSModView(ICursor cursor) :
        base(cursor)
    {
    }

    /// <summary>
    /// Gives the runtime a fresh, empty instance of this same type when it needs a new record.
    /// </summary>
    public override Common makeRecord()
    {
        return new DMInventItemIISSModView();
    }

    public string ItemId
    {
        get
        {
            // Field returns an object, so this cast requires the runtime to hold a value of the
            // target type. The same holds for the other two getters.
            return (string)Field( __k_ItemId_ID);
        }
        set
        {
            FieldSet(value, __k_ItemId_ID);
        }
    }

    public utcdatetime ItemModifiedDateTime
    {
        get
        {
            return (utcdatetime)Field( __k_ItemModifiedDateTime_ID);
        }
        set
        {
            FieldSet(value, __k_ItemModifiedDateTime_ID);
        }
    }

    public long CategoryHierarchy
    {
        get
        {
            return (long)Field( __k_CategoryHierarchy_ID);
        }
        set
        {
            FieldSet(value, __k_CategoryHierarchy_ID);
        }
    }

    /// <summary>
    /// Reports the cached table id, the same value the default constructor passes to the base.
    /// </summary>
    public override int __tablehandle()
    {
        return __k_DMInventItemIISSModViewId;
    }

    /// <summary>
    /// Narrows the base result to this type. If the result's runtime type is anything other than
    /// exactly Common, GetMapTable supplies the typed record. If the base returns a plain Common, a
    /// new empty record with a null cursor is returned instead.
    /// </summary>
    public new DMInventItemIISSModView orig()
    {
        Common common = base.orig();
        DMInventItemIISSModView result;
        if (common.GetType() != typeof(Common))
        {
            result = (DMInventItemIISSModView)common.GetMapTable();
        }
        else
        {
            result = new DMInventItemIISSModView();
            result.SetNullCursor();
        }
        return result;
    }

    /// <summary>
    /// Applies the same narrowing as orig to the record returned by base.data().
    /// </summary>
    public new DMInventItemIISSModView data()
    {
        Common common = base.data();
        DMInventItemIISSModView result;
        if (common.GetType() != typeof(Common))
        {
            result = (DMInventItemIISSModView)common.GetMapTable();
        }
        else
        {
            result = new DMInventItemIISSModView();
            result.SetNullCursor();
        }
        return result;
    }

    /// <summary>
    /// Passes _data to the base overload first, then narrows the returned record the same way as
    /// the other overloads.
    /// </summary>
    public new DMInventItemIISSModView data(Common _data)
    {
        Common common = base.data(_data);
        DMInventItemIISSModView result;
        if (common.GetType() != typeof(Common))
        {
            result = (DMInventItemIISSModView)common.GetMapTable();
        }
        else
        {
            result = new DMInventItemIISSModView();
            result.SetNullCursor();
        }
        return result;
    }
}

}

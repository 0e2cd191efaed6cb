using Microsoft.Dynamics.Ax.Xpp;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// <para>Table DWParametersStaging</para>
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table), DebuggerTypeProxy(typeof(DWParametersStaging.DWParametersStagingDebuggerProxy))]
    [System.Serializable()]
    public class DWParametersStaging : Microsoft.Dynamics.Ax.Xpp.Common
    {
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWParametersStagingId;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_AnonymousUserSharedAcct_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLanguageCountryCode_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLanguageId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultMarkupCode_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWOrderSourceCodeNonWeb_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWOrderSourceCodeWeb_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_InventSafetyStock_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_key_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLanguageDescription_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType1Code_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType2Code_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType3Code_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_UserDefaultCountry_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_EcomGroupDefault_Name_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_EcoResProductRelationType1_Name_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_EcoResProductRelationType2_Name_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_EcoResProductRelationType3_Name_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;
        #pragma warning disable 162
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWParametersStaging()
        {
            try
            {
                  __k_DWParametersStagingId = 
                       PredefinedFunctions.Tablename2id("DWParametersStaging");
                  __k_DefinitionGroup_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "DefinitionGroup");
                  __k_ExecutionId_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "ExecutionId");
                  __k_IsSelected_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "IsSelected");
                  __k_TransferStatus_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "TransferStatus");
                  __k_AnonymousUserSharedAcct_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "AnonymousUserSharedAcct");
                  __k_DefaultLanguageCountryCode_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "DefaultLanguageCountryCode");
                  __k_DefaultLanguageId_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "DefaultLanguageId");
                  __k_DefaultMarkupCode_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "DefaultMarkupCode");
                  __k_DWOrderSourceCodeNonWeb_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "DWOrderSourceCodeNonWeb");
                  __k_DWOrderSourceCodeWeb_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "DWOrderSourceCodeWeb");
                  __k_InventSafetyStock_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "InventSafetyStock");
                  __k_key_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "key");
                  __k_DefaultLanguageDescription_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "DefaultLanguageDescription");
                  __k_ProductRelationType1Code_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "ProductRelationType1Code");
                  __k_ProductRelationType2Code_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "ProductRelationType2Code");
                  __k_ProductRelationType3Code_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "ProductRelationType3Code");
                  __k_UserDefaultCountry_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "UserDefaultCountry");
                  __k_EcomGroupDefault_Name_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "EcomGroupDefault_Name");
                  __k_EcoResProductRelationType1_Name_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "EcoResProductRelationType1_Name");
                  __k_EcoResProductRelationType2_Name_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "EcoResProductRelationType2_Name");
                  __k_EcoResProductRelationType3_Name_ID = 
                       PredefinedFunctions.Fieldname2id(__k_DWParametersStagingId, 
                                                        "EcoResProductRelationType3_Name");
                  __k_StagingIdx_Idx_ID = 
                       PredefinedFunctions.Indexname2id(__k_DWParametersStagingId, 
                                                        "StagingIdx");
            }
            catch (System.Exception _ex)
            {
                // Table is not yet transformed, bind to 0 will cause errors when trying to access db
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",_ex);
            }
        }

        public DWParametersStaging() : 
                base(__k_DWParametersStagingId)
        {
        }
        #pragma warning restore 162
        
        public  DWParametersStaging(int _fieldidZero) : 
                base(_fieldidZero)
        {
        }
        
        public DWParametersStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }
        
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DWParametersStaging();
        }
        
        /// <summary>
        /// <para>Property for field DefinitionGroup</para>
        /// </summary>
        public  string DefinitionGroup
        {
            get
            {
                return (string)this.Field(__k_DefinitionGroup_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_DefinitionGroup_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field ExecutionId</para>
        /// </summary>
        public  string ExecutionId
        {
            get
            {
                return (string)this.Field(__k_ExecutionId_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_ExecutionId_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field IsSelected</para>
        /// </summary>
        public  Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(__k_IsSelected_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_IsSelected_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field TransferStatus</para>
        /// </summary>
        public  DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)this.Field(__k_TransferStatus_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_TransferStatus_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field AnonymousUserSharedAcct</para>
        /// </summary>
        public  string AnonymousUserSharedAcct
        {
            get
            {
                return (string)this.Field(__k_AnonymousUserSharedAcct_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_AnonymousUserSharedAcct_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field DefaultLanguageCountryCode</para>
        /// </summary>
        public  string DefaultLanguageCountryCode
        {
            get
            {
                return (string)this.Field(__k_DefaultLanguageCountryCode_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_DefaultLanguageCountryCode_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field DefaultLanguageId</para>
        /// </summary>
        public  string DefaultLanguageId
        {
            get
            {
                return (string)this.Field(__k_DefaultLanguageId_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_DefaultLanguageId_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field DefaultMarkupCode</para>
        /// </summary>
        public  string DefaultMarkupCode
        {
            get
            {
                return (string)this.Field(__k_DefaultMarkupCode_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_DefaultMarkupCode_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field DWOrderSourceCodeNonWeb</para>
        /// </summary>
        public  string DWOrderSourceCodeNonWeb
        {
            get
            {
                return (string)this.Field(__k_DWOrderSourceCodeNonWeb_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_DWOrderSourceCodeNonWeb_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field DWOrderSourceCodeWeb</para>
        /// </summary>
        public  string DWOrderSourceCodeWeb
        {
            get
            {
                return (string)this.Field(__k_DWOrderSourceCodeWeb_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_DWOrderSourceCodeWeb_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field InventSafetyStock</para>
        /// </summary>
        public  decimal InventSafetyStock
        {
            get
            {
                return (decimal)this.Field(__k_InventSafetyStock_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_InventSafetyStock_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field key</para>
        /// </summary>
        public  int key
        {
            get
            {
                return (int)this.Field(__k_key_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_key_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field DefaultLanguageDescription</para>
        /// </summary>
        public  string DefaultLanguageDescription
        {
            get
            {
                return (string)this.Field(__k_DefaultLanguageDescription_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_DefaultLanguageDescription_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field ProductRelationType1Code</para>
        /// </summary>
        public  string ProductRelationType1Code
        {
            get
            {
                return (string)this.Field(__k_ProductRelationType1Code_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_ProductRelationType1Code_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field ProductRelationType2Code</para>
        /// </summary>
        public  string ProductRelationType2Code
        {
            get
            {
                return (string)this.Field(__k_ProductRelationType2Code_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_ProductRelationType2Code_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field ProductRelationType3Code</para>
        /// </summary>
        public  string ProductRelationType3Code
        {
            get
            {
                return (string)this.Field(__k_ProductRelationType3Code_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_ProductRelationType3Code_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field UserDefaultCountry</para>
        /// </summary>
        public  string UserDefaultCountry
        {
            get
            {
                return (string)this.Field(__k_UserDefaultCountry_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_UserDefaultCountry_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field EcomGroupDefault_Name</para>
        /// </summary>
        public  string EcomGroupDefault_Name
        {
            get
            {
                return (string)this.Field(__k_EcomGroupDefault_Name_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_EcomGroupDefault_Name_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field EcoResProductRelationType1_Name</para>
        /// </summary>
        public  string EcoResProductRelationType1_Name
        {
            get
            {
                return (string)this.Field(__k_EcoResProductRelationType1_Name_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_EcoResProductRelationType1_Name_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field EcoResProductRelationType2_Name</para>
        /// </summary>
        public  string EcoResProductRelationType2_Name
        {
            get
            {
                return (string)this.Field(__k_EcoResProductRelationType2_Name_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_EcoResProductRelationType2_Name_ID);
            }
        }
        
        /// <summary>
        /// <para>Property for field EcoResProductRelationType3_Name</para>
        /// </summary>
        public  string EcoResProductRelationType3_Name
        {
            get
            {
                return (string)this.Field(__k_EcoResProductRelationType3_Name_ID);
            }
            set
            {
                this.FieldSet((object)value, __k_EcoResProductRelationType3_Name_ID);
            }
        }
        
        /// <summary>
        /// <para>Method for metadata access</para>
        /// </summary>
        public override int __tablehandle()
        {
            return __k_DWParametersStagingId;
        }
        
        /// <summary>
        /// <para>Typed cursor functions</para>
        /// </summary>
        public  DWParametersStaging orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
            if ((common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                DWParametersStaging empty = new DWParametersStaging();
                empty.SetNullCursor();
                return empty;
            }
            else
            {
                return ((DWParametersStaging)(common.GetMapTable()));
            }
        }
        
        /// <summary>
        /// <para>Typed cursor functions</para>
        /// </summary>
        public  DWParametersStaging data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
            if ((common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                DWParametersStaging empty = new DWParametersStaging();
                empty.SetNullCursor();
                return empty;
            }
            else
            {
                return ((DWParametersStaging)(common.GetMapTable()));
            }
        }

        /// <summary>
        /// <para>Typed cursor functions</para>
        /// </summary>
        public DWParametersStaging data(Microsoft.Dynamics.Ax.Xpp.Common _src)
        {
            Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_src);
            if ((common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                DWParametersStaging empty = new DWParametersStaging();
                empty.SetNullCursor();
                return empty;
            }
            else
            {
                return ((DWParametersStaging)(common.GetMapTable()));
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWParametersStaging), this);
            }
        }
        #pragma warning disable 162
        /// <summary>
        /// <para>Cloc of class methods</para>
        /// </summary>
        public  class DWParametersStagingCoCHelper
        {
            
            static DWParametersStagingCoCHelper()
            {
            }
        }
        #pragma warning restore 162
        
        #pragma warning disable 162
        public class DWParametersStagingDebuggerProxy
        {
            private DWParametersStaging debuggedObject;
            
            public DWParametersStagingDebuggerProxy(DWParametersStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            
            public string DefinitionGroup 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefinitionGroup");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("DefinitionGroup", /*box*/(value));
                }
            }
            
            public string ExecutionId 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ExecutionId");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("ExecutionId", /*box*/(value));
                }
            }
            
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> IsSelected
            {
                get
                {{
                        var d = this.debuggedObject.GetDebuggerDisplay("IsSelected");
                        return d != null ? (Microsoft.Dynamics.Ax.Xpp.NoYes)(int)(d) : default(Microsoft.Dynamics.Ax.Xpp.NoYes?);
                }}
            
                set
                {
                    debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }
            
            public System.Nullable<DMFTransferStatus> TransferStatus
            {
                get
                {{
                        var d = this.debuggedObject.GetDebuggerDisplay("TransferStatus");
                        return d != null ? (DMFTransferStatus)(int)(d) : default(DMFTransferStatus?);
                }}
            
                set
                {
                    debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }
            
            public string AnonymousUserSharedAcct 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("AnonymousUserSharedAcct");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("AnonymousUserSharedAcct", /*box*/(value));
                }
            }
            
            public string DefaultLanguageCountryCode 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultLanguageCountryCode");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultLanguageCountryCode", /*box*/(value));
                }
            }
            
            public string DefaultLanguageId 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultLanguageId");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultLanguageId", /*box*/(value));
                }
            }
            
            public string DefaultMarkupCode 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultMarkupCode");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultMarkupCode", /*box*/(value));
                }
            }
            
            public string DWOrderSourceCodeNonWeb 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DWOrderSourceCodeNonWeb");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("DWOrderSourceCodeNonWeb", /*box*/(value));
                }
            }
            
            public string DWOrderSourceCodeWeb 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DWOrderSourceCodeWeb");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("DWOrderSourceCodeWeb", /*box*/(value));
                }
            }
            
            public System.Nullable<decimal> InventSafetyStock 
            { 
                get
                {
                    return (decimal?)this.debuggedObject.GetDebuggerDisplay("InventSafetyStock");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("InventSafetyStock", value);
                }
            }
            
            public System.Nullable<int> key 
            { 
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay("key");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("key", value);
                }
            }
            
            public string DefaultLanguageDescription 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultLanguageDescription");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultLanguageDescription", /*box*/(value));
                }
            }
            
            public string ProductRelationType1Code 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ProductRelationType1Code");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("ProductRelationType1Code", /*box*/(value));
                }
            }
            
            public string ProductRelationType2Code 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ProductRelationType2Code");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("ProductRelationType2Code", /*box*/(value));
                }
            }
            
            public string ProductRelationType3Code 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ProductRelationType3Code");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("ProductRelationType3Code", /*box*/(value));
                }
            }
            
            public string UserDefaultCountry 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("UserDefaultCountry");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("UserDefaultCountry", /*box*/(value));
                }
            }
            
            public string EcomGroupDefault_Name 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("EcomGroupDefault_Name");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("EcomGroupDefault_Name", /*box*/(value));
                }
            }
            
            public string EcoResProductRelationType1_Name 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("EcoResProductRelationType1_Name");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("EcoResProductRelationType1_Name", /*box*/(value));
                }
            }
            
            public string EcoResProductRelationType2_Name 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("EcoResProductRelationType2_Name");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("EcoResProductRelationType2_Name", /*box*/(value));
                }
            }
            
            public string EcoResProductRelationType3_Name 
            { 
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("EcoResProductRelationType3_Name");
                }
            
                set
                {
                    debuggedObject.SetNullableFieldValue("EcoResProductRelationType3_Name", /*box*/(value));
                }
            }
            
            public object Base_Fields 
            { 
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields temp =
                        new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return temp;
                }
            }
            
            public object Extension_Fields 
            { 
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields temp =
                        new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return temp;
                }
            }
        }
        #pragma warning restore 162
    }
}

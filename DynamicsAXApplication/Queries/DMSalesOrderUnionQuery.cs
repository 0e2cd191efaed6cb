/*
 * Wraps the stored sales order query in a QueryRun, built either from its name or from a parent
 * object given to the base class.
 */
namespace Dynamics.AX.Application.Queries
{    
    using Microsoft.Dynamics.Ax.Xpp;    
    using System.Diagnostics;    
    using System.Diagnostics.CodeAnalysis;    
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Query)]
    public class DMSalesOrderUnionQuery : QueryRun
    {        
        public DMSalesOrderUnionQuery() : 
                base(new Query("DMSalesOrderUnionQuery"))
        {
}
        
        /// <summary>
        /// RootHidden shows the returned extensions directly in the debugger, without an extra
        /// property node.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Queries.DMSalesOrderUnionQuery),this);
}
        }
        
        public DMSalesOrderUnionQuery(object _AifParentObject) : 
                base(_AifParentObject)
        {
        }
    }
}

/*
 * Builds a QueryRun over a stored query definition so callers can run it by constructing this
 * class. One constructor loads the definition by name; the other passes a parent object straight
 * to the base QueryRun.
 */
namespace Dynamics.AX.Application.Queries
{    
    using Microsoft.Dynamics.Ax.Xpp;    
    using System.Diagnostics;    
    using System.Diagnostics.CodeAnalysis;    
    
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Query)]
    public class DMInventItemIISSUnionQuery : QueryRun
    {        
        public DMInventItemIISSUnionQuery() : 
                base(new Query("DMInventItemIISSUnionQuery"))
        {
}
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Passes this class's own type so extension lookup targets this query.
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Queries.DMInventItemIISSUnionQuery),this);
}
        }
        
        public DMInventItemIISSUnionQuery(object _AifParentObject) : 
                base(_AifParentObject)
        {
        }
    }
}

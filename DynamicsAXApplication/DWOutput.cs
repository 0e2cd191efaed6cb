namespace Dynamics.AX.Application
{
    /// <summary>
    /// The output type the webservice hands to the product exports: LiveCustomer (the "all"
    /// request) writes the full record, any other value only the key.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum DWOutput
    {
        LiveCustomer = 0
    }
}

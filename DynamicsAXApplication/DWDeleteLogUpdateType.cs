namespace Dynamics.AX.Application
{
    /// <summary>
    /// The kind of change a DWDeleteLog row records; the table event handler logs deletes.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum DWDeleteLogUpdateType
    {
        Delete = 0
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The kind of a DWCheckpoint row: DWBatching keeps the confirmed position of an export in the
    /// Export row and the position of the last batch sent, not yet confirmed, in the ExportBatched row.
    /// Undefined (also named None) marks a row of neither kind.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Enum)]
    public enum DWCheckpointType
    {
        Undefined = 0,
        None = 0,
        Export = 1,
        ExportBatched = 2
    }
}

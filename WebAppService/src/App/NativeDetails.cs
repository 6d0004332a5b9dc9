namespace App
{
    /// <summary>
    /// The type of NativeRecord.Details. Nothing reads or writes its contents, so it has no fields.
    /// </summary>
    internal struct NativeDetails
    {
    }
}

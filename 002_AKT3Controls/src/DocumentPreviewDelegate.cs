namespace AKT3.Controls
{
    /// <summary>
    /// Dokument do podglądu: nazwa pliku i jego treść; oba null, gdy nie ma czego pokazać.
    /// </summary>
    public delegate void DocumentPreviewDelegate(string fileName, byte[] content);
}

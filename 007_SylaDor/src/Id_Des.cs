namespace SylaDor
{
    /// <summary>
    /// Pairs a code with its readable text; both fields may be null.
    /// </summary>
    public class Id_Des
    {
        public string Id;
        public string Description;
    }
}

namespace SylaDor
{
    /// <summary>
    /// Pairs a code with its readable text; both may be null. Properties, so that a combo binds
    /// to them (DisplayMember, ValueMember).
    /// </summary>
    public class Id_Des
    {
        public string Id { get; set; }
        public string Description { get; set; }
    }
}

using System;

namespace LicenseManager
{
    /// <summary>
    /// The characteristics of a product that the licence manager shows and checks. A product
    /// derives from it and fills the properties in its constructor.
    /// </summary>
    [Serializable]
    public class CProductProperties
    {
        public string Product { get; set; }
        public string ProductID { get; set; }
        public string Title { get; set; }
        public string Version { get; set; }
        public string FileVersion { get; set; }
        public string Culture { get; set; }
        public string Company { get; set; }
        public string Copyright { get; set; }
        public string ProductDependency { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public System.Drawing.Icon ProductIcon { get; set; }
        public System.Drawing.Image ProductImage { get; set; }
    }
}

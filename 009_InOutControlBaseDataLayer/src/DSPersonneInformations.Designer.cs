#pragma warning disable 1591

namespace InOutControl.Base.DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPersonneInformations : global::System.Data.DataSet {
        public delegate void tblPersonnelsPreviewRowChangeEventHandler(object sender, tblPersonnelsPreviewRowChangeEvent e);
        
        public delegate void tblSelectedPersonnelsForGeneralizationRowChangeEventHandler(object sender, tblSelectedPersonnelsForGeneralizationRowChangeEvent e);
        
        public delegate void tblWorkGroupsRowChangeEventHandler(object sender, tblWorkGroupsRowChangeEvent e);
        
        public delegate void tblWorkingPlaceRowChangeEventHandler(object sender, tblWorkingPlaceRowChangeEvent e);
    }
}
#pragma warning restore 1591

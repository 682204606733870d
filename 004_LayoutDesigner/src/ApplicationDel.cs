namespace LayoutDesigner
{
         #region DELEGATE

   ///
   /// delegate : DApplicationMenuEventDelegate
   ///
   public delegate void DApplicationMenuEventDelegate( object sender, CApplicationMenuEventArgs e );


   ///
   /// delegate : DApplicationToolBarEventDelegate
   ///
   public delegate void DApplicationToolBarEventDelegate( object sender, CApplicationToolBarEventArgs e );


   ///
   /// delegate : DApplicationStatusBarEventDelegate
   ///
   public delegate void DApplicationStatusBarEventDelegate( object sender, CApplicationStatusBarEventArgs e );



   ///
   /// delegate : DApplicationTabPageEventDelegate
   ///
   public delegate void DApplicationTabPageEventDelegate( object sender, CApplicationTabPageEventArgs e );


   ///
   /// delegate : DNavigatorWorkspacePropertiesEventDelegate
   ///
   public delegate void DNavigatorWorkspacePropertiesEventDelegate( object sender, CNavigatorWorkspacePropertiesEventArgs e );




         #endregion

}

/*
 * Locates the main form's workspace and navigator tab controls by name, reports whether a tab page
 * exists there, returns the selected page, and selects a page by object or by name and text. All
 * methods are static and share frmMain, which frmMainReference must set before any call, because
 * every lookup starts with FindControl on that form searching for "tabWorkspaceMain" or
 * "tabNavigatorMain". Failures inside the try blocks are swallowed and reported as false or null.
 * A missing form, or a found control that is not a TabControl, raises an exception before those
 * blocks.
 */
using System;
using System.Windows.Forms;
using System.Resources;


namespace LayoutDesigner
{
   public class CLayout
   {


      /// <summary>
      /// Write-only through frmMainReference and shared by every method of the class.
      /// </summary>
      private static Form frmMain;
      public  static Form frmMainReference { set { frmMain = value; } }


            #region WORKSPACE


      /// <summary>
      /// Scans only the direct children of the tab control, where its pages sit, comparing each one
      /// with Equals; a null or unlisted page gives false. This loop is outside any try, so a
      /// missing tab control throws here.
      /// </summary>
      public static bool IsWorkspaceTabPageExist( TabPage pagTabPage )
      {
         bool returnvalue = false;
         // workspace

         TabControl tabworkspace = (TabControl) FindControl( frmMain, "tabWorkspaceMain" );

         foreach( Control conTab in tabworkspace.Controls )
         {
            if( conTab.Equals( pagTabPage ) )
            {
               returnvalue = true;
               break;
            }
         }

         return returnvalue;
      }


      /// <summary>
      /// Name and text act as filters. With a non-blank name, the page's Name must match and, if
      /// the text is also non-blank, its Text must match too. With a blank name, only a non-blank
      /// text is matched, and both blank give false. For example ("pagLog", "") finds the first
      /// page named pagLog whatever its caption. Blankness is tested after Trim, but the comparison
      /// uses the untrimmed, case-sensitive value.
      /// </summary>
      public static bool IsWorkspaceTabPageExist( string PageName, string PageText )
      {
         bool returnvalue = false;
         // workspace

         TabControl tabworkspace = (TabControl) FindControl( frmMain, "tabWorkspaceMain" );

         // A null name or text throws inside Trim and, like a missing tab control, is caught here
         // and gives false.
         try
         {
            foreach( TabPage pagTab in tabworkspace.TabPages )
            {
               // Pumps pending window messages on each pass, so other handlers can run in the
               // middle of the scan.
               Application.DoEvents();

               if( PageName.Trim().Length > 0 )
               {
                  if( pagTab.Name.Equals( PageName ) ) 
                  {
                     if( PageText.Trim().Length > 0 ) 
                     {
                        if( pagTab.Text.Equals( PageText ) )
                        {
                           returnvalue = true;
                           break;
                        }
                     }
                     else
                     {
                        returnvalue = true;
                        break;
                     }
                  }
               }
               else
               {
                  if( PageText.Trim().Length > 0 ) 
                  {
                     if( pagTab.Text.Equals( PageText ) )
                     {
                        returnvalue = true;
                        break;
                     }
                  }
               }
            }
         }
         catch{}

         return returnvalue;
      }




            #endregion


            #region NAVIGATOR


      /// <summary>
      /// Same direct-children check as the workspace version, made against the navigator tab
      /// control.
      /// </summary>
      public static bool IsNavigatorTabPageExist( TabPage pagTabPage )
      {
         bool returnvalue = false;
         // navigator

         TabControl tabNavigator = (TabControl) FindControl( frmMain, "tabNavigatorMain" );

         foreach( Control conTab in tabNavigator.Controls )
         {
            if( conTab.Equals( pagTabPage ) )
            {
               returnvalue = true;
               break;
            }
         }

         return returnvalue;
      }


      /// <summary>
      /// Same name-and-text matching as the workspace overload, applied to the navigator pages.
      /// </summary>
      public static bool IsNavigatorTabPageExist( string PageName, string PageText )
      {
         bool returnvalue = false;
         // navigator

         TabControl tabNavigator = (TabControl) FindControl( frmMain, "tabNavigatorMain" );

         try
         {
            foreach( TabPage pagTab in tabNavigator.TabPages )
            {
               Application.DoEvents();

               if( PageName.Trim().Length > 0 )
               {
                  if( pagTab.Name.Equals( PageName ) ) 
                  {
                     if( PageText.Trim().Length > 0 ) 
                     {
                        if( pagTab.Text.Equals( PageText ) )
                        {
                           returnvalue = true;
                           break;
                        }
                     }
                     else
                     {
                        returnvalue = true;
                        break;
                     }
                  }
               }
               else
               {
                  if( PageText.Trim().Length > 0 ) 
                  {
                     if( pagTab.Text.Equals( PageText ) )
                     {
                        returnvalue = true;
                        break;
                     }
                  }
               }
            }
         }
         catch{}

         return returnvalue;
      }



            #endregion


      /// <summary>
      /// Depth-first search in child order that returns the first control whose Name equals
      /// ControlName, or null. The source itself is never compared, and a matching control's
      /// children are not searched. For a form holding a panel that holds tabWorkspaceMain, the
      /// panel fails the name test, the recursive call on it returns the tab control, and the
      /// non-null result ends the loop.
      /// </summary>
      public static Control FindControl( Control conSource, string ControlName )
      {
         Control conReturn = null;

         foreach( Control conControl in conSource.Controls )
         {
            Application.DoEvents();

            // An exception from one child is swallowed and the search moves on to the next
            // sibling.
            try
            {
               if( conControl.Name.Equals( ControlName ) )
               {
                  conReturn = conControl;
               }
               else
               {
                  if( conControl.Controls.Count > 0 )
                  {
                     conReturn = LayoutDesigner.CLayout.FindControl( conControl, ControlName );
                  }
               }
            }
            catch{}

            // Each recursive call overwrites conReturn, so a null result from one branch lets the
            // loop try the next child.
            if( conReturn != null ) 
            {
               break;
            }
         }

         return conReturn;
      }




            #region WORKSPACE - ACTIVE


      /// <summary>
      /// Returns null if the tab control was not found or has no selected page.
      /// </summary>
      public static TabPage GetActiveWorkspaceTabPage()
      {
         TabPage pagActive = null;
         TabControl tabworkspace = (TabControl) FindControl( frmMain, "tabWorkspaceMain" );

         try
         {
            pagActive = tabworkspace.SelectedTab;
         }
         catch{}

         return pagActive;
      }

      
      /// <summary>
      /// Returns true whenever the assignment completes without an exception; the method does not
      /// itself look Page up in the tab collection.
      /// </summary>
      public static bool SetActiveWorkspaceTabPage( TabPage Page )
      {
         bool returnvalue = false;
         TabControl tabworkspace = (TabControl) FindControl( frmMain, "tabWorkspaceMain" );
         try
         {
            tabworkspace.SelectedTab = Page;
            returnvalue = true;
         }
         catch{}
            
         return returnvalue;
      }




      /// <summary>
      /// Uses the same name-and-text matching as IsWorkspaceTabPageExist and selects the first page
      /// that matches; false means either that no page matched or that an exception was caught.
      /// </summary>
      public static bool SetActiveWorkspaceTabPage( string PageName, string PageText )
      {
         bool returnvalue = false;
         TabControl tabworkspace = (TabControl) FindControl( frmMain, "tabWorkspaceMain" );

         try
         {
            foreach( TabPage pagTab in tabworkspace.TabPages )
            {
               Application.DoEvents();

               if( PageName.Trim().Length > 0 )
               {
                  if( pagTab.Name.Equals( PageName ) ) 
                  {
                     if( PageText.Trim().Length > 0 ) 
                     {
                        if( pagTab.Text.Equals( PageText ) )
                        {
                           tabworkspace.SelectedTab = pagTab;
                           returnvalue = true;
                           break;
                        }
                     }
                     else
                     {
                        tabworkspace.SelectedTab = pagTab;
                        returnvalue = true;
                        break;
                     }
                  }
               }
               else
               {
                  if( PageText.Trim().Length > 0 ) 
                  {
                     if( pagTab.Text.Equals( PageText ) )
                     {
                        tabworkspace.SelectedTab = pagTab;
                        returnvalue = true;
                        break;
                     }
                  }
               }
            }
         }
         catch{}

         return returnvalue;
      }




            #endregion



            #region NAVIGATOR - ACTIVE


      /// <summary>
      /// Navigator counterpart of GetActiveWorkspaceTabPage, with the same null results.
      /// </summary>
      public static TabPage GetActiveNavigatorTabPage()
      {
         TabPage pagActive = null;
         TabControl tabNavigator = (TabControl) FindControl( frmMain, "tabNavigatorMain" );

         try
         {
            pagActive = tabNavigator.SelectedTab;
         }
         catch{}

         return pagActive;
      }

      
      /// <summary>
      /// As with the workspace version, true only means the assignment did not throw.
      /// </summary>
      public static bool SetActiveNavigatorTabPage( TabPage Page )
      {
         bool returnvalue = false;
         TabControl tabNavigator = (TabControl) FindControl( frmMain, "tabNavigatorMain" );
         try
         {
            tabNavigator.SelectedTab = Page;
            returnvalue = true;
         }
         catch{}
            
         return returnvalue;
      }




      /// <summary>
      /// Navigator counterpart of the name-and-text selection above, stopping at the first match.
      /// </summary>
      public static bool SetActiveNavigatorTabPage( string PageName, string PageText )
      {
         bool returnvalue = false;
         TabControl tabNavigator = (TabControl) FindControl( frmMain, "tabNavigatorMain" );

         try
         {
            foreach( TabPage pagTab in tabNavigator.TabPages )
            {
               Application.DoEvents();

               if( PageName.Trim().Length > 0 )
               {
                  if( pagTab.Name.Equals( PageName ) ) 
                  {
                     if( PageText.Trim().Length > 0 ) 
                     {
                        if( pagTab.Text.Equals( PageText ) )
                        {
                           tabNavigator.SelectedTab = pagTab;
                           returnvalue = true;
                           break;
                        }
                     }
                     else
                     {
                        tabNavigator.SelectedTab = pagTab;
                        returnvalue = true;
                        break;
                     }
                  }
               }
               else
               {
                  if( PageText.Trim().Length > 0 ) 
                  {
                     if( pagTab.Text.Equals( PageText ) )
                     {
                        tabNavigator.SelectedTab = pagTab;
                        returnvalue = true;
                        break;
                     }
                  }
               }
            }
         }
         catch{}

         return returnvalue;
      }



            #endregion


   }
}

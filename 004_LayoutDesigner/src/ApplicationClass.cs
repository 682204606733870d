/*
 * Declares the contracts of the application shell. The container interfaces expose events, typed
 * by the LayoutDesigner delegates, for adding, deleting or inserting main menu pads and items,
 * toolbar and status bar items, and workspace or navigator tab pages and controls.
 * IApplicationClass lists lifecycle and keyboard hooks, and IProperty and IApplicationAccessLevel
 * give a common property set and an access-level entry point that takes a DataSet. The interfaces
 * hold no state; the argument classes are the data carried between the code that raises these
 * events and the code that handles them.
 */
using System.Windows.Forms;
using System.Data;

namespace LayoutDesigner
{
         #region INTERFACE

   ///
   /// Interface : IMainMenuContainer
   ///
   public interface IMainMenuContainer
   {
      /// <summary>
      /// All eighteen menu events share one delegate type; the operation and target menu come from
      /// which event is raised, while the pad, item and location come from
      /// CApplicationMenuEventArgs.
      /// </summary>
      event DApplicationMenuEventDelegate AddMainMenuPadItem;
      event DApplicationMenuEventDelegate DeleteMainMenuPadItem;
      event DApplicationMenuEventDelegate InsertMainMenuPadItem;

      event DApplicationMenuEventDelegate AddMainMenuPad;
      event DApplicationMenuEventDelegate DeleteMainMenuPad;
      event DApplicationMenuEventDelegate InsertMainMenuPad;

      event DApplicationMenuEventDelegate AddMainMenuItem;
      event DApplicationMenuEventDelegate DeleteMainMenuItem;
      event DApplicationMenuEventDelegate InsertMainMenuItem;

      event DApplicationMenuEventDelegate AddToProductMenuPad;
      event DApplicationMenuEventDelegate DeleteFromProductMenuPad;
      event DApplicationMenuEventDelegate InsertToProductMenuPad;

      event DApplicationMenuEventDelegate AddToViewMenuPad;
      event DApplicationMenuEventDelegate DeleteFromViewMenuPad;
      event DApplicationMenuEventDelegate InsertToViewMenuPad;

      event DApplicationMenuEventDelegate AddToToolsMenuPad;
      event DApplicationMenuEventDelegate DeleteFromToolsMenuPad;
      event DApplicationMenuEventDelegate InsertToToolsMenuPad;

   }

   ///
   /// Interface : IMainToolBarContainer
   ///
   public interface IMainToolBarContainer
   {
      event DApplicationToolBarEventDelegate AddMainToolBarPad;
      event DApplicationToolBarEventDelegate DeleteMainToolBarPad;
   }


   ///
   /// Interface : IMainStatusBarContainer
   ///
   public interface IMainStatusBarContainer
   {
      event DApplicationStatusBarEventDelegate AddMainStatusBarPad;
      event DApplicationStatusBarEventDelegate DeleteMainStatusBarPad;
   }



   ///
   /// Interface : IMainWorkspaceTabContainer
   ///
   public interface IMainWorkspaceTabContainer
   {
      event DApplicationTabPageEventDelegate AddWorkspaceTabPage;
      event DApplicationTabPageEventDelegate DeleteWorkspaceTabPage;

      event DApplicationTabPageEventDelegate AddWorkspaceControl;
      event DApplicationTabPageEventDelegate DeleteWorkspaceControl;

      /// <summary>
      /// CApplicationTabPageEventArgs has settable TabPage and TabControl properties, so a handler
      /// of these Get events can hand a page or control back through the argument object.
      /// </summary>
      event DApplicationTabPageEventDelegate GetWorkspaceTabPage;
      event DApplicationTabPageEventDelegate GetWorkspaceControl;
   }


   ///
   /// Interface : IMainNavigatorTabContainer
   ///
   public interface IMainNavigatorTabContainer
   {
      event DApplicationTabPageEventDelegate AddNavigatorTabPage;
      event DApplicationTabPageEventDelegate DeleteNavigatorTabPage;

      event DApplicationTabPageEventDelegate AddNavigatorControl;
      event DApplicationTabPageEventDelegate DeleteNavigatorControl;

      event DApplicationTabPageEventDelegate GetNavigatorTabPage;
      event DApplicationTabPageEventDelegate GetNavigatorControl;

      /// <summary>
      /// This is the only event here typed by CNavigatorWorkspacePropertiesEventArgs, whose change
      /// flags say whether visibility, width or both are being set.
      /// </summary>
      event DNavigatorWorkspacePropertiesEventDelegate SetNavigatorWorkspaceProperties;
   }


   ///
   /// Interface : IApplicationClass
   ///
   public interface IApplicationClass
   {
      void FrameworkInitialized();

      void FrameworkLoad();
      bool FrameworkUnload();

      /// <summary>
      /// Takes the Message by reference with the same parameter shape as Control.ProcessCmdKey, so
      /// a form can forward its key preprocessing here.
      /// </summary>
      bool FrameworkProcessCmdKey( ref Message msg, Keys keyData );

      void FrameworkKeyDown(object sender, KeyEventArgs e );
      void FrameworkKeyUp(object sender, KeyEventArgs e );
      void FrameworkKeyPress(object sender, KeyPressEventArgs e );
   }



   ///
   /// Interface : IProperty
   ///
   public interface IProperty
   {
      #region ATTRIBUTES

      string Name
      {
         get;
         set;
      }

      string Tooltip 
      {
         get;
         set;
      }

      bool Enabled
      {
         get;
         set;
      }

      bool Visible
      {
         get;
         set;
      }

      #endregion
   }


   ///
   /// Interface : IApplicationAccessLevel
   ///
   public interface IApplicationAccessLevel
   {
      bool SetProductAccessLevel( DataSet dsAccessLevel );
   }

         #endregion

} 

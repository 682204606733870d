/*
 * Defines the argument objects passed by the LayoutDesigner event delegates: menu arguments carry
 * a pad, an optional item and an integer location; toolbar and status bar arguments each carry one
 * ToolStripItem; tab page arguments carry a page or a control with name, text, tag and a focus
 * flag; navigator arguments carry visibility and width requests. Every value sits in a plain field
 * behind a read-write property, so a raiser fills the object through a constructor or setters, and
 * handlers read it, or write into it, through the same instance. In the navigator arguments, each
 * setter also raises a change flag, which tells a handler which of the two requests was made.
 */
using System;
using System.Windows.Forms;

namespace LayoutDesigner
{
         #region APPLICATION ARGUMENT CLASSES

   ///
   /// Application MainMenu events arguments.
   ///
   public class CApplicationMenuEventArgs : EventArgs
   {
      #region DECLARATIONS

         /// <summary>
         /// Fields a constructor leaves out keep their defaults: null for mnuPad or mnuItem and 0
         /// for nLocation, so a Location of 0 can mean either position 0 or no position given.
         /// </summary>
         private ToolStripItem mnuPad;
         private ToolStripItem mnuItem;
         private int           nLocation;

      #endregion

      ///
      /// Menu Pad.
      ///
      public ToolStripItem MenuPad
      {
         get { return mnuPad; }
         set { mnuPad = value; }
      }

      ///
      /// Menu Item.
      ///
      public ToolStripItem MenuItem
      {
         get { return mnuItem; }
         set { mnuItem = value; }
      }

      ///
      /// Location.
      ///
      public int Location
      {
         get { return nLocation; }
         set { nLocation = value; }
      }

      /// 
      /// Default constructor
      ///
      public CApplicationMenuEventArgs()
      {
      }

      ///
      ///
      /// Constructor
      ///
      /// Menu Pad
      public CApplicationMenuEventArgs( ToolStripItem pad   )
      {
         mnuPad = pad;
      }

      ///
      ///
      /// Constructor
      ///
      /// Menu Pad
      /// int location
      public CApplicationMenuEventArgs( ToolStripItem pad, int location )
      {
         mnuPad = pad;
         nLocation = location;
      }

      ///
      ///
      /// Constructor
      ///
      /// Menu Pad
      /// Menu Item
      public CApplicationMenuEventArgs( ToolStripItem pad, ToolStripItem item )
      {
         mnuPad  = pad;
         mnuItem = item;
      }

      ///
      ///
      /// Constructor
      ///
      /// Menu Pad
      /// Menu Item
      /// int location
      public CApplicationMenuEventArgs( ToolStripItem pad, ToolStripItem item, int location )
      {
         mnuPad  = pad;
         mnuItem = item;
         nLocation = location;
      }
   }



   ///
   /// Application ToolBar events arguments.
   ///
   public class CApplicationToolBarEventArgs : EventArgs
   {
      #region DECLARATIONS

         /// <summary>
         /// CApplicationStatusBarEventArgs below has the same single-item shape; only the class
         /// type, and so the delegate it travels with, differs.
         /// </summary>
         private ToolStripItem itmToolStripObject;

      #endregion

      ///
      /// ToolStrip Object.
      ///
      public ToolStripItem ToolStripObject
      {
         get { return itmToolStripObject; }
         set { itmToolStripObject = value; }
      }


      /// 
      /// Default constructor
      ///
      public CApplicationToolBarEventArgs()
      {
      }

      ///
      ///
      /// Constructor
      ///
      /// ToolBarItem
      public CApplicationToolBarEventArgs( ToolStripItem item )
      {
         itmToolStripObject = item;
      }
   }




   ///
   /// Application StatusBar events arguments.
   ///
   public class CApplicationStatusBarEventArgs : EventArgs
   {
      #region DECLARATIONS

         private ToolStripItem itmToolStripObject;

      #endregion

      ///
      /// StatusBar Object.
      ///
      public ToolStripItem ToolStripObject
      {
         get { return itmToolStripObject; }
         set { itmToolStripObject = value; }
      }


      /// 
      /// Default constructor
      ///
      public CApplicationStatusBarEventArgs()
      {
      }

      ///
      ///
      /// Constructor
      ///
      /// ToolStrip Object
      public CApplicationStatusBarEventArgs( ToolStripItem item )
      {
         itmToolStripObject = item;
      }
   }





   ///
   /// Application TabPage events arguments.
   ///
   public class CApplicationTabPageEventArgs : EventArgs
   {
      #region DECLARATIONS

         /// <summary>
         /// Only the default constructor and the two control overloads assign the string fields;
         /// with the TabPage overload, ControlText, ControlName and ControlTag read null rather
         /// than empty.
         /// </summary>
         private TabPage pagTabPage;
         private Control conControl;
         private string  sControlText;
         /// <summary>
         /// Every constructor sets bSetFocus to true, so focus is requested unless a caller clears
         /// SetFocus after construction.
         /// </summary>
         private bool    bSetFocus;
         private string  sControlTag;
         private string  sControlName;

      #endregion

      ///
      /// TabPage.
      ///
      public TabPage TabPage
      {
         get { return pagTabPage; }
         set { pagTabPage = value; }
      }

      ///
      /// TabControl.
      ///
      public Control TabControl
      {
         get { return conControl; }
         set { conControl = value; }
      }

      ///
      /// TabControlText.
      ///
      public string ControlText
      {
         get { return sControlText; }
         set { sControlText = value; }
      }

      ///
      /// SetFocus.
      ///
      public bool SetFocus
      {
         get { return bSetFocus; }
         set { bSetFocus = value; }
      }

      ///
      /// ControlTag.
      ///
      public string ControlTag
      {
         get { return sControlTag; }
         set { sControlTag = value; }
      }

      ///
      /// ControlName.
      ///
      public string ControlName
      {
         get { return sControlName; }
         set { sControlName = value; }
      }


      /// 
      /// Default constructor
      ///
      public CApplicationTabPageEventArgs()
      {
         // Strings start empty, so reading them yields "" rather than null until a caller sets
         // them.
         sControlText = "";
         sControlName = "";
         sControlTag  = "";
         bSetFocus = true;
      }

      ///
      ///
      /// Constructor
      ///
      /// TabPage
      public CApplicationTabPageEventArgs( TabPage page )
      {
         pagTabPage = page;
         bSetFocus = true;
      }

      ///
      ///
      /// Constructor
      ///
      /// Control
      /// TabControlText.
      public CApplicationTabPageEventArgs( Control control, string name, string text )
      {
         // The second parameter is the name and the third the text; the tag is set to empty.
         conControl   = control;
         sControlText = text;
         sControlName = name;
         sControlTag  = "";
         bSetFocus = true;
      }

      ///
      ///
      /// Constructor
      ///
      /// Control
      /// TabControlText
      /// tag
      public CApplicationTabPageEventArgs( Control control, string name, string text, string tag )
      {
         conControl   = control;
         sControlText = text;
         sControlName = name;
         sControlTag  = tag;
         bSetFocus = true;
      }
   }



   ///
   /// Navigator Workspace events arguments :
   ///
   public class CNavigatorWorkspacePropertiesEventArgs : EventArgs
   {
      #region DECLARATIONS

      /// <summary>
      /// Unknown is 0, the default of an unassigned enum field, so a width enum that no constructor
      /// sets reads as Unknown.
      /// </summary>
      public enum ENavigatorWidth
      {
         Unknown = 0,
         OneSecond = 1,
         OneThird = 2,
         OneFourth = 3,
         OneFifth = 4,
         OneSixth = 5,
         OneSeventh = 6
      }

      /// <summary>
      /// Each bChange flag is set by the constructors that take its value and by the matching
      /// setters, and nothing in this class clears it again, so the flags record which of the
      /// neighbouring values were supplied.
      /// </summary>
      private bool   bChangeNavigatorVisibility;
      private bool   bShowNavigator           ;
      private bool   bChangeNavigatorWidth    ;
      /// <summary>
      /// -1 stands for no absolute width in the default and enum-width constructors.
      /// </summary>
      private int    nNavigatorWidth          ;
      private ENavigatorWidth enNavigatorWidth;

      #endregion

      ///
      /// ChangeNavigatorVisibility
      ///
      public bool ChangeNavigatorVisibility { get { return bChangeNavigatorVisibility; } }

      ///
      /// ShowNavigator
      ///
      public bool ShowNavigator
      {
         get { return bShowNavigator; }
         // Setting ShowNavigator, even to its current value, marks visibility as changed.
         set { bShowNavigator = value; bChangeNavigatorVisibility = true; }
      }


      ///
      /// ChangeNavigatorWidth
      ///
      public bool ChangeNavigatorWidth { get { return bChangeNavigatorWidth; } }

      ///
      /// NavigatorWidth
      ///
      public int NavigatorWidthAbsolute
      {
         get { return nNavigatorWidth; }
         // Both width setters raise the same flag and neither resets the other width field, so
         // after NavigatorWidth is set an earlier absolute width is still readable; the flag does
         // not say which of the two forms was set.
         set { nNavigatorWidth = value; bChangeNavigatorWidth = true; }
      }

      ///
      /// ENavigatorWidth
      ///
      public ENavigatorWidth NavigatorWidth
      {
         get { return enNavigatorWidth; }
         set { enNavigatorWidth = value; bChangeNavigatorWidth = true; }
      }


      /// 
      /// Default constructor
      ///
      public CNavigatorWorkspacePropertiesEventArgs()
      {
         // The defaults describe no request: both flags false, visible true, absolute width -1 and
         // enum Unknown; the setters then turn on requests one at a time.
         bShowNavigator = true;
         bChangeNavigatorVisibility = false;
         nNavigatorWidth = -1;
         enNavigatorWidth = ENavigatorWidth.Unknown;
         bChangeNavigatorWidth = false;
      }

      ///
      /// Constructor
      /// - show/hide -
      ///
      public CNavigatorWorkspacePropertiesEventArgs( bool showNavigator )
      {
         // The width fields are not assigned here, so NavigatorWidthAbsolute reads 0 rather than
         // -1 and NavigatorWidth reads Unknown, with ChangeNavigatorWidth false.
         bShowNavigator = showNavigator;
         bChangeNavigatorVisibility = true;
         bChangeNavigatorWidth = false;
      }

      ///
      /// Constructor
      /// - width absolute -
      ///
      public CNavigatorWorkspacePropertiesEventArgs( int navigatorWidth)
      {
         // bShowNavigator is not assigned, so ShowNavigator reads false here while
         // ChangeNavigatorVisibility is false.
         bChangeNavigatorVisibility = false;
         nNavigatorWidth = navigatorWidth;
         enNavigatorWidth = ENavigatorWidth.Unknown;
         bChangeNavigatorWidth = true;
      }

      ///
      /// Constructor
      /// - width enum -
      ///
      public CNavigatorWorkspacePropertiesEventArgs( ENavigatorWidth navigatorWidth)
      {
         bChangeNavigatorVisibility = false;
         // The absolute width is set to -1, so only the enum carries the requested width.
         nNavigatorWidth = -1;
         enNavigatorWidth = navigatorWidth;
         bChangeNavigatorWidth = true;
      }

      ///
      /// Constructor
      /// - show/hide -
      /// - width absolute -
      ///
      public CNavigatorWorkspacePropertiesEventArgs( bool showNavigator, int navigatorWidth )
      {
         bShowNavigator = showNavigator;
         bChangeNavigatorVisibility = true;

         // Combined request: for example (false, 200) gives ShowNavigator false,
         // NavigatorWidthAbsolute 200, NavigatorWidth Unknown and both change flags true.
         nNavigatorWidth = navigatorWidth;
         enNavigatorWidth = ENavigatorWidth.Unknown;
         bChangeNavigatorWidth = true;
      }

      ///
      /// Constructor
      /// - show/hide -
      /// - width enum -
      ///
      public CNavigatorWorkspacePropertiesEventArgs( bool showNavigator, ENavigatorWidth navigatorWidth )
      {
         bShowNavigator = showNavigator;
         bChangeNavigatorVisibility = true;

         nNavigatorWidth = -1;
         enNavigatorWidth = navigatorWidth;
         bChangeNavigatorWidth = true;
      }
   }

         #endregion
} 
